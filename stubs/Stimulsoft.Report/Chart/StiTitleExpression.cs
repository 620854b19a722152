// Stand-in for Stimulsoft.Report.Chart.StiTitleExpression (Stimulsoft Reports, not served).
namespace Stimulsoft.Report.Chart
{
    public class StiTitleExpression : StiExpression
    {
        public StiTitleExpression(string value) : base(value)
        {
        }
    }
}
