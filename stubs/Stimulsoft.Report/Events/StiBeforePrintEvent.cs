// Stand-in for Stimulsoft.Report.Events.StiBeforePrintEvent (Stimulsoft Reports, not served): keeps the event script text.
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Events
{
    public class StiBeforePrintEvent
    {
        public StiComponent Parent { get; private set; }
        public string Script { get; private set; }

        public void Set(StiComponent parent, string script)
        {
            Parent = parent;
            Script = script;
        }
    }
}
