/*
 * Defines the menu commands of the property module. Each class implements IModuleCommand,
 * supplying a key, title, hint and slash-separated menu path, plus an Execute that either runs
 * another module fetched by name from SystemManager or builds a report through ReportManager.
 * Reference commands just run a module, and the calculation commands hand a wizard an AddressItem
 * whose ID comes from the district setting or from a location picker. Report commands derive from
 * cmdReport, and those built on cmdPKnigaReportWrapper or cmdNoticeReport first show a
 * location-and-year selector. They stop when it gives no OKResult, and otherwise copy its OKATO
 * (NULL replaced by the configured settlement) and address values into report parameters. Every
 * non-abstract class carries a Command attribute whose string equals its Name.
 */
using System;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Kernel;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Main
{
    /// <summary>
    /// Opens the reference list of grounds for inclusion in the register; the attribute string,
    /// Name and the module key looked up in Execute are all the same text.
    /// </summary>
    [CommandAttribute("IXDARIA.References.BaseInclude")]
    public class cmdIncludeBase : IModuleCommand
    {
        /// <summary>
        /// Module that owns this command; Execute reads its Database, so it must be assigned before
        /// Execute is called or the dereference throws NullReferenceException.
        /// </summary>
        private IModule _workModule;
        #region IModuleCommand Members
        public IModule WorkModule
        {
            get
            {
                return _workModule;
            }
            set
            {
                _workModule = value;
            }
        }
        #endregion
        #region ICommand Members
        public string Name
        {
            get
            {
                return "IXDARIA.References.BaseInclude";
            }
        }
        public string Title
        {
            get
            {
                return "Основания включения в реестр";
            }
        }
        public string Hint
        {
            get
            {
                return "Справочник оснований включения в реестр";
            }
        }
        public string MenuPath
        {
            get
            {
                return "Справочники";
            }
        }
        public void Execute()
        {
            // The module is looked up by this command's own Name, whereas the other reference
            // commands look up a module key that differs from their menu key.
            IModule module = SystemManager.Instance.GetModule(this.Name);
            // This is the only command here that hands the owning module's database to Run; the
            // others call Run with no arguments.
            module.Run(_workModule.Database);
        }
        /// <summary>
        /// Matches the EventHandler delegate signature, so the command can be subscribed directly
        /// to an event; sender and arguments are ignored and control goes to the parameterless
        /// Execute.
        /// </summary>
        public void Execute(object sender, EventArgs e)
        {
            Execute();
        }
        public System.Drawing.Image Icon
        {
            get { return null; }
        }
        #endregion
    }
    /// <summary>
    /// Opens the document reference list; the menu key is IXDARIA.References.DocOpsList but the
    /// module actually run is IXDARIA.MP.Operations.DocOpsList.
    /// </summary>
    [CommandAttribute("IXDARIA.References.DocOpsList")]
    public class cmdDocOps : IModuleCommand
    {
        private IModule _workModule;
        #region IModuleCommand Members
        public IModule WorkModule
        {
            get
            {
                return _workModule;
            }
            set
            {
                _workModule = value;
            }
        }
        #endregion
        #region ICommand Members
        public string Name
        {
            get
            {
                return "IXDARIA.References.DocOpsList";
            }
        }
        public string Title
        {
            get
            {
                return "Документы";
            }
        }
        public string Hint
        {
            get
            {
                return "Справочник документов";
            }
        }
        public string MenuPath
        {
            get
            {
                return "Справочники";
            }
        }
        public void Execute()
        {
            // Run is called with no arguments, so no database or parameters are passed to the list
            // module.
            IModule module = SystemManager.Instance.GetModule("IXDARIA.MP.Operations.DocOpsList");
            module.Run();
        }
        public void Execute(object sender, EventArgs e)
        {
            Execute();
        }
        public System.Drawing.Image Icon
        {
            get { return null; }
        }
        #endregion
    }
    /// <summary>
    /// Opens the document types list; the module run is IXDARIA.Operations.DocumentTypes, which
    /// differs from the menu key.
    /// </summary>
    [CommandAttribute("IXDARIA.References.DocumentTypes")]
    public class cmdDocumentTypes : IModuleCommand
    {
        private IModule _workModule;
        #region IModuleCommand Members
        public IModule WorkModule
        {
            get
            {
                return _workModule;
            }
            set
            {
                _workModule = value;
            }
        }
        #endregion
        #region ICommand Members
        public string Name
        {
            get
            {
                return "IXDARIA.References.DocumentTypes";
            }
        }
        public string Title
        {
            get
            {
                return "Виды документов";
            }
        }
        public string Hint
        {
            get
            {
                return "Виды документов";
            }
        }
        public string MenuPath
        {
            get
            {
                return "Справочники";
            }
        }
        public void Execute()
        {
            IModule module = SystemManager.Instance.GetModule("IXDARIA.Operations.DocumentTypes");
            module.Run();
        }
        public void Execute(object sender, EventArgs e)
        {
            Execute();
        }
        public System.Drawing.Image Icon
        {
            get { return null; }
        }
        #endregion
    }
    /// <summary>
    /// Opens the permitted land use list; written with expression-bodied members but otherwise
    /// works like the reference commands above.
    /// </summary>
    [CommandAttribute("IXDARIA.References.LandsPermittedUse")]
    public class cmdLandsPermittedUse : IModuleCommand
    {
        private IModule _workModule;

        public IModule WorkModule { get => _workModule; set => _workModule = value; }

        public string Name => "IXDARIA.References.LandsPermittedUse";

        public string Title => "Разрешенное использование земли";

        public string Hint => "Разрешенное использование земли";

        public string MenuPath => "Справочники";

        public void Execute()
        {
            // Module key differs from Name, as in the other list commands; renaming either one
            // does not affect the other.
            IModule module = SystemManager.Instance.GetModule("IXDARIA.MP.Objects.LandsPermittedUseList");
            module.Run();
        }

        #region ICommand Members
        public void Execute(object sender, EventArgs e)
        {
            Execute();
        }
        public System.Drawing.Image Icon
        {
            get { return null; }
        }
        #endregion
    }
    #region PERIOD CALCULATE
    /// <summary>
    /// Starts the land tax wizard for the whole configured district without showing any location
    /// selector first.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.LandsTaxCalculate")]
    public class cmdTaxCalculate : IModuleCommand
    {
        private IModule _workModule;

        public IModule WorkModule { get => _workModule; set => _workModule = value; }

        public string Name => "IXDARIA.MP.LandsTaxCalculate";

        public string Title => "Расчет налога по всем объектам";

        public string Hint => "Расчет налога по всем земельным участкам";

        public string MenuPath => "Расчёты";

        public void Execute()
        {
            IModule module = SystemManager.Instance.GetModule("MP.Operations.Service.TaxWizard");
            AddressItem ai = new AddressItem();
            // The district code from regional settings becomes the address item ID; int.Parse
            // throws FormatException if the setting is not a whole number and
            // ArgumentNullException if it is null.
            ai.ID = int.Parse(AppData.Settings.Region.District);
            // The scope goes in through the AddressItem parameter and is set before Run, so it is
            // already present when the wizard starts.
            module.Parameters["AddressItem"] = ai;
            module.Run();
        }

        #region ICommand Members
        public void Execute(object sender, EventArgs e)
        {
            Execute();
        }
        public System.Drawing.Image Icon
        {
            get { return null; }
        }
        #endregion
    }
    /// <summary>
    /// Starts the rent calculation wizard after the user confirms a location and year in the
    /// selector; if the selector is not confirmed, the wizard is never fetched.
    /// </summary>
    [Command("IXDARIA.MP.LandsArendCalculate")]
    public class cmdArendCalculate : IModuleCommand
    {
        private IModule _workModule;

        public IModule WorkModule { get => _workModule; set => _workModule = value; }

        public string Name => "IXDARIA.MP.LandsArendCalculate";

        public string Title => "Расчет аренды по всем земельным участкам";

        public string Hint => "Расчет аренды по всем земельным участкам";

        public string MenuPath => "Расчёты";

        public void Execute()
        {
            IModule reportModule = SystemManager.Instance.GetModule("IXDARIA.Reports.SelectLocationAndYear");
            reportModule.Run();
            // A null OKResult ends the command at once, before any settings are read or the wizard
            // module is requested.
            if (reportModule.Parameters["OKResult"] == null)
                return;
            string okato = reportModule.Parameters["OKATO"]   .ToString();
            // The selector value NULL is replaced by the settlement from regional settings; any
            // other value is kept as its string form.
            if (okato == "NULL") okato = AppData.Settings.Region.Settlement;
            AddressItem ai = new AddressItem();
            // The configured district is the default scope and a selected address item overrides
            // it. Example: district setting 12 and AIID null give ID 12; AIID 345 gives ID 345.
            int id = int.Parse(AppData.Settings.Region.District);
            if (reportModule.Parameters["AIID"] != null)
                id = int.Parse(reportModule.Parameters["AIID"].ToString());
            ai.ID = id;
            // The wizard is requested only after the selector has closed, and receives the
            // resolved address item before Run.
            IModule module = SystemManager.Instance.GetModule("MP.Operations.Service.ArendWizard");
            module.Parameters["AddressItem"] = ai;
            module.Run();
        }

        #region ICommand Members
        public void Execute(object sender, EventArgs e)
        {
            Execute();
        }
        public System.Drawing.Image Icon
        {
            get { return null; }
        }
        #endregion
    }
    #endregion
    #region NOTICES
    /// <summary>
    /// Уведомления и извещения по договорам аренды населенного пункта: выбор места и года, затем отчет ReportName
    /// с параметрами OKATO (вместо "NULL" - поселение из настроек) и Year
    /// </summary>
    public abstract class cmdNoticeReport : IModuleCommand
    {
        public IModule WorkModule { get; set; }

        public abstract string Name { get; }

        public abstract string Title { get; }

        /// <summary>
        /// Hint reuses Title, so each notice command shows the same text for both.
        /// </summary>
        public string Hint => Title;

        public string MenuPath => "Ведомости";

        /// <summary>
        /// Key passed to ReportManager.CreateReport in Execute; each subclass supplies the report
        /// it opens.
        /// </summary>
        protected abstract string ReportName { get; }

        /// <summary>
        /// Вид уведомления (извещения) для отчета
        /// </summary>
        protected abstract void SetNoticeType(IReport report);

        /// <summary>
        /// The selector runs before the report is created, so no report object exists when the user
        /// cancels. The using block disposes the report after Run returns.
        /// </summary>
        public void Execute()
        {
            IModule location = SystemManager.Instance.GetModule("IXDARIA.Reports.SelectLocationAndYear");
            location.Run();
            if (location.Parameters["OKResult"] == null)
                return;
            // Calls ToString on the selector's OKATO value, so that value must be non-null once
            // OKResult is set.
            string okato = location.Parameters["OKATO"].ToString();
            if (okato == "NULL") okato = AppData.Settings.Region.Settlement;
            using (IReport report = ReportManager.Instance.CreateReport(ReportName, ""))
            {
                // The notice type is set before OKATO and Year. The subclasses write under
                // different keys and values (NoticeType = MULTY, AdviceType = Multy), so each must
                // be copied exactly when adding a similar command.
                SetNoticeType(report);
                report.Parameters["OKATO"] = okato;
                // Year is passed through as the selector's own object, without conversion.
                report.Parameters["Year"] = location.Parameters["Year"];
                report.Run();
            }
        }

        public void Execute(object sender, EventArgs e)
        {
            Execute();
        }

        public System.Drawing.Image Icon
        {
            get { return null; }
        }
    }

    /// <summary>
    /// Уведомления об оплате аренды за год по всем договорам населенного пункта (отчет «МИ.Аренда.Уведомление»)
    /// </summary>
    [Command("IXDARIA.MP.Notice.YearNotice")]
    public class cmdYearNotice : cmdNoticeReport
    {
        public override string Name => "IXDARIA.MP.Notice.YearNotice";

        public override string Title => "Уведомления об оплате аренды за год";

        protected override string ReportName => "МИ.Аренда.Уведомление";

        /// <summary>
        /// Sets NoticeType to MULTY in upper case, which differs from the casing used by the pay
        /// notice.
        /// </summary>
        protected override void SetNoticeType(IReport report)
        {
            report.Parameters["NoticeType"] = "MULTY";
        }
    }

    /// <summary>
    /// Извещения на оплату аренды по всем договорам населенного пункта за период (отчет «МИ.Аренда.Извещение»)
    /// </summary>
    [Command("IXDARIA.MP.Notice.PayNoticeAll")]
    public class cmdPayNoticeAll : cmdNoticeReport
    {
        public override string Name => "IXDARIA.MP.Notice.PayNoticeAll";

        public override string Title => "Извещения на оплату аренды";

        protected override string ReportName => "МИ.Аренда.Извещение";

        /// <summary>
        /// Uses the AdviceType key rather than NoticeType, with the value Multy in mixed case.
        /// </summary>
        protected override void SetNoticeType(IReport report)
        {
            report.Parameters["AdviceType"] = "Multy";
        }
    }
    #endregion
    /// <summary>
    /// Сведения о земельных участках для налогового органа (форма выгрузки fmGNIExport) за текущий год
    /// </summary>
    [Command("Сервис.Импорт и экспорт.Сведения о земельных участках")]
    public class cmdGNIExport : IModuleCommand
    {
        /// <summary>
        /// Read only when the shared AppData.Database is still null; in that case it must be
        /// assigned, or the assignment throws NullReferenceException.
        /// </summary>
        public IModule WorkModule { get; set; }

        public string Name => "Сервис.Импорт и экспорт.Сведения о земельных участках";

        public string Title => "Сведения о земельных участках для налогового органа";

        public string Hint => "Выгрузка сведений о земельных участках в налоговый орган";

        public string MenuPath => "Сервис/Импорт и экспорт";

        public void Execute()
        {
            // форма выгрузки работает с общей базой программы (AppData.Database), которую модуль «Имущество» не открывает:
            // ей дается база модуля
            if (AppData.Database == null)
                AppData.Database = WorkModule.Database;
            // The form receives the current year as text from DateTime.Now; the using block
            // disposes it once the modal dialog closes, and an already set AppData.Database is
            // left unchanged.
            using (var form = new GNIExport.fmGNIExport(DateTime.Now.Year.ToString()))
                form.ShowDialog();
        }

        public void Execute(object sender, EventArgs e)
        {
            Execute();
        }

        public System.Drawing.Image Icon
        {
            get { return null; }
        }
    }
    /// <summary>
    /// Base for commands that run a named report; subclasses supply Name and usually MenuPath,
    /// while the title comes from the report registry.
    /// </summary>
    public abstract class cmdReport : IModuleCommand
    {
        private IModule _workModule;

        public abstract string Name { get; }
        #region IModuleCommand Members
        public IModule WorkModule
        {
            get
            {
                return _workModule;
            }
            set
            {
                _workModule = value;
            }
        }
        #endregion
        #region ICommand Members
        /// <summary>
        /// The title is read from the registered report info for Name on every access rather than
        /// from a constant, so the menu text follows the report's own title.
        /// </summary>
        public virtual string Title
        {
            get
            {
                IReportInfo info = ReportManager.Instance.GetInfo(Name);
                return info.ReportTitle;
            }
        }
        /// <summary>
        /// Report commands have no hint unless a subclass overrides this.
        /// </summary>
        public virtual string Hint
        {
            get { return null; }
        }
        /// <summary>
        /// Read only by cmdPKnigaReportWrapper, which passes it to the tree-view selector as
        /// AllowNull. It defaults to true; four housing-fund commands override it with false.
        /// </summary>
        public virtual bool allownull { get { return true; } }
        public virtual string MenuPath
        {
            get
            {
                return "Отчеты";
            }
        }
        /// <summary>
        /// The default run passes only the report key to ReportManager.RunReport; no location
        /// selector is shown on this path.
        /// </summary>
        public virtual void Execute()
        {
            ReportManager.Instance.RunReport(Name);
        }
        public virtual void Execute(object sender, EventArgs e)
        {
            Execute();
        }
        public System.Drawing.Image Icon
        {
            get { return null; }
        }
        #endregion
    }
    /// <summary>
    /// Report commands that first ask for a location in the tree-view selector; the shared address
    /// parameters are filled here, and ExecuteCore lets a subclass add its own before the report
    /// runs.
    /// </summary>
    public abstract class cmdPKnigaReportWrapper : cmdReport
    {
        public override void Execute()
        {
            // The report is created before the selector is shown, so a cancelled selector still
            // leaves through the using block and the report is disposed without running.
            using (IReport report = ReportManager.Instance.CreateReport(Name, ""))
            {
                IModule reportModule = SystemManager.Instance.GetModule("IXDARIA.Reports.SelectLocationAndYearTreeView");
                // AllowNull is set before Run so the selector has it when it opens.
                reportModule.Parameters["AllowNull"] = allownull;
                reportModule.Run();
                if (reportModule.Parameters["OKResult"] == null)
                    return;
                // The value NULL becomes the Settlement setting, and any other value passes
                // through as text. Example: the selector returns NULL, so the report gets the
                // configured settlement code.
                string okato = reportModule.Parameters["OKATO"].ToString();
                if (okato == "NULL") okato = AppData.Settings.Region.Settlement;
                report.Parameters["OKATO"] = okato;
                // A missing AIID becomes an empty string rather than null, while AddressTitle and
                // IsStreet are copied as they are, null included.
                report.Parameters["AddressItemID"] = reportModule.Parameters["AIID"] == null ? string.Empty : reportModule.Parameters["AIID"];
                report.Parameters["AddressTitle"] = reportModule.Parameters["AddressTitle"];
                report.Parameters["IsStreet"] = reportModule.Parameters["IsStreet"];
                // ExecuteCore runs after the shared parameters and before Run, so a subclass can
                // add parameters or overwrite any of the shared ones.
                ExecuteCore(report);
                report.Run();
            }
        }
        /// <summary>
        /// Empty by default; a subclass overrides it to set extra report parameters.
        /// </summary>
        protected virtual void ExecuteCore(IReport report)
        {
        }
    }
    #region REPORTS
    /// <summary>
    /// Runs the report keyed IXDARIA.MP.Reports.Treasury under the municipal property reports menu;
    /// the key, not the class name, decides which report opens.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.Reports.Treasury")]
    public class cmdRegistryReport : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.Reports.Treasury"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Отчеты/Муниципальное имущество";
            }
        }
    }
    /// <summary>
    /// Same as the previous command, for the Treasury_all report key.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.Reports.Treasury_all")]
    public class cmdRegistryReport_all : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.Reports.Treasury_all"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Отчеты/Муниципальное имущество";
            }
        }
    }
    /// <summary>
    /// Runs the report keyed IXDARIA.MP.Reports.Registry; the class name and the key point to
    /// different words, so search by the attribute string when tracing a menu item.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.Reports.Registry")]
    public class cmdTreasuryReport : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.Reports.Registry"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Отчеты/Муниципальное имущество";
            }
        }
    }
    /// <summary>
    /// Runs the additional register report through the plain RunReport path, with no selector.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.Reports.RegistryAdditional")]
    public class cmdRegistryAdditionalReport : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.Reports.RegistryAdditional"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Отчеты/Муниципальное имущество";
            }
        }
    }
    /// <summary>
    /// Runs the register of residential premises report through RunReport, with no selector.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.Reports.RegistryOfResidentialPremises")]
    public class cmdRegistryOfResidentialPremises : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.Reports.RegistryOfResidentialPremises"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Отчеты/Муниципальное имущество";
            }
        }
    }
    /// <summary>
    /// Runs the buildings register report under the municipal property menu.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.Registry.Buildings")]
    public class cmdRegistryBuildings : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.Registry.Buildings"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Отчеты/Муниципальное имущество";
            }
        }
    }
    /// <summary>
    /// Runs the report keyed IXDARIA.MP.Registry.Movables under the municipal property menu.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.Registry.Movables")]
    public class cmdSysaViovables : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.Registry.Movables"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Отчеты/Муниципальное имущество";
            }
        }
    }
    /// <summary>
    /// Runs the transport register report under the municipal property menu.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.Registry.Transport")]
    public class cmdRegistryTransport : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.Registry.Transport"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Отчеты/Муниципальное имущество";
            }
        }
    }
    /// <summary>
    /// Runs the infrastructure register report under the municipal property menu.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.Registry.Infrastructure")]
    public class cmdRegistryInfrastructure : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.Registry.Infrastructure"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Отчеты/Муниципальное имущество";
            }
        }
    }
    /// <summary>
    /// Runs the lands register report under the municipal property menu.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.Registry.Lands")]
    public class cmdRegistryLands : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.Registry.Lands"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Отчеты/Муниципальное имущество";
            }
        }
    }
    /// <summary>
    /// Runs the municipal real estate report through the plain cmdReport path.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.RealEstateMunicipal")]
    public class cmdRealEstateMunicipal : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.RealEstateMunicipal"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Отчеты/Муниципальное имущество";
            }
        }
    }
    /// <summary>
    /// Runs the report keyed IXDARIA.MP.Registry.Nolive under the municipal property menu.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.Registry.Nolive")]
    public class cmdRegistryNolive : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.Registry.Nolive"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Отчеты/Муниципальное имущество";
            }
        }
    }
    /// <summary>
    /// Unlike its neighbours, this plain report is placed in the Ведомости menu instead of the
    /// municipal property reports.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.RealEstate")]
    public class cmdRealEstate : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.RealEstate"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости";
            }
        }
    }

    #region PKniga Reports
    #region Население
    /// <summary>
    /// Population report opened through the tree-view selector; allownull keeps its default true.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Список по социально-демографическому составу населения")]
    public class cmdСоциально_демографический_состав_населения : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Список по социально-демографическому составу населения"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Население";
            }
        }
    }
    #endregion

    #region Земли поселений
    /// <summary>
    /// Taxpayer details report that goes through the selector and then adds one extra parameter in
    /// ExecuteCore.
    /// </summary>
    [CommandAttribute("Земли.Ведомости.Сведения о налогоплательщиках")]
    public class cmdСведенияОНалогоплательщиках : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "Земли.Ведомости.Сведения о налогоплательщиках"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости";
            }
        }
        protected override void ExecuteCore(IReport report)
        {
            // Set after OKATO and the address parameters and just before Run, so SELECT_MP is
            // always 0 for this command.
            report.Parameters["SELECT_MP"] = 0;
        }
    }
    #endregion
    #region Жилищный фонд
    /// <summary>
    /// Private housing report that passes AllowNull = false to the selector.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.PrivateHousing")]
    public class cmdprivateHousing : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "IXDARIA.MP.PrivateHousing"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Жилищный фонд";
            }
        }
        /// <summary>
        /// Overrides the default true; the value reaches the selector as its AllowNull parameter
        /// before it runs.
        /// </summary>
        public override bool allownull { get { return false; } }
    }
    /// <summary>
    /// Housing fund characteristics report; the class name spelling differs from the key, and only
    /// the key selects the report.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.Характеристика жилищного фонда")]
    public class cmdХарктеристика_жилищного_фонда : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "IXDARIA.MP.Характеристика жилищного фонда"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Жилищный фонд";
            }
        }
    }
    /// <summary>
    /// Housing statistics report that passes AllowNull = false to the selector.
    /// </summary>
    [CommandAttribute("IXDARIA.MP.StatHousingInformation")]
    public class cmdStatHousingInformation : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "IXDARIA.MP.StatHousingInformation"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Жилищный фонд";
            }
        }
        public override bool allownull { get { return false; } }
    }
    /// <summary>
    /// Housing improvement report that passes AllowNull = false to the selector.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Ведомость благоустройства жилищного фонда")]
    public class cmdБлагоустройствоЖилищногоФонда : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Ведомость благоустройства жилищного фонда"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Жилищный фонд";
            }
        }
        public override bool allownull { get { return false; } }
    }
    /// <summary>
    /// Report by housing type that passes AllowNull = false to the selector.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Ведомость по видам жилья")]
    public class cmdВедомость_по_видам_жилья : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Ведомость по видам жилья"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Жилищный фонд";
            }
        }
        public override bool allownull { get { return false; } }
    }
    /// <summary>
    /// Real estate tax report that uses the default AllowNull = true.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Ведомость по налогам на недвижимость")]
    public class cmdВедомость_по_налогам_на_недвижимость : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Ведомость по налогам на недвижимость"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Жилищный фонд";
            }
        }
    }
    /// <summary>
    /// Housing and utilities report that uses the default AllowNull = true.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Ведомость по ЖКХ")]
    public class cmdВедомость_по_ЖКХ : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Ведомость по ЖКХ"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Жилищный фонд";
            }
        }
    }
    /// <summary>
    /// Housing rent payment report run through the selector with the shared parameters only.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Ведомость по оплате аренды жилья")]
    public class cmdВедомость_по_оплате_аренды_жилья : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Ведомость по оплате аренды жилья"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Жилищный фонд";
            }
        }
    }
    /// <summary>
    /// House list report whose key includes (перепись 2020); the class name repeats that text with
    /// underscores.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Список домов (перепись 2020)")]
    public class cmdСписок_домов_перепись_2020 : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Список домов (перепись 2020)"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Жилищный фонд";
            }
        }
    }
    /// <summary>
    /// House list report keyed (для газификации); the class name follows a different wording, so
    /// match it by the attribute string.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Список домов (для газификации)")]
    public class cmdСписок_S_жилья_S_з_у_кол_во_жителей : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Список домов (для газификации)"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Жилищный фонд";
            }
        }
    }
    #endregion
    #region Земли поселений
    /// <summary>
    /// Owned land plots report, listed in the settlement lands menu.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Земельные участки в собственности")]
    public class cmdЗемельные_участки_в_собственности : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Земельные участки в собственности"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Земли поселений";
            }
        }
    }
    /// <summary>
    /// Quantitative summary of land use types; the dotted key is the full report name passed to
    /// CreateReport.
    /// </summary>
    [CommandAttribute("Земли.Ведомости.Своды по видам использования ЗУ (Аренда ФЛ).Количественные характеристики")]
    public class cmdКоличественные_характеристики : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "Земли.Ведомости.Своды по видам использования ЗУ (Аренда ФЛ).Количественные характеристики"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Земли поселений";
            }
        }
    }
    /// <summary>
    /// Land tax forecast report run through the selector with the shared parameters only.
    /// </summary>
    [CommandAttribute("Земли.Ведомости.Прогноз налога по земле")]
    public class cmdПрогноз_налога_по_земле : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "Земли.Ведомости.Прогноз налога по земле"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Земли поселений";
            }
        }
    }
    /// <summary>
    /// Land tax report listed in the settlement lands menu.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Ведомость по налогам на земельные участки")]
    public class cmdВедомость_по_налогам_на_земельные_участки : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Ведомость по налогам на земельные участки"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Земли поселений";
            }
        }
    }
    /// <summary>
    /// Land rent report listed in the settlement lands menu.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Ведомость по арендной плате на земельные участки")]
    public class cmdВедомость_по_арендной_плате_на_земельные_участки : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Ведомость по арендной плате на земельные участки"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Земли поселений";
            }
        }
    }
    #endregion
    #region Ведомости.Транспортные средства
    /// <summary>
    /// Per-household vehicle report under the transport menu, run through the selector.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Транспортные средства.Ведомость наличия транспортных средств в хозяйствах")]
    public class cmdВедомость_наличия_транспортных_средств_в_хозяйствах : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Транспортные средства.Ведомость наличия транспортных средств в хозяйствах"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Транспортные средства";
            }
        }
    }
    /// <summary>
    /// Vehicle availability report under the transport menu, run through the selector.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Транспортные средства.Ведомость наличия транспортных средств")]
    public class cmdВедомость_наличия_транспортных_средств : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Транспортные средства.Ведомость наличия транспортных средств"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Транспортные средства";
            }
        }
    }
    /// <summary>
    /// Vehicle summary report under the transport menu, run through the selector.
    /// </summary>
    [CommandAttribute("ПХК.Ведомости.Транспортные средства.Сводная ведомость по транспортным средствам")]
    public class cmdСводная_ведомость_по_транспортным_средствам : cmdPKnigaReportWrapper
    {
        public override string Name
        {
            get { return "ПХК.Ведомости.Транспортные средства.Сводная ведомость по транспортным средствам"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Ведомости/Транспортные средства";
            }
        }
    }

    #endregion
    #region Информация о жилищном фонде
    /// <summary>
    /// Derives from cmdReport, not the wrapper, so it runs through RunReport without the location
    /// selector even though it sits among the selector-based reports.
    /// </summary>
    [Command("IXDARIA.MP.InformationOnHousing")]
    public class cmdInformationOnHousing : cmdReport
    {
        public override string Name
        {
            get { return "IXDARIA.MP.InformationOnHousing"; }
        }
        public override string MenuPath
        {
            get
            {
                return "Отчеты";
            }
        }
    }
    #endregion
    #endregion //PKniga
    #endregion //Reports
}
