// Stand-in for Stimulsoft.Report.Chart.StiListOfArgumentsExpression (Stimulsoft Reports, not served): ";"-separated arguments.
namespace Stimulsoft.Report.Chart
{
    public class StiListOfArgumentsExpression : StiExpression
    {
        public StiListOfArgumentsExpression(string value) : base(value)
        {
        }
    }
}
