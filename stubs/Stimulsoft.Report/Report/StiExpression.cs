// Stand-in for Stimulsoft.Report.StiExpression (Stimulsoft Reports, not served): an expression kept as text.
namespace Stimulsoft.Report
{
    public class StiExpression
    {
        public StiExpression(string value)
        {
            Value = value;
        }

        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }
}
