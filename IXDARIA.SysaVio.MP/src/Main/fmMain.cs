/*
 * Shows a tabbed form where each tab page holds a card and a matching filter panel sits in a
 * left-hand panel. InitModule stores the database, fills FilterDict, connects every card and
 * filter to the database, subscribes to filter events and then fills the start page. Changing tabs
 * calls RefreshData, which summarizes the newly shown card. Accepting a filter re-filters the card
 * on the visible tab. Choosing or clearing an owner in one filter is pushed to all the others.
 * RunSearch starts a separate search module, configured from application settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.SysaVio.MP.Cards;
using IXDARIA.SysaVio.MP.Cards.Buildings;
using IXDARIA.SysaVio.MP.Cards.Excluded;
using IXDARIA.SysaVio.MP.Cards.General;
using IXDARIA.SysaVio.MP.Cards.Infrastructure;
using IXDARIA.SysaVio.MP.Cards.Lands;
using IXDARIA.SysaVio.MP.Cards.Movables;
using IXDARIA.SysaVio.MP.Cards.Transport;
using IXDARIA.SysaVio.MP.Filter;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Collections;
using IXDARIA.Data;
using static IXDARIA.Data.AppData;
using IXDARIA.Data.Search;

namespace IXDARIA.SysaVio.MP.Main
{
    /// <summary>
    /// Hosts one filter panel and one card per tab. Pairs are found by the tab page's Name, so tab
    /// names and FilterDict keys must stay in step.
    /// </summary>
    public class fmMain : ModuleForm
    {
        /// <summary>
        /// Stays null until InitModule sets it. InitTabPages hands this one instance to every card
        /// and filter.
        /// </summary>
        private FbDatabase Database;
        /// <summary>
        /// Holds the designer-created filter and card for one tab. The pair is set in the
        /// constructor and never reassigned here.
        /// </summary>
        private class FilterInfo
        {
            public AbstractFilter Filter { get; set; }
            public AbstractCard Module { get; set; }
            public FilterInfo(AbstractFilter filter, AbstractCard module)
            {
                this.Filter = filter;
                this.Module = module;
            }
        }

        /// <summary>
        /// Keys are tab page Name values. A tab whose name has no key is skipped quietly by
        /// FillData, DoFilter and ExecuteOperation.
        /// </summary>
        Dictionary<string, FilterInfo> FilterDict = new Dictionary<string, FilterInfo>();

        public fmMain()
        {
            // Builds the controls and wires the CurrentPageChanged and Shown handlers. FilterDict
            // is still empty at this point, so a page change before InitModule finds no entry and
            // does nothing.
            InitializeComponent();
            // This is a static member, so a value left by an earlier form instance would otherwise
            // carry over into this one.
            BuildingsFilter.CurrentAIID = null;
        }

        private void FillData(ixdariaTabPage page)
        {
            FilterInfo item = getFilter(page.Name);
            if (item == null) return;
            // The other tab's shared filter is copied in before Summarize, so the summary already
            // reflects it.
            SetFilterForLandsAndBuilding(page);
            // Runs on every visit to the tab, not only the first, so each tab switch re-summarizes
            // that card.
            item.Module.Summarize();
            item.Filter.Visible = true;
        }

        /// <summary>
        /// Only the lands and buildings tabs exchange filters. Both keys must be present in
        /// FilterDict, because neither lookup is checked for null.
        /// </summary>
        private void SetFilterForLandsAndBuilding(ixdariaTabPage page)
        {
            //Есть возможность кросс филтрания объектов на КТ и зданий.
            FilterInfo lands = getFilter("tpLands");
            FilterInfo building = getFilter("tpBuildings");
            // These are two separate checks, and other tab names match neither. Both dictionary
            // lookups above still run for every tab, so removing either key would throw even on
            // unrelated tabs.
            if (page.Name == "tpBuildings")
            {
                // For example, switching to the buildings tab copies the lands filter's shared
                // filter and address item into the buildings filter. Switching to the lands tab
                // does the reverse.
                building.Filter.SetSharedFilter(lands.Filter.GetSharedFilter(), lands.Filter.GetAddressItem());
            }
            if (page.Name == "tpLands")
            {
                lands.Filter.SetSharedFilter(building.Filter.GetSharedFilter(), building.Filter.GetAddressItem());
            }
        }

        private FilterInfo getFilter(string name)
        {
            // Unknown names give null, and every caller treats that as "nothing to do".
            if (FilterDict.ContainsKey(name))
                return FilterDict[name];
            return null;
        }

        /// <summary>
        /// CreateTabPages must run before InitTabPages, which iterates FilterDict. The start page
        /// is filled only after every card and filter has its database.
        /// </summary>
        internal void InitModule(FbDatabase Database)
        {
            // Must be set before InitTabPages, which reads this field rather than the parameter.
            this.Database = Database;
            CreateTabPages();
            InitTabPages();

            // StartPage is 0 in the designer, so tpShared, the first page added, is filled.
            // SetFilterForLandsAndBuilding copies nothing for it, and generalCard is summarized.
            this.FillData(this.tabControl.TabPages[this.tabControl.StartPage]);
        }

        /// <summary>
        /// Handlers are added and never removed, so InitModule should run once. A second call would
        /// make each event run its handler twice.
        /// </summary>
        private void InitTabPages()
        {
            foreach (FilterInfo info in FilterDict.Values)
            {
                // Each card is initialised before its own filter connects and before any filter
                // event can reach DoFilter.
                info.Module.Init(Database);
                info.Filter.FbConnect(Database);
                // The same DoFilter handler serves all seven filters.
                info.Filter.DoAcceptFilter += new EventHandler(DoFilter);
                info.Filter.OwnerClear += new ClearFilter(Filter_OwnerClear);
                info.Filter.OwnerSelect += new SelectFilter(Filter_OwnerSelect);
            }
        }

        /// <summary>
        /// The source filter is skipped because it already holds the chosen owner. Every other tab
        /// takes the same owner.
        /// </summary>
        private void Filter_OwnerSelect(AbstractFilter filter, object id, int isJur)
        {


            // Example: if the buildings filter raises OwnerSelect, the other six registered
            // filters each receive SetOwner with the same id and isJur.
            foreach (FilterInfo info in FilterDict.Values)
            {
                if (info.Filter != filter)
                {
                    info.Filter.SetOwner(id, isJur);
                }
            }
        }

        /// <summary>
        /// Clearing the owner in one filter clears it in every other filter as well.
        /// </summary>
        private void Filter_OwnerClear(AbstractFilter filter)
        {
            foreach (FilterInfo info in FilterDict.Values)
            {
                if (info.Filter != filter)
                {
                    info.Filter.ClearOwner();
                }
            }

        }

        /// <summary>
        /// Registers seven pairs. The order of the Add calls is independent of the visual tab order
        /// set in InitializeComponent.
        /// </summary>
        private void CreateTabPages()
        {
            // Clearing first stops Dictionary.Add from throwing on duplicate keys if this runs
            // again.
            FilterDict.Clear();
            FilterDict.Add("tpShared", new FilterInfo(this.fShared, this.generalCard));
            FilterDict.Add("tpMovables", new FilterInfo(this.fMovables, this.movablesCard));
            FilterDict.Add("tpTransport", new FilterInfo(this.fTransport, this.transportCard));
            FilterDict.Add("tpBuildings", new FilterInfo(this.fBuildings, this.buildingsCard));
            FilterDict.Add("tpInfrastructure", new FilterInfo(this.fInfrastructure, this.infrastructureCard));
            FilterDict.Add("tpLands", new FilterInfo(this.fLands, this.landsCard));
            // The removed-objects tab pairs fRemoved with excludedCard, so its key, filter and
            // card names differ.
            FilterDict.Add("tpRemoved", new FilterInfo(this.fRemoved, this.excludedCard));
        }

        void DoFilter(object sender, EventArgs e)
        {
            // The sender is ignored. The filter of the tab being shown is applied to its card,
            // whichever filter raised the event.
            FilterInfo item = getFilter(this.tabControl.TabPages[this.tabControl.CurrentPage].Name);
            // Two values from the filter are passed together: GetFilter's result and
            // LoadChildObjects' result.
            if (item != null)
                item.Module.SetFilter(item.Filter.GetFilter(), item.Filter.LoadChildObjects());
        }

        internal void ExecuteOperation(EditFlag flag)
        {

            // Runs the operation against whichever tab is visible. The flag and that tab's current
            // filter go to its card.
            FilterInfo item = getFilter(this.tabControl.TabPages[this.tabControl.CurrentPage].Name);
            if (item == null) return;
            item.Module.ExecuteOperation(flag, item.Filter.GetFilter());

        }

        /// <summary>
        /// This is also the CurrentPageChanged handler, so switching tabs re-syncs the lands and
        /// buildings filters and re-summarizes the new tab.
        /// </summary>
        public void RefreshData()
        {
            this.FillData(tabControl.TabPages[tabControl.CurrentPage]);
        }

        /// <summary>
        /// Call after InitModule, because before then FilterDict is empty and this loop does
        /// nothing. Every card receives the same command object and the same cmsDgv menu.
        /// </summary>
        internal void AddGridBehavior(ICommand iCommand)
        {
            foreach (FilterInfo info in FilterDict.Values)
            {
                info.Module.AddGridBehavior(iCommand);
                info.Module.SetContextMenu(this.cmsDgv);
            }
        }

        #region события элементов интерфейса

        public void Search_Click(object sender, EventArgs e)
        {
        }

        #endregion события элементов интерфейса

        public void RunSearch()
        {
            // The module is looked up by name, and all its parameters are set before Run is called
            // below.
            IModule searchModule = SystemManager.Instance.GetModule("IXDARIA.Core.Search");

            searchModule.Parameters["TreeName"] = "IXDARIA.Search.MP";
            searchModule.Parameters["TreeFileMask"] = AppData.Constants.Paths.TreeFileMask;
            searchModule.Parameters["DEBUG"] = true;

            // Both constructor arguments are the literal text "null", not null references.
            var invk = new PKnigaParams("null", "null");
            searchModule.Parameters["invoker"] = invk;
            // Scopes the search to the address item held in the region district setting.
            searchModule.Parameters["AddressItemID"] = Settings.Region.District;

            searchModule.Parameters["ShowExportDialog"] = Settings.Reports.ShowExportSerachDialog;
            searchModule.Parameters["SearchScanFolder"] = AppData.Constants.Paths.AppFolder;
            searchModule.Parameters["CRMetadataFile"] = AppData.Constants.Paths.ReportsCRMetadataFile;
            searchModule.Parameters["SearchExportPath"] = AppData.Constants.Paths.ReportsSearchExcelExport;

            // The connection string and licence end date are passed in that order as the run
            // arguments.
            searchModule.Run(new object[] { Settings.Database.GetConnectionString(), Licensing.EndDate });

        }

        /// <summary>
        /// Shown fires when the form is first displayed, so the renderer swap happens once the form
        /// is on screen.
        /// </summary>
        private void fmMain_Shown(object sender, EventArgs e)
        {
            SetupRenderer();
        }

        /// <summary>
        /// ToolStripManager.Renderer is process-wide, so this changes every tool strip in the
        /// application, not only this form.
        /// </summary>
        private static void SetupRenderer()
        {
            // Hides the application container's main status strip, not a control of this form.
            AppContainer.Instance.MainStatus.Visible = false;
            ToolStripManager.Renderer = new ixdariaOffice2007Renderer();
        }

        #region Windows Form Designer generated code

        private IContainer components;
        /// <summary>
        /// Public so the menu can be filled from outside. AddGridBehavior attaches it to every
        /// card.
        /// </summary>
        public ContextMenuStrip cmsDgv;
        private ixdariaTabPage tpTransport;
        private ixdariaTabPage tpMovables;
        private ixdariaTabPage tpBuildings;
        private ixdariaTabPage tpLands;
        /// <summary>
        /// Its CurrentPage index decides the target of DoFilter, ExecuteOperation and RefreshData.
        /// </summary>
        public ixdariaTabControl tabControl;
        private ixdariaTabPage tpInfrastructure;
        public ixdariaTabPage tpShared;
        private ixdariaTabPage tpRemoved;
        public GeneralCard generalCard;
        public MovablesCard movablesCard;
        public TransportCard transportCard;
        public BuildingsCardTree buildingsCard;
        public LandsCardTree landsCard;
        public InfrastructureCardTree infrastructureCard;
        public ExcludedCard excludedCard;
        /// <summary>
        /// Docked left at 200 wide. All seven filters are placed at location 0,0 inside it, so they
        /// overlap, and FillData makes the current tab's filter visible.
        /// </summary>
        private Panel pnFilters;
        private SharedFilter fShared;
        private MovablesFilter fMovables;
        private TransportFilter fTransport;
        private BuildingsFilter fBuildings;
        private InfrastructureFilter fInfrastructure;
        private LandsFilter fLands;
        private RemovedFilter fRemoved;

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer components container, here holding cmsDgv. Controls are
            // released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. Pages are added to the tab control in a different order from their
        /// TabIndex values. Each card gets its own ParameterCollection, and each page gets its own
        /// GraphicsPath.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            GraphicsPath graphicsPath1 = new GraphicsPath();
            ParameterCollection parameterCollection1 = new ParameterCollection();
            GraphicsPath graphicsPath2 = new GraphicsPath();
            ParameterCollection parameterCollection2 = new ParameterCollection();
            GraphicsPath graphicsPath3 = new GraphicsPath();
            ParameterCollection parameterCollection3 = new ParameterCollection();
            GraphicsPath graphicsPath4 = new GraphicsPath();
            ParameterCollection parameterCollection4 = new ParameterCollection();
            GraphicsPath graphicsPath5 = new GraphicsPath();
            ParameterCollection parameterCollection5 = new ParameterCollection();
            GraphicsPath graphicsPath6 = new GraphicsPath();
            ParameterCollection parameterCollection6 = new ParameterCollection();
            GraphicsPath graphicsPath7 = new GraphicsPath();
            ParameterCollection parameterCollection7 = new ParameterCollection();
            this.cmsDgv = new ContextMenuStrip(this.components);
            this.tabControl = new ixdariaTabControl();
            this.tpShared = new ixdariaTabPage();
            this.generalCard = new GeneralCard();
            this.tpBuildings = new ixdariaTabPage();
            this.buildingsCard = new BuildingsCardTree();
            this.tpLands = new ixdariaTabPage();
            this.landsCard = new LandsCardTree();
            this.tpTransport = new ixdariaTabPage();
            this.transportCard = new TransportCard();
            this.tpMovables = new ixdariaTabPage();
            this.movablesCard = new MovablesCard();
            this.tpInfrastructure = new ixdariaTabPage();
            this.infrastructureCard = new InfrastructureCardTree();
            this.tpRemoved = new ixdariaTabPage();
            this.excludedCard = new ExcludedCard();
            this.pnFilters = new Panel();
            this.fRemoved = new RemovedFilter();
            this.fLands = new LandsFilter();
            this.fInfrastructure = new InfrastructureFilter();
            this.fBuildings = new BuildingsFilter();
            this.fTransport = new TransportFilter();
            this.fMovables = new MovablesFilter();
            this.fShared = new SharedFilter();
            this.tabControl.SuspendLayout();
            this.tpShared.SuspendLayout();
            this.tpBuildings.SuspendLayout();
            this.tpLands.SuspendLayout();
            this.tpTransport.SuspendLayout();
            this.tpMovables.SuspendLayout();
            this.tpInfrastructure.SuspendLayout();
            this.tpRemoved.SuspendLayout();
            this.pnFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsDgv
            // 
            this.cmsDgv.Name = "cmsDgv";
            this.cmsDgv.Size = new Size(61, 4);
            // 
            // tabControl
            // 
            this.tabControl.BackColorEnd = Color.White;
            this.tabControl.BackColorStart = Color.White;
            this.tabControl.BackGradientAngle = 90;
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.tabControl.Location = new Point(200, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new Padding(10, 10, 93, 10);
            this.tabControl.Size = new Size(816, 728);
            this.tabControl.StartPage = 0;
            this.tabControl.TabAlignment = ixdariaTabControl.TabPosition.Right;
            this.tabControl.TabBetweenOffset = 4;
            this.tabControl.TabBorderRadius = 4;
            this.tabControl.TabBorderWidth = 8;
            this.tabControl.TabCornerRadius = 8;
            this.tabControl.TabHeight = 18;
            this.tabControl.TabHorizontalOffset = 5;
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new ixdariaTabPage[] {
            this.tpShared,
            this.tpBuildings,
            this.tpLands,
            this.tpTransport,
            this.tpMovables,
            this.tpInfrastructure,
            this.tpRemoved});
            this.tabControl.TabToolTipActive = true;
            this.tabControl.TabVerticalOffset = 10;
            this.tabControl.TabWidth = 80;
            this.tabControl.WordWrap = true;
            this.tabControl.CurrentPageChanged += new ixdariaTabControl.CurrentPageChangedEventHandler(this.RefreshData);
            // 
            // tpShared
            // 
            this.tpShared.Controls.Add(this.generalCard);
            this.tpShared.Dock = DockStyle.Fill;
            this.tpShared.Hatched = false;
            this.tpShared.HatchStyle = HatchStyle.LightUpwardDiagonal;
            this.tpShared.Location = new Point(10, 10);
            this.tpShared.Name = "tpShared";
            graphicsPath1.FillMode = FillMode.Alternate;
            this.tpShared.Path = graphicsPath1;
            this.tpShared.Size = new Size(713, 708);
            this.tpShared.TabBackColor = Color.FromArgb(209, 229, 252);
            this.tpShared.TabBorderColor = Color.FromArgb(59, 97, 156);
            this.tpShared.TabColorTemplate = ixdariaTabPage.ColorTemplate.Custom;
            this.tpShared.TabFontColor = Color.FromArgb(59, 97, 156);
            this.tpShared.TabIndex = 0;
            this.tpShared.Title = "Все объекты";
            this.tpShared.ToolTip = null;
            // 
            // generalCard
            // 
            this.generalCard.Dock = DockStyle.Fill;
            this.generalCard.Location = new Point(0, 0);
            this.generalCard.Name = "generalCard";
            this.generalCard.Parameters = parameterCollection1;
            this.generalCard.Size = new Size(713, 708);
            this.generalCard.TabIndex = 0;
            // 
            // tpBuildings
            // 
            this.tpBuildings.Controls.Add(this.buildingsCard);
            this.tpBuildings.Dock = DockStyle.Fill;
            this.tpBuildings.Hatched = false;
            this.tpBuildings.HatchStyle = HatchStyle.LightUpwardDiagonal;
            this.tpBuildings.Location = new Point(10, 10);
            this.tpBuildings.Name = "tpBuildings";
            graphicsPath2.FillMode = FillMode.Alternate;
            this.tpBuildings.Path = graphicsPath2;
            this.tpBuildings.Size = new Size(628, 708);
            this.tpBuildings.TabBackColor = Color.FromArgb(245, 211, 232);
            this.tpBuildings.TabBorderColor = Color.FromArgb(59, 97, 156);
            this.tpBuildings.TabColorTemplate = ixdariaTabPage.ColorTemplate.Pink;
            this.tpBuildings.TabFontColor = Color.FromArgb(59, 97, 156);
            this.tpBuildings.TabIndex = 3;
            this.tpBuildings.Title = "Здания и помещения";
            this.tpBuildings.ToolTip = null;
            // 
            // buildingsCard
            // 
            this.buildingsCard.Dock = DockStyle.Fill;
            this.buildingsCard.Location = new Point(0, 0);
            this.buildingsCard.Name = "buildingsCard";
            this.buildingsCard.Parameters = parameterCollection2;
            this.buildingsCard.Size = new Size(628, 708);
            this.buildingsCard.TabIndex = 0;
            // 
            // tpLands
            // 
            this.tpLands.Controls.Add(this.landsCard);
            this.tpLands.Dock = DockStyle.Fill;
            this.tpLands.Hatched = false;
            this.tpLands.HatchStyle = HatchStyle.LightUpwardDiagonal;
            this.tpLands.Location = new Point(10, 10);
            this.tpLands.Name = "tpLands";
            graphicsPath3.FillMode = FillMode.Alternate;
            this.tpLands.Path = graphicsPath3;
            this.tpLands.Size = new Size(628, 708);
            this.tpLands.TabBackColor = Color.FromArgb(200, 200, 211);
            this.tpLands.TabBorderColor = Color.FromArgb(59, 97, 156);
            this.tpLands.TabColorTemplate = ixdariaTabPage.ColorTemplate.Silver;
            this.tpLands.TabFontColor = Color.FromArgb(59, 97, 156);
            this.tpLands.TabIndex = 4;
            this.tpLands.Title = "Земельные участки";
            this.tpLands.ToolTip = null;
            // 
            // landsCard
            // 
            this.landsCard.Dock = DockStyle.Fill;
            this.landsCard.Location = new Point(0, 0);
            this.landsCard.Name = "landsCard";
            this.landsCard.Parameters = parameterCollection3;
            this.landsCard.Size = new Size(628, 708);
            this.landsCard.TabIndex = 0;
            // 
            // tpTransport
            // 
            this.tpTransport.Controls.Add(this.transportCard);
            this.tpTransport.Dock = DockStyle.Fill;
            this.tpTransport.Hatched = false;
            this.tpTransport.HatchStyle = HatchStyle.LightUpwardDiagonal;
            this.tpTransport.Location = new Point(10, 10);
            this.tpTransport.Name = "tpTransport";
            graphicsPath4.FillMode = FillMode.Alternate;
            this.tpTransport.Path = graphicsPath4;
            this.tpTransport.Size = new Size(628, 708);
            this.tpTransport.TabBackColor = Color.FromArgb(207, 241, 191);
            this.tpTransport.TabBorderColor = Color.FromArgb(59, 97, 156);
            this.tpTransport.TabColorTemplate = ixdariaTabPage.ColorTemplate.Green;
            this.tpTransport.TabFontColor = Color.FromArgb(59, 97, 156);
            this.tpTransport.TabIndex = 1;
            this.tpTransport.Title = "Транспортные средства";
            this.tpTransport.ToolTip = null;
            // 
            // transportCard
            // 
            this.transportCard.Dock = DockStyle.Fill;
            this.transportCard.Location = new Point(0, 0);
            this.transportCard.Name = "transportCard";
            this.transportCard.Parameters = parameterCollection4;
            this.transportCard.Size = new Size(628, 708);
            this.transportCard.TabIndex = 0;
            // 
            // tpMovables
            // 
            this.tpMovables.Controls.Add(this.movablesCard);
            this.tpMovables.Dock = DockStyle.Fill;
            this.tpMovables.Hatched = false;
            this.tpMovables.HatchStyle = HatchStyle.LightUpwardDiagonal;
            this.tpMovables.Location = new Point(10, 10);
            this.tpMovables.Name = "tpMovables";
            graphicsPath5.FillMode = FillMode.Alternate;
            this.tpMovables.Path = graphicsPath5;
            this.tpMovables.Size = new Size(628, 708);
            this.tpMovables.TabBackColor = Color.FromArgb(241, 227, 194);
            this.tpMovables.TabBorderColor = Color.FromArgb(59, 97, 156);
            this.tpMovables.TabColorTemplate = ixdariaTabPage.ColorTemplate.Sand;
            this.tpMovables.TabFontColor = Color.FromArgb(59, 97, 156);
            this.tpMovables.TabIndex = 2;
            this.tpMovables.Title = "Прочее движимое имущество";
            this.tpMovables.ToolTip = null;
            // 
            // movablesCard
            // 
            this.movablesCard.Dock = DockStyle.Fill;
            this.movablesCard.Location = new Point(0, 0);
            this.movablesCard.Name = "movablesCard";
            this.movablesCard.Parameters = parameterCollection5;
            this.movablesCard.Size = new Size(628, 708);
            this.movablesCard.TabIndex = 0;
            // 
            // tpInfrastructure
            // 
            this.tpInfrastructure.Controls.Add(this.infrastructureCard);
            this.tpInfrastructure.Dock = DockStyle.Fill;
            this.tpInfrastructure.Hatched = false;
            this.tpInfrastructure.HatchStyle = HatchStyle.LightUpwardDiagonal;
            this.tpInfrastructure.Location = new Point(10, 10);
            this.tpInfrastructure.Name = "tpInfrastructure";
            graphicsPath6.FillMode = FillMode.Alternate;
            this.tpInfrastructure.Path = graphicsPath6;
            this.tpInfrastructure.Size = new Size(628, 708);
            this.tpInfrastructure.TabBackColor = Color.FromArgb(249, 251, 169);
            this.tpInfrastructure.TabBorderColor = Color.FromArgb(59, 97, 156);
            this.tpInfrastructure.TabColorTemplate = ixdariaTabPage.ColorTemplate.Yellow;
            this.tpInfrastructure.TabFontColor = Color.FromArgb(59, 97, 156);
            this.tpInfrastructure.TabIndex = 6;
            this.tpInfrastructure.Title = "Инженерные объекты";
            this.tpInfrastructure.ToolTip = null;
            // 
            // infrastructureCard
            // 
            this.infrastructureCard.Dock = DockStyle.Fill;
            this.infrastructureCard.Location = new Point(0, 0);
            this.infrastructureCard.Name = "infrastructureCard";
            this.infrastructureCard.Parameters = parameterCollection6;
            this.infrastructureCard.Size = new Size(628, 708);
            this.infrastructureCard.TabIndex = 0;
            // 
            // tpRemoved
            // 
            this.tpRemoved.Controls.Add(this.excludedCard);
            this.tpRemoved.Dock = DockStyle.Fill;
            this.tpRemoved.Hatched = false;
            this.tpRemoved.HatchStyle = HatchStyle.Horizontal;
            this.tpRemoved.Location = new Point(10, 10);
            this.tpRemoved.Name = "tpRemoved";
            graphicsPath7.FillMode = FillMode.Alternate;
            this.tpRemoved.Path = graphicsPath7;
            this.tpRemoved.Size = new Size(713, 708);
            this.tpRemoved.TabBackColor = Color.FromArgb(217, 226, 199);
            this.tpRemoved.TabBorderColor = Color.FromArgb(59, 97, 156);
            this.tpRemoved.TabColorTemplate = ixdariaTabPage.ColorTemplate.Olive;
            this.tpRemoved.TabFontColor = Color.FromArgb(59, 97, 156);
            this.tpRemoved.TabIndex = 8;
            this.tpRemoved.Title = "Исключенные объекты";
            this.tpRemoved.ToolTip = null;
            // 
            // excludedCard
            // 
            this.excludedCard.Dock = DockStyle.Fill;
            this.excludedCard.Location = new Point(0, 0);
            this.excludedCard.Name = "excludedCard";
            this.excludedCard.Parameters = parameterCollection7;
            this.excludedCard.Size = new Size(713, 708);
            this.excludedCard.TabIndex = 0;
            // 
            // pnFilters
            // 
            this.pnFilters.Controls.Add(this.fRemoved);
            this.pnFilters.Controls.Add(this.fLands);
            this.pnFilters.Controls.Add(this.fInfrastructure);
            this.pnFilters.Controls.Add(this.fBuildings);
            this.pnFilters.Controls.Add(this.fTransport);
            this.pnFilters.Controls.Add(this.fMovables);
            this.pnFilters.Controls.Add(this.fShared);
            this.pnFilters.Dock = DockStyle.Left;
            this.pnFilters.Location = new Point(0, 3);
            this.pnFilters.Name = "pnFilters";
            this.pnFilters.Size = new Size(200, 728);
            this.pnFilters.TabIndex = 34;
            // 
            // fRemoved
            // 
            this.fRemoved.BackColor = Color.White;
            this.fRemoved.Font = new Font("Tahoma", 8.25F);
            this.fRemoved.Location = new Point(0, 0);
            this.fRemoved.Name = "fRemoved";
            this.fRemoved.Size = new Size(200, 376);
            this.fRemoved.TabIndex = 38;
            // 
            // fLands
            // 
            this.fLands.BackColor = Color.White;
            this.fLands.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.fLands.Location = new Point(0, 0);
            this.fLands.Name = "fLands";
            this.fLands.Size = new Size(200, 528);
            this.fLands.TabIndex = 37;
            // 
            // fInfrastructure
            // 
            this.fInfrastructure.BackColor = Color.White;
            this.fInfrastructure.Font = new Font("Tahoma", 8.25F);
            this.fInfrastructure.Location = new Point(0, 0);
            this.fInfrastructure.Name = "fInfrastructure";
            this.fInfrastructure.Size = new Size(200, 396);
            this.fInfrastructure.TabIndex = 36;
            // 
            // fBuildings
            // 
            this.fBuildings.BackColor = Color.White;
            this.fBuildings.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.fBuildings.Location = new Point(0, 0);
            this.fBuildings.Margin = new Padding(0);
            this.fBuildings.Name = "fBuildings";
            this.fBuildings.Size = new Size(200, 520);
            this.fBuildings.TabIndex = 35;
            // 
            // fTransport
            // 
            this.fTransport.BackColor = Color.White;
            this.fTransport.Font = new Font("Tahoma", 8.25F);
            this.fTransport.Location = new Point(0, 0);
            this.fTransport.Name = "fTransport";
            this.fTransport.Size = new Size(200, 376);
            this.fTransport.TabIndex = 2;
            // 
            // fMovables
            // 
            this.fMovables.BackColor = Color.White;
            this.fMovables.Font = new Font("Tahoma", 8.25F);
            this.fMovables.Location = new Point(0, 0);
            this.fMovables.Name = "fMovables";
            this.fMovables.Size = new Size(200, 376);
            this.fMovables.TabIndex = 1;
            // 
            // fShared
            // 
            this.fShared.BackColor = Color.White;
            this.fShared.Font = new Font("Tahoma", 8.25F);
            this.fShared.Location = new Point(0, 0);
            this.fShared.Name = "fShared";
            this.fShared.Size = new Size(200, 376);
            this.fShared.TabIndex = 0;
            // 
            // fmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1016, 734);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.pnFilters);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.Name = "fmMain";
            this.Padding = new Padding(0, 3, 0, 3);
            this.Text = "Муниципальное имущество";
            this.Shown += new EventHandler(this.fmMain_Shown);
            this.tabControl.ResumeLayout(false);
            this.tpShared.ResumeLayout(false);
            this.tpBuildings.ResumeLayout(false);
            this.tpLands.ResumeLayout(false);
            this.tpTransport.ResumeLayout(false);
            this.tpMovables.ResumeLayout(false);
            this.tpInfrastructure.ResumeLayout(false);
            this.tpRemoved.ResumeLayout(false);
            this.pnFilters.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
