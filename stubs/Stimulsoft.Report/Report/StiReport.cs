// Stand-in for Stimulsoft.Report.StiReport (Stimulsoft Reports, not served): loads a plain template
// (see Engine/StiTemplateReader), keeps the registered data and renders pages of text.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Viewer;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        public string ReportName { get; set; }
        public string ReportFile { get; private set; }
        public StiReportUnitType ReportUnit { get; set; } = StiReportUnitType.Centimeters;
        public StiPagesCollection Pages { get; } = new StiPagesCollection();
        public StiPagesCollection RenderedPages { get; } = new StiPagesCollection();
        public StiDictionary Dictionary { get; } = new StiDictionary();
        public bool IsRendered { get; set; }
        public int StartPageNumber { get; set; } = 1;

        /// <summary>Registered data (DataTables, business objects, values) by name.</summary>
        public Dictionary<string, object> Data { get; } = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public void Load(string path)
        {
            LoadFromString(File.ReadAllText(path));
            ReportFile = path;
            if (ReportName == null)
                ReportName = Path.GetFileNameWithoutExtension(path);
        }

        public void LoadFromString(string template)
        {
            Pages.Clear();
            Dictionary.DataSources.Clear();
            StiTemplateReader.Read(this, template);
            IsRendered = false;
        }

        public void RegData(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
                RegData(table.TableName, table);
        }

        public void RegData(string name, object value)
        {
            Data[name] = value;
            IsRendered = false;
        }

        public void RegData(string name, string alias, object value)
        {
            RegData(name, value);
            if (!string.IsNullOrEmpty(alias) && alias != name)
                Data[alias] = value;
        }

        /// <summary>Makes every registered data object a data source of the dictionary.</summary>
        public void Compile()
        {
            foreach (KeyValuePair<string, object> item in Data)
                if (Dictionary.DataSources[item.Key] == null && !(item.Value is string) && !(item.Value is ValueType))
                    Dictionary.DataSources.Add(new StiDataTableSource(item.Key, item.Key, item.Key, item.Value));
        }

        public void Render()
        {
            Render(false);
        }

        public void Render(bool showProgress)
        {
            new StiRenderer(this).Render();
            IsRendered = true;
        }

        public StiComponent GetComponentByName(string name)
        {
            return GetComponents()[name];
        }

        public StiComponentsCollection GetComponents()
        {
            var all = new StiComponentsCollection();
            foreach (StiPage page in Pages)
                Collect(page, all);
            return all;
        }

        private static void Collect(StiContainer container, StiComponentsCollection all)
        {
            foreach (StiComponent component in container.Components)
            {
                all.Add(component);
                if (component is StiContainer inner)
                    Collect(inner, all);
            }
        }

        public void Show()
        {
            Show(false);
        }

        public void Show(bool dialog)
        {
            if (!IsRendered)
                Render(false);
            var viewer = new StiViewerForm(this);
            if (dialog)
                viewer.ShowDialog();
            else
                viewer.Show();
        }
    }
}
