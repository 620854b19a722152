// Stand-in for the Stimulsoft rendering engine (Stimulsoft Reports, not served): each enabled page becomes a rendered
// page of texts; {Source.Field} takes the current (or first) item of registered data, {Name} a registered value,
// {PageNumber} the page number; a band naming a data source is repeated for each of its items. A registered business
// object's members are reached by path: a band over "Data.Persons" repeats for the items of Data's Persons, and
// {Data.Persons.Surname} / {Data.HouseInfo.Title} read their members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Engine
{
    public class StiRenderer
    {
        private static readonly Regex Expression = new Regex(@"\{([^{}]+)\}");
        private readonly StiReport _report;

        public StiRenderer(StiReport report)
        {
            _report = report;
        }

        public void Render()
        {
            _report.RenderedPages.Clear();
            int number = _report.StartPageNumber;
            foreach (StiPage page in _report.Pages)
            {
                if (!page.Enabled)
                    continue;
                var output = new StiPage { Name = page.Name, Width = page.Width, Height = page.Height, PageNumber = number++ };
                RenderContainer(page, output, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase));
                _report.RenderedPages.Add(output);
            }
        }

        private void RenderContainer(StiContainer container, StiPage output, Dictionary<string, object> current)
        {
            foreach (StiComponent component in container.Components)
            {
                if (!component.Enabled)
                    continue;
                if (component is StiBand band && !string.IsNullOrEmpty(band.DataSourceName))
                {
                    foreach (object item in GetItems(band.DataSourceName))
                    {
                        var inner = new Dictionary<string, object>(current, StringComparer.OrdinalIgnoreCase);
                        inner[band.DataSourceName] = item;
                        RenderContainer(band, output, inner);
                    }
                }
                else if (component is StiContainer inner)
                    RenderContainer(inner, output, current);
                else if (component is StiText text)
                    output.Components.Add(new StiText { Name = text.Name, Left = text.Left, Top = text.Top, Width = text.Width,
                        Height = text.Height, Font = text.Font, Text = Expand(text.Text, current, output.PageNumber) });
                else if (component is StiChart chart)
                    foreach (StiLineSeries series in chart.Series)
                        output.Components.Add(new StiText { Name = chart.Name, Text = series.ToString() });
            }
        }

        private string Expand(string text, Dictionary<string, object> current, int pageNumber)
        {
            return Expression.Replace(text ?? "", m =>
            {
                string expr = m.Groups[1].Value.Trim();
                if (expr == "PageNumber")
                    return pageNumber.ToString();
                int dot = expr.IndexOf('.');
                if (dot < 0)
                    return Show(Lookup(expr));
                // the longest leading path that a band is repeating names the item, the rest its member path
                for (int i = expr.LastIndexOf('.'); i > 0; i = expr.LastIndexOf('.', i - 1))
                    if (current.TryGetValue(expr.Substring(0, i), out object cur))
                        return Show(GetPath(cur, expr.Substring(i + 1)));
                string source = expr.Substring(0, dot);
                object item = GetItems(source).Cast<object>().FirstOrDefault();
                return Show(GetPath(item, expr.Substring(dot + 1)));
            });
        }

        /// <summary>A value as its text shows it: a date without a time of day as the date (the templates' date format)</summary>
        private static string Show(object value)
        {
            if (value is DateTime date && date.TimeOfDay == TimeSpan.Zero)
                return date.ToShortDateString();
            return Convert.ToString(value);
        }

        private object Lookup(string name)
        {
            if (_report.Data.TryGetValue(name, out object value))
                return value;
            return _report.Dictionary.DataSources[name]?.Data;
        }

        private IEnumerable GetItems(string source)
        {
            object data = Lookup(source);
            int dot = source.IndexOf('.');
            if (data == null && dot > 0)
                data = GetPath(GetItems(source.Substring(0, dot)).Cast<object>().FirstOrDefault(), source.Substring(dot + 1));
            if (data == null)
                return new object[0];
            if (data is DataTable table)
                return table.Rows;
            if (data is IEnumerable list && !(data is string))
                return list;
            return new[] { data };
        }

        private static object GetPath(object item, string path)
        {
            foreach (string field in path.Split('.'))
                item = GetField(item, field);
            return item;
        }

        private static object GetField(object item, string field)
        {
            if (item is DataRow row)
                return row.Table.Columns.Contains(field) && row.RowState != DataRowState.Deleted ? row[field] : null;
            if (item is IDictionary map)
                return map[field];
            if (item == null)
                return null;
            var property = item.GetType().GetProperty(field);
            if (property != null)
                return property.GetValue(item, null);
            return item.GetType().GetField(field)?.GetValue(item);
        }
    }
}
