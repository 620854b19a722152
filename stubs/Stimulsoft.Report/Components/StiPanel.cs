// Stand-in for Stimulsoft.Report.Components.StiPanel (Stimulsoft Reports, not served).
namespace Stimulsoft.Report.Components
{
    public class StiPanel : StiContainer
    {
    }
}
