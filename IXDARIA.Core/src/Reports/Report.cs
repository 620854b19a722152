/*
 * Base report built on a Stimulsoft template. InitReportInstance loads the .mrt file and replaces
 * DataSet with empty tables shaped after the template's data sources; RegisterData and Parameters
 * supply data; Render imports DataSet before building pages. ShowReport then either opens a
 * preview window or exports plain text into ExportFolder and opens that file. GetDst and
 * RegisterData load the template when ReportInstance is still null, while SetComponentEnabled and
 * the page methods expect it to be loaded already.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Export;

namespace IXDARIA.Core.Reports
{
    /// <summary>
    /// Базовый класс отчета: шаблон (ReportsFolder\имя отчета.mrt), его DataSet, вывод через ShowReport
    /// </summary>
    public class Report : IReport
    {
        private readonly ParameterCollection _Parameters = new ParameterCollection();

        public Report()
        {
            // Reads [Report] from the concrete class only (inherit is false), so each subclass
            // needs its own attribute; without one, the name and title stay null.
            var attr = (ReportAttribute)Attribute.GetCustomAttribute(GetType(), typeof(ReportAttribute), false);
            if (attr != null)
            {
                ReportName = attr.Name;
                ReportTitle = attr.Title;
            }
        }

        /// <summary>
        /// Отчет, заданный только шаблоном
        /// </summary>
        public Report(string name, string title)
        {
            ReportName = name;
            ReportTitle = title;
        }

        public string ReportName { get; protected set; }
        public string ReportTitle { get; protected set; }
        public string ReportDescription { get; protected set; }
        public bool NoPersonsPerform { get; protected set; }
        public bool SilenceMode { get; set; }
        public string ExportedFileName { get; set; }
        public ReportExportFormat Mode { get; set; }
        public ParameterCollection Parameters { get { return _Parameters; } }
        public FbDatabase Database { get; set; }
        public DataSet DataSet { get; set; }
        public StiReport ReportInstance { get; protected set; }

        public static string GetExportFileName(string ext)
        {
            // The name is a timestamp to the second plus the first six hex digits of a new GUID,
            // so exports made in the same second still get distinct names.
            return Path.Combine(ReportManager.ExportFolder,
                DateTime.Now.ToString("yyyyMMdd_HHmmss_") + Guid.NewGuid().ToString("N").Substring(0, 6) + "." + ext);
        }

        public string GetReportPath(string reportName)
        {
            return Path.Combine(ReportManager.ReportsFolder, reportName);
        }

        public virtual string ErrorNoPersons()
        {
            // Subclasses can append details through GetObjectsText, which adds nothing here.
            return "Для формирования документа «" + ReportTitle + "» выберите жителя хозяйства." + GetObjectsText();
        }

        /// <summary>
        /// Текст об объектах хозяйства для сообщений отчета
        /// </summary>
        protected virtual string GetObjectsText()
        {
            return string.Empty;
        }

        protected void SetTitle(string title)
        {
            ReportTitle = title;
        }

        /// <summary>
        /// Без переопределения: шаблон отчета с данными из одноименных параметров
        /// </summary>
        public virtual void Run()
        {
            InitReportInstance();
            // Each template data source whose name matches a parameter key receives that
            // parameter's value; for example, a parameter "Persons" feeds the source Persons.
            // ShowReport then runs with its defaults, which open a preview.
            foreach (StiDataSource source in ReportInstance.Dictionary.DataSources)
                if (Parameters[source.Name] != null)
                    ReportInstance.RegData(source.Name, Parameters[source.Name]);
            ShowReport();
        }

        public void Run(object sender, EventArgs e)
        {
            Run();
        }

        public void InitReportInstance()
        {
            InitReportInstance(GetReportPath(ReportName) + ".mrt");
        }

        public void InitReportInstance(string file)
        {
            // Each call builds a new StiReport, so data registered on the previous instance is
            // gone.
            ReportInstance = new StiReport { ReportName = ReportTitle };
            ReportInstance.Load(file);
            // DataSet is overwritten with empty tables here, so callers must fill or assign
            // DataSet after loading the template, not before. GetDst sees ReportInstance already
            // set and does not load the template again.
            DataSet = GetDst();
        }

        /// <summary>
        /// Новый DataSet с таблицами и колонками источников данных шаблона
        /// </summary>
        public DataSet GetDst()
        {
            if (ReportInstance == null)
                InitReportInstance();
            var ds = new DataSet(ReportName);
            foreach (StiDataSource source in ReportInstance.Dictionary.DataSources)
            {
                DataTable table = ds.Tables.Add(source.Name);
                foreach (StiDataColumn column in source.Columns)
                    table.Columns.Add(column.Name, column.Type);
            }
            return ds;
        }

        public void RegisterData(object data)
        {
            if (ReportInstance == null)
                InitReportInstance();
            // Every public property becomes a data source under its own name; for example, an
            // object with properties Header and Rows registers Header and Rows.
            foreach (var property in data.GetType().GetProperties())
                ReportInstance.RegData(property.Name, property.GetValue(data, null));
        }

        public void RegisterData(string name, object data)
        {
            if (ReportInstance == null)
                InitReportInstance();
            ReportInstance.RegData(name, data);
        }

        public void SetComponentEnabled(string name, bool enabled)
        {
            // Looks for a component first, then for a page of that name, and changes nothing when
            // both lookups give null; ReportInstance must already be loaded.
            StiComponent component = ReportInstance.GetComponentByName(name) ?? ReportInstance.Pages[name];
            if (component != null)
                component.Enabled = enabled;
        }

        public StiComponent GetStiComponent(StiComponentsCollection components, string name)
        {
            foreach (StiComponent component in components)
            {
                if (component.Name == name)
                    return component;
                // The search is depth-first: a container's children are searched before its later
                // siblings, and the first name match is returned.
                if (component is StiContainer container && GetStiComponent(container.Components, name) is StiComponent found)
                    return found;
            }
            return null;
        }

        public StiPage GetReportPage(string name)
        {
            return ReportInstance.Pages[name];
        }

        public void RemoveReportPage(string name)
        {
            StiPage page = GetReportPage(name);
            if (page != null)
                ReportInstance.Pages.Remove(page);
        }

        public void Render()
        {
            // Render(false) builds the pages without the library's own progress window; ShowReport
            // shows WaitForm around this call instead.
            RegisterDataSet();
            ReportInstance.Render(false);
        }

        /// <summary>
        /// Рендер с нумерацией страниц от startPageNum; возвращает номер следующей страницы
        /// </summary>
        public int CalculatePageNumbers(int startPageNum)
        {
            ReportInstance.StartPageNumber = startPageNum;
            Render();
            // Lets consecutive reports continue one page numbering: starting at 5 with 3 rendered
            // pages returns 8 for the next report.
            return startPageNum + ReportInstance.RenderedPages.Count;
        }

        public void CloseWaitForm()
        {
            WaitForm.Close();
        }

        private void RegisterDataSet()
        {
            if (ReportInstance == null)
                InitReportInstance();
            if (DataSet != null)
            {
                // Adds the DataSet's tables and columns to the report dictionary before the tables
                // are registered as data.
                ReportInstance.Dictionary.ImportXMLSchema(DataSet);
                // таблица шаблона не заменяет данные, уже зарегистрированные под ее именем через RegisterData
                foreach (DataTable table in DataSet.Tables)
                    if (!ReportInstance.Data.TryGetValue(table.TableName, out object registered) || registered is DataTable)
                        ReportInstance.RegData(table.TableName, table);
            }
        }

        public void ShowReportWithPageNumber(ReportExportFormat mode, bool render, bool pageNum)
        {
            if (pageNum)
            {
                // Numbering starts at 1 and the pages are rendered here, so render is cleared to
                // keep ShowReport from building them a second time.
                CalculatePageNumbers(1);
                render = false;
            }
            ShowReport(mode, render);
        }

        /// <summary>
        /// render = false: показать уже построенные страницы (ReportInstance.RenderedPages) без повторного рендера.
        /// Форматы просмотра открывают окно просмотра, прочие выгружают текст отчета в ExportFolder и открывают файл.
        /// </summary>
        public void ShowReport(ReportExportFormat mode = ReportExportFormat.Auto, bool render = true, bool isModal = false,
            bool asPreview = false, bool savePdf = false, bool openInFSRAR = false)
        {
            // SilenceMode suppresses only the wait window; the finally block closes it even when
            // rendering throws.
            if (!SilenceMode)
                WaitForm.Show("Формирование отчета «" + ReportTitle + "»...");
            try
            {
                // An instance that was never rendered is rendered even when render is false.
                if (render || !ReportInstance.IsRendered)
                    Render();
            }
            finally
            {
                if (!SilenceMode)
                    WaitForm.Close();
            }
            // Any non-null "RenderOnly" parameter, whatever its value, stops here after rendering
            // and shows nothing.
            if (Parameters["RenderOnly"] != null)
                return;
            Mode = mode;
            switch (mode)
            {
                case ReportExportFormat.DesignReport:
                    // Opens the loaded template file with the program the shell associates with
                    // it, instead of showing data.
                    Process.Start(new ProcessStartInfo(ReportInstance.ReportFile) { UseShellExecute = true });
                    return;
                case ReportExportFormat.Auto:
                case ReportExportFormat.StimulReport:
                case ReportExportFormat.Stimulsoft:
                case ReportExportFormat.Stimul:
                case ReportExportFormat.Interactive:
                case ReportExportFormat.Preview:
                case ReportExportFormat.PrintPreview:
                case ReportExportFormat.Итоги:
                    // These formats always preview; any other mode previews only when asPreview
                    // was passed as true.
                    asPreview = true;
                    break;
            }
            if (asPreview)
            {
                ReportInstance.Show(isModal);
                return;
            }
            ExportedFileName = GetExportFileName("txt");
            // Every non-preview mode ends in the same plain-text export; ExportedFileName keeps
            // the path for the caller.
            StiPlainExport.Export(ReportInstance, ExportedFileName);
            // With savePdf set, the file is written but not opened.
            if (!savePdf)
            {
                try
                {
                    Process.Start(new ProcessStartInfo(ExportedFileName) { UseShellExecute = true });
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // нет программы, открывающей файл: он остается в папке экспорта
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Закрывает соединение отчета, выданное ReportManager
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null-conditional calls skip a report that never got a database or a DataSet.
                Database?.Dispose();
                DataSet?.Dispose();
            }
        }
    }
}
