/*
 * Edits the common fields of one infrastructure object, loaded once from mp_engineering with
 * BALANCE_COST joined in from mp_general, and hosts a sub-control for the selected object type.
 * The host sets ComponentContainer and calls InitComponent, which loads the row into data, fills
 * the type list and binds the controls to data. ShowComponent then places and shows the form, and
 * from then on edits flag HasChanged. CheckComponent validates the form. SaveComponent writes data
 * back with two UPDATEs in the host's transaction. Each type sub-control gets the same data
 * object, so its edits are saved by the same UPDATE.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Infrastructure
{
    /// <summary>
    /// Форма "Обязательные параметры зданий и помещений"
    /// </summary>
    [ComponentAttribute("Infrastructure.Card.Main", "Обязательные параметры зданий и помещений", "")]
    public partial class fmGeneral : Form, IFormComponent
    {
        /// <summary>
        /// Copied from ComponentContainer.Database in InitComponent; every query here uses its
        /// connection and transaction.
        /// </summary>
        private Core.Database.FbDatabase _Database;
        /// <summary>
        /// Lets repeated InitComponent calls skip loading and binding after the first one.
        /// </summary>
        private bool _Inited;
        private ComponentContainer _ComponentContainer;
        private object gid;
        /// <summary>
        /// The loaded row, shared by the bindings, the type sub-controls and SaveComponent, whose @
        /// parameters are read from its properties by name.
        /// </summary>
        private Engineering data;
        /// <summary>
        /// Context-menu item (Ctrl+Insert) that fills the address from the parent object.
        /// </summary>
        private ToolStripMenuItem _atbAddr;
        /// <summary>
        /// Stays false until ShowComponent, so values written by the bindings during InitComponent
        /// do not set HasChanged.
        /// </summary>
        private bool its;
        public fmGeneral()
        {
            InitializeComponent();
            _atbAddr = new ToolStripMenuItem();
            _atbAddr.ShortcutKeys = Keys.Control | Keys.Insert;
            _atbAddr.Text = "Вставить адрес вышестоящего объекта";
            _atbAddr.Click += mpAddr_Click;
            // Added to the address box's own context menu.
            atbAddress.cms.Items.AddRange(new ToolStripItem[] {
                this._atbAddr
            });
        }
        private void mpAddr_Click(object sender, EventArgs e)
        {
            int parentId;
            // A missing PARENTID falls back to "NULL", which fails to parse, so the click does
            // nothing; a non-numeric value does the same.
            if (Int32.TryParse(ComponentContainer.Parameters["PARENTID"]?.ToString() ?? "NULL", out parentId)) {
                // Coalesce takes the parent's address from its land row first, then its building
                // row, then its engineering row; the result is null if none has one.
                int? addridToInsert = Database.Query<int?>(
                @"SELECT FIRST 1 coalesce(ln.address_id, bl.address_id, eng.address_id) as ADDRESS_ID
									FROM mp_general g
									    left join mp_lands ln ON (ln.gid = g.id)
									    left join mp_buildings bl ON (bl.gid = g.id)
									    left join mp_engineering eng ON (eng.gid = g.id)
									where g.id = @ID",
                new { ID = parentId }).FirstOrDefault();

                if (addridToInsert != null)
                {
                    // The parent's id goes through COPY_ADDRESS and the returned NEW_ADDR_ID is
                    // stored, not the parent's own id; with no returned row FirstOrDefault gives
                    // 0.
                    var copiedAddrId
                        = Database.Query<int>(@"SELECT FIRST 1 NEW_ADDR_ID
														FROM COPY_ADDRESS(@adrID)",
                        new { adrID = addridToInsert.Value })
                        .FirstOrDefault();
                    this.atbAddress.InsertFromID(copiedAddrId);
                    // Written into data directly as well, so SaveComponent stores the new id.
                    data.ADDRESS_ID = copiedAddrId;
                }
            }
        }
        #region IFormComponent: Этим методом необходимо реализовать интерфейс IFormComponent

        /// <summary>
        /// Наименование компонента
        /// </summary>
        public string ComponentName
        {
            get { return "Infrastructure.Card.Main"; }
        }


        /// <summary>
        /// Текст-заголовок компонента
        /// </summary>
        public string ComponentText
        {
            get { return "Обязательные параметры зданий и помещений"; }
        }

        /// <summary>
        /// Строка расположения контроллера компонента на диске
        /// Если контроллер прописан жестко в ресурсы, то строку следует оставить пустой
        /// </summary>
        public string ControllerPath
        {
            get { return ""; }
        }

        /// <summary>
        /// База данных, к которой привязана форма
        /// </summary>
        public Core.Database.FbDatabase Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        /// <summary>
        /// Контейнер параметров данной формы
        /// </summary>
        public ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }

        /// <summary>
        /// Метод сохраняет данные на форме для дальнейшего использования
        /// Возвращает True, если данные корректные, иначе - False
        /// </summary>
        /// <param name="Params">Входные параметры</param>
        public bool UpdateComponent(params object[] Params)
        {
            // Always true; edited values reach data through the bindings set up in BindControls.
            bool _Result = true;

            return _Result;
        }

        /// <summary>
        /// Метод проверяет корректность заполнения данных на компоненте
        /// Возвращает пустую строку в случае корректности данных, 
        /// либо сообщение об ошибке, если данные не корректны
        /// </summary>
        /// <param name="Params">Входные праметры</param>
        /// <returns>Результат проверки</returns>
        public string CheckComponent(params object[] Params)
        {
            // Problems add up one line each; for example, an empty title and no address give two
            // lines, and an empty result means the form is valid.
            string _Message = "";

            if (tbTitle.Text == "")
                _Message += " - Укажите наименование объекта\r\n";

            // Both null and DBNull count as no address being chosen.
            if (atbAddress.ID == null || atbAddress.ID == DBNull.Value ) {
               _Message += " - Укажите адрес объекта инфраструктуры\r\n";
            }


            return _Message;
        }

        /// <summary>
        /// Отображает компонент на экране
        /// </summary>
        public void ShowComponent()
        {
            // Position and size come from the container, so ComponentContainer must be set before
            // this call.
            Location = ComponentContainer.ComponentLocation;
            Size = ComponentContainer.ComponentSize;

            Show();
            BringToFront();
            // From here on, edits to title, year, cost and address set HasChanged.
            its = true;
        }

        /// <summary>
        /// Устанавливает форму родительским эллементом для отображения компонента
        /// </summary>
        /// <param name="parent">Родительский элемент</param>
        public void SetParentControl(Control parent)
        {
            // A top-level form cannot be added to another control, so TopLevel is cleared before
            // Parent is set.
            TopLevel = false;
            Parent = parent;
        }

        /// <summary>
        /// Данный метод испольняется единожды во время конструирования компонента
        /// и служит для инициализации компонента входными параметрами
        /// </summary>
        /// <param name="Params">Входные праметры</param>
        public bool InitComponent(params object[] Params)
        {

            if (!_Inited)
            {
                // Params[0] must be the object key; Single throws if no row or more than one row
                // matches it.
                gid = Params[0];
                Database = ComponentContainer.Database;

                // BALANCE_COST is joined from mp_general so the cost box can edit it alongside the
                // engineering fields.
                data = Database.Connection.Query<Engineering>("select mpe.*, mpg.BALANCE_COST from mp_engineering mpe left join mp_general mpg on mpe.gid = mpg.id where mpe.gid = @gid", new { gid = gid }, Database.Transaction)
                    .Single();

                // Must run after data is loaded and before binding. Setting DataSource fires
                // onTypeIdChanged, which builds a sub-control for the first list item. The TYPE_ID
                // binding then selects the real type and replaces it.
                LoadDictionaries();
                BindControls();

                _Inited = true;
            }

            return true;
        }

        private void LoadDictionaries() {
            // Display and value members are set before DataSource, so the list shows TITLE and
            // SelectedValue yields ID.
            this.cboxType.DisplayMember = "TITLE";
            this.cboxType.ValueMember = "ID";
            this.cboxType.DataSource = Database.Connection.Query<Core.Data.DictionaryItem<int>>(
                "select * from mp_engineering_types", null, Database.Transaction)
                .ToList();
        }

        private void BindControls()
        {
            cboxType.DataBindings.Add("SelectedValue", data, "TYPE_ID");
            tbTitle.DataBindings.Add("Text", data, "TITLE");
            tbPurpose.DataBindings.Add("Text", data, "PURPOSE");
            // Formatting is enabled so the year text can be converted to and from the property's
            // type.
            tbYear.DataBindings.Add("Text", data, "EXPLOITATION_YEAR", true);
            tbCadastral.DataBindings.Add("Text", data, "CADSTRAL_NUMBER");
            tbCost.DataBindings.Add("Text", data, "BALANCE_COST");
            // The binding goes on the address box's ID, so a chosen address flows into ADDRESS_ID.
            atbAddress.DataBindings.Add(new Binding("ID", data, "ADDRESS_ID", true));
            atbAddress.Database = Database;
            // Start point of the address editor, taken from the configured default address.
            atbAddress.StartID = GetStartID();
        }

        private object GetStartID()
        {
            // An empty setting gives no start point. Otherwise the ADDRESS_ITEM_ID of the
            // configured address is looked up, which is null when no row matches.
            if (string.Empty.Equals(AppData.Settings.MP.Address))
            {
                return null;
            }

            return Database.Connection.Query<int?>("SELECT FIRST 1 ADDRESS_ITEM_ID FROM ADDRESS WHERE ADDRESS_ID = @aid", new { aid = AppData.Settings.MP.Address }, Database.Transaction).FirstOrDefault();
        }


        /// <summary>
        /// Метод, вызываемый по завершении работы формы и занесения внесенных измененений в базу данных
        /// </summary>
        /// <param name="Params">Input parameters</param>
        public bool SaveComponent(params object[] Params)
        {
            // Lists the columns of every type sub-control, so one UPDATE writes whatever any
            // sub-control changed in data; Dapper fills each @ name from the same-named property.
            var engS = @"UPDATE MP_ENGINEERING SET 
                            TYPE_ID = @TYPE_ID,
                            TITLE = @TITLE ,
                            PURPOSE = @PURPOSE ,
                            ADDRESS_ID = @ADDRESS_ID,
                            CADSTRAL_NUMBER = @CADSTRAL_NUMBER,
                            EXPLOITATION_YEAR = @EXPLOITATION_YEAR,
                            ""LENGTH"" = @LENGTH,
                            PAVEMENT = @PAVEMENT,
                            ""POWER"" = @POWER,
                            FUEL_ID = @FUEL_ID,
                            RESERVE_FUEL_ID = @RESERVE_FUEL_ID,
                            BOILERS_COUNT = @BOILERS_COUNT,
                            PIPELINE_TYPE_ID = @PIPELINE_TYPE_ID,
                            TUBE_MAETRIAL_ID = @TUBE_MAETRIAL_ID,
                            TUBE_DIAMETER = @TUBE_DIAMETER,
                            DESIGN_PERFORMANCE = @DESIGN_PERFORMANCE,
                            ACTUAL_PERFORMANCE = @ACTUAL_PERFORMANCE,
                            NUMBER = @NUMBER,
                            DEPTH = @DEPTH,
                            PUMP_EQUIPMENT = @PUMP_EQUIPMENT,
                            HEIGHT = @HEIGHT,
                            CAPACITY = @CAPACITY,
                            SQUARE = @SQUARE,
                            LENGHT_OTHEROBJECT = @LENGHT_OTHEROBJECT
                         WHERE (GID = @GID)";


            // Balance cost is stored in mp_general, so it gets its own UPDATE keyed by the same
            // GID.
            var genS = @"UPDATE MP_GENERAL mpg SET
                         mpg.BALANCE_COST = @BALANCE_COST
                         WHERE (ID = @GID)";

            // Both statements run in the host's transaction; committing or rolling back is left to
            // the caller.
            Database.Connection.Execute(engS, data, Database.Transaction);
            Database.Connection.Execute(genS, data, Database.Transaction);

            return true;
        }
        #endregion

        /// <summary>
        /// Maps a type id to its sub-control: 0 through 8 each have one, and null or any other
        /// value gives null, leaving the panel empty. For example, 3 gives cmpPipeline, which also
        /// receives Database.
        /// </summary>
        private UserControl GetExtensionControl(int? typeId)
        {
            if (typeId != null)
            {
                switch (typeId)
                {
                    case 0:
                        return new cmpOtherObjects(data);
                    case 1:
                        return new cmpRoad(data);
                    case 2:
                        return new cmpBoilerRoom(data, Database);
                    case 3:
                        return new cmpPipeline(data, Database);
                    case 4:
                        return new cmpWaterTreatmentPlant(data);
                    case 5:
                        return new cmpWaterWell(data);
                    case 6:
                        return new cmpWaterTower(data);
                    case 7:
                        return new cmpSewerTreatmentPlant(data);
                    case 8:
                        return new cmpSewerPumpPlants(data);
                }
            }
            return null;
        }

        private void onTypeIdChanged(object sender, EventArgs e)
        {
            // Skips the events raised while the designer sets up the combo, before any row is
            // loaded.
            if(data == null)
                return;
            
            // Clear only detaches controls, so the old sub-controls are disposed first.
            foreach(var ob in pnExtensionContainer.Controls) {
                ((Control)ob).Dispose();
            }

            pnExtensionContainer.Controls.Clear();
            var cb = sender as ComboBox;

            // SelectedValue is null when no item is selected; the panel is left empty.
            if (cb.SelectedValue == null) {
                return;
            }

            // SelectedValue holds the ID of the chosen list item.
            var control = GetExtensionControl((int)cb.SelectedValue);
         
            if(control == null)
            {
                return;
            }
            pnExtensionContainer.Controls.Add(control);
            // The sub-control is sized to fill the whole panel.
            control.Left = 0;
            control.Top = 0;
            control.Width = pnExtensionContainer.Width;
            control.Height = pnExtensionContainer.Height;
        }

        private void valueChanged(object sender, EventArgs e)
		{
			// Changes are flagged only after ShowComponent and only when a container is present.
			if (ComponentContainer != null & its) {
                ComponentContainer.Parameters["HasChanged"] = true;
			}
        }

        private void atbAddress_AddressTextChanged(object sender, ixdariaAddressTextEventsArgs e)
		{
			if (ComponentContainer != null & its) {
                ComponentContainer.Parameters["HasChanged"] = true;
			}
        }

        public string CheckAttentions(params object[] Params)
        {
            // Always returns an empty string; no warnings are produced.
            return string.Empty;
        }
    }
}
