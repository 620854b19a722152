using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Autofac.Core;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Reports
{
    /// <summary>
    /// Отчеты по имени из атрибута [Report] у классов, зарегистрированных в контейнере,
    /// либо по шаблону ReportsFolder\имя.mrt без класса
    /// </summary>
    public class ReportManager
    {
        private readonly IContainer _container;
        private readonly Dictionary<string, IReportInfo> _reports = new Dictionary<string, IReportInfo>();

        public static ReportManager Instance { get; private set; }
        public static string ReportsFolder { get; private set; } = string.Empty;
        public static string ExportFolder { get; private set; } = Path.GetTempPath();

        /// <summary>
        /// Адрес, для которого строятся отчеты (заголовок формы параметров)
        /// </summary>
        public string addressName = string.Empty;

        private ReportManager(IContainer container)
        {
            _container = container;
            IEnumerable<Type> types = container.ComponentRegistry.Registrations
                .SelectMany(r => r.Services).OfType<IServiceWithType>().Select(s => s.ServiceType)
                .Where(t => typeof(IReport).IsAssignableFrom(t)).Distinct();
            foreach (Type type in types)
            {
                var attr = (ReportAttribute)Attribute.GetCustomAttribute(type, typeof(ReportAttribute), false);
                if (attr != null && !_reports.ContainsKey(attr.Name))
                    _reports.Add(attr.Name, new ReportInfo(attr.Name, attr.Title, type));
            }
        }

        public static void Init(IContainer container)
        {
            Instance = new ReportManager(container);
        }

        public static void ConfigureReportManager(string reportsFolder, string exportFolder)
        {
            ReportsFolder = reportsFolder;
            ExportFolder = exportFolder;
            Directory.CreateDirectory(exportFolder);
        }

        public IReportInfo GetInfo(string name)
        {
            if (_reports.TryGetValue(name, out IReportInfo info))
                return info;
            if (File.Exists(Path.Combine(ReportsFolder, name) + ".mrt"))
                return new ReportInfo(name, name, null);
            throw new ArgumentException("Отчет «" + name + "» не найден", "name");
        }

        public IReport CreateReport(string name)
        {
            return CreateReport(name, addressName);
        }

        /// <summary>
        /// Создает отчет с собственным открытым соединением с БД (закрывается при Dispose отчета)
        /// </summary>
        public IReport CreateReport(string name, string address)
        {
            IReportInfo info = GetInfo(name);
            addressName = address;
            IReport report = info.ReportType == null
                ? new Report(info.ReportName, info.ReportTitle)
                : (IReport)_container.Resolve(info.ReportType);
            report.Database = _container.Resolve<FbDatabase>();
            report.Database.Open();
            return report;
        }

        public void RunReport(string name)
        {
            using (IReport report = CreateReport(name, addressName))
                report.Run();
        }

        /// <summary>
        /// Пункт меню title с подпунктами всех отчетов, имена которых начинаются с prefix (Name пункта = имя отчета)
        /// </summary>
        public ToolStripItem CreateMenuItems(string title, string prefix, Image icon, EventHandler onClick)
        {
            var item = new ToolStripMenuItem(title, icon);
            AddMenuItemsInCollection(item.DropDownItems, prefix, icon, onClick);
            item.Enabled = item.DropDownItems.Count > 0;
            return item;
        }

        public void AddMenuItemsInCollection(ToolStripItemCollection items, string prefix, Image icon, EventHandler onClick)
        {
            foreach (IReportInfo info in _reports.Values.Where(r => r.ReportName.StartsWith(prefix)).OrderBy(r => r.ReportTitle))
                items.Add(new ToolStripMenuItem(info.ReportTitle, icon, onClick) { Name = info.ReportName });
        }
    }
}
