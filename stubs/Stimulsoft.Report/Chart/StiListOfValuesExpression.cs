// Stand-in for Stimulsoft.Report.Chart.StiListOfValuesExpression (Stimulsoft Reports, not served): ";"-separated values.
namespace Stimulsoft.Report.Chart
{
    public class StiListOfValuesExpression : StiExpression
    {
        public StiListOfValuesExpression(string value) : base(value)
        {
        }
    }
}
