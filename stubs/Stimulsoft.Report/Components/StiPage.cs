// Stand-in for Stimulsoft.Report.Components.StiPage (Stimulsoft Reports, not served).
namespace Stimulsoft.Report.Components
{
    public class StiPage : StiContainer
    {
        /// <summary>Number of a rendered page (set by the engine).</summary>
        public int PageNumber { get; set; }
    }
}
