// Stand-in for the Stimulsoft template loader (Stimulsoft Reports, not served). Plain template, one item a line,
// nesting by indentation, '#' starts a comment:
//   DataSource Family: FIO, BIRTHDATE DateTime, AGE Int32
//   Page Page1
//     Text Title = Справка для {Header.FIO}
//     Band DataBand2 : Family
//       Text FamilyData = {Family.FIO} {Family.BIRTHDATE}
//     Panel pnFront
//     Chart Chart1
// A column without a type keeps the values the report's code puts in it; a date without a time of day prints as the date.
using System;
using System.Collections.Generic;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.Engine
{
    public static class StiTemplateReader
    {
        public static void Read(StiReport report, string template)
        {
            var parents = new Stack<KeyValuePair<int, StiContainer>>();
            int lineNo = 0;
            foreach (string rawLine in template.Replace("\r", "").Split('\n'))
            {
                lineNo++;
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                int indent = rawLine.Length - rawLine.TrimStart().Length;
                int space = line.IndexOf(' ');
                string kind = space < 0 ? line : line.Substring(0, space);
                string rest = space < 0 ? "" : line.Substring(space + 1);
                string text = null;
                int eq = rest.IndexOf(" = ", StringComparison.Ordinal);
                if (eq >= 0)
                {
                    text = rest.Substring(eq + 3);
                    rest = rest.Substring(0, eq);
                }
                string name = rest, source = null;
                int colon = rest.IndexOf(':');
                if (colon >= 0)
                {
                    name = rest.Substring(0, colon);
                    source = rest.Substring(colon + 1).Trim();
                }
                name = name.Trim();

                if (kind.Equals("DataSource", StringComparison.OrdinalIgnoreCase))
                {
                    report.Dictionary.DataSources.Add(ReadDataSource(name, source));
                    continue;
                }
                StiComponent component = CreateComponent(kind, text, source, lineNo);
                component.Name = name;
                while (parents.Count > 0 && parents.Peek().Key >= indent)
                    parents.Pop();
                if (component is StiPage page)
                    report.Pages.Add(page);
                else if (parents.Count == 0)
                    throw new FormatException("Template line " + lineNo + ": '" + name + "' is outside a page");
                else
                    parents.Peek().Value.Components.Add(component);
                if (component is StiContainer container)
                    parents.Push(new KeyValuePair<int, StiContainer>(indent, container));
            }
        }

        private static StiComponent CreateComponent(string kind, string text, string source, int lineNo)
        {
            switch (kind.ToLowerInvariant())
            {
                case "page": return new StiPage();
                case "panel": return new StiPanel();
                case "band": return new StiBand { DataSourceName = source };
                case "text": return new StiText { Text = text ?? "" };
                case "chart": return new StiChart();
                default: throw new FormatException("Template line " + lineNo + ": unknown item '" + kind + "'");
            }
        }

        private static StiDataSource ReadDataSource(string name, string columns)
        {
            var source = new StiDataTableSource(name, name, name);
            foreach (string item in (columns ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                Type type = parts.Length > 1 ? Type.GetType("System." + parts[1], true, true) : typeof(object);
                source.Columns.Add(new StiDataColumn(parts[0], type));
            }
            return source;
        }
    }
}
