// Stand-in for Stimulsoft.Report.Chart.StiLineSeries (Stimulsoft Reports, not served).
using System.Drawing;

namespace Stimulsoft.Report.Chart
{
    public class StiLineSeries
    {
        public bool AllowApplyStyle { get; set; } = true;
        public StiTitleExpression Title { get; set; }
        public StiListOfArgumentsExpression ListOfArguments { get; set; }
        public StiListOfValuesExpression ListOfValues { get; set; }
        public string TitleValue { get; set; }
        public Color LineColor { get; set; }

        /// <summary>Series as text: title, then argument=value pairs.</summary>
        public override string ToString()
        {
            string[] args = (ListOfArguments?.Value ?? "").Split(';');
            string[] values = (ListOfValues?.Value ?? "").Split(';');
            var pairs = new string[System.Math.Min(args.Length, values.Length)];
            for (int i = 0; i < pairs.Length; i++)
                pairs[i] = args[i] + "=" + values[i];
            return (TitleValue ?? Title?.Value) + ": " + string.Join("; ", pairs);
        }
    }
}
