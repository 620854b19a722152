// Stand-in for Stimulsoft.Report.Components.StiContainer (Stimulsoft Reports, not served).
namespace Stimulsoft.Report.Components
{
    public class StiContainer : StiComponent
    {
        public StiContainer()
        {
            Components = new StiComponentsCollection(this);
        }

        public StiComponentsCollection Components { get; }
    }
}
