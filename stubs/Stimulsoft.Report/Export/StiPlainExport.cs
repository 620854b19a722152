// Stand-in for the Stimulsoft exporters (Stimulsoft Reports, not served): writes the rendered pages as plain text.
using System.IO;
using System.Text;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Export
{
    public static class StiPlainExport
    {
        public static string ToText(StiReport report)
        {
            var text = new StringBuilder();
            foreach (StiPage page in report.RenderedPages)
            {
                text.AppendLine("---- " + page.PageNumber + " " + page.Name + " ----");
                foreach (StiComponent component in page.Components)
                    if (component.Enabled && component is StiText item)
                        text.AppendLine(item.Text);
            }
            return text.ToString();
        }

        public static void Export(StiReport report, string fileName)
        {
            if (!report.IsRendered)
                report.Render(false);
            File.WriteAllText(fileName, ToText(report), Encoding.UTF8);
        }
    }
}
