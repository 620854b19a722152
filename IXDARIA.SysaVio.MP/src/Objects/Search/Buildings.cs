/*
 * Builds the SQL filter for a building search panel from the values entered on the form. The
 * constructor registers the panel's ID, table and key field. InitData then adds joins and result
 * columns, fills the lookup lists through LoadBooks, and builds the address tree through
 * LoadtvAddr. GetQuery maps each non-empty input to an entry in a dictionary of left-hand SQL
 * expressions and condition tails, which MakeQuery combines. Event handlers keep the house and
 * sector ranges from being used together, keep the two closed-state boxes from both being checked,
 * and keep the address tree, street combo and static SearchControl.streetid in step through a
 * helper SearchControl instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using IXDARIA.Core;
using System.Text;
using System.Windows.Forms;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Search;
using IXDARIA.Core.Controls;
using FirebirdSql.Data.FirebirdClient;


namespace IXDARIA.SysaVio.MP.Objects.Search
{
    public partial class Buildings : IXDARIA.Core.Search.SearchControl
    {
        /// <summary>
        /// InitializeComponent must run before anything touches the controls. The ID, table name
        /// and key field mp_buildings.gid identify this panel to the base SearchControl.
        /// </summary>
        public Buildings()
        {
            InitializeComponent();
            this.ID = "IXDARIA.Search.MP.Buildings";
            this.TableName = "MP_BUILDINGS";
            this.IDFields.Add("mp_buildings.gid");
            
        }
        /// <summary>
        /// This helper instance is separate from this control's own base-class state. It holds the
        /// address tree state (AllOrNot, addresslvl) that GetQuery reads. LoadtvAddr initializes it
        /// with the database, so its state is only filled in once InitData has run.
        /// </summary>
        SearchControl SearchControl = new SearchControl();
        /// <summary>
        /// Each keyed join links mp_buildings to the named table. The child joins bring in the
        /// address view, the building-type book, the improvement category and a second alias of
        /// mp_general. GetQuery uses that alias, mp_general_buildings, for cost, closure and
        /// elimination filters.
        /// </summary>
        protected override void InitData()
        {
            this.Joins.Add("MP_BUILDINGS", "left join mp_general on (mp_buildings.gid = mp_general.id)");
            this.Joins.Add("mp_general", "left join mp_buildings on (mp_buildings.gid = mp_general.id)"); 
            this.Joins.Add("pkniga_farms", "left join mp_buildings on (mp_buildings.farm_id = pkniga_farms.id)");
            this.ChildJoins.Add("left join VW_BUILDINGS_ADDRESSES on (VW_BUILDINGS_ADDRESSES.gid = mp_buildings.gid)");
            this.ChildJoins.Add("left join mp_book_buildings on (mp_book_buildings.id = mp_buildings.buildings_id)");
            // coalesce treats a null archived flag as 0, so only non-archived category rows join.
            // Joining several category rows for one gid could multiply building rows.
            this.ChildJoins.Add("left join MP_BUILD_CATEGORY on (MP_BUILD_CATEGORY.gid = mp_buildings.gid and coalesce(MP_BUILD_CATEGORY.archived,0)=0)");
            this.ChildJoins.Add("left join mp_general mp_general_buildings on (mp_buildings.gid = mp_general_buildings.id)");
            
            // Each entry pairs a SQL expression with a result caption. Many are subselects from
            // procedures called per row with mp_buildings.gid or address_id.
            this.Columns.Add("mp_book_buildings.title", "Тип строения");
            this.Columns.Add("(select text from get_address_text(mp_buildings.address_id,1))", "Адрес");
            this.Columns.Add("mp_buildings.square", "Площадь общая");
            this.Columns.Add("mp_buildings.living_square", "Площадь жилая");
            this.Columns.Add("mp_buildings.under_square", "Площадь под строением");
            this.Columns.Add("(select wall from REP_BASE_WALL_ROOF_MATERIALS(mp_buildings.gid))", "Материалы стен");
            this.Columns.Add("(select roof from REP_BASE_WALL_ROOF_MATERIALS(mp_buildings.gid))", "Матриалы крыши");
            this.Columns.Add("(select base from REP_BASE_WALL_ROOF_MATERIALS(mp_buildings.gid))", "Материалы фундамента");
            this.Columns.Add("mp_buildings.exploitation_year", "Год ввода в эксплуатацию");
            this.Columns.Add("mp_buildings.floor_count", "Количество этажей");
            this.Columns.Add("mp_buildings.room_count", "Количество квартир/комнат");
            this.Columns.Add("(select title from BOOK_HOUSING_CATEGORY where BOOK_HOUSING_CATEGORY.id = MP_BUILD_CATEGORY.CATEGORYIMPROVEMENT)", "Категория благоустройства");
            // The second argument of MP_GET_BUILDING_EQUIPMENT picks the equipment group shown
            // under each caption.
            this.Columns.Add("(select text from MP_GET_BUILDING_EQUIPMENT(mp_buildings.gid,2))", "Канализация");
            this.Columns.Add("(select text from MP_GET_BUILDING_EQUIPMENT(mp_buildings.gid,0))", "Водоснабжение");
            this.Columns.Add("(select text from MP_GET_BUILDING_EQUIPMENT(mp_buildings.gid,1))", "Отопление");
            this.Columns.Add("(select text from MP_GET_BUILDING_EQUIPMENT(mp_buildings.gid,5))", "Газоснабжение");
            this.Columns.Add("(select text from MP_GET_BUILDING_EQUIPMENT(mp_buildings.gid,3))", "Приготовление пищи");
            this.Columns.Add("(select title from BOOK_HOUSING_TYPES where ID = mp_buildings.PHK_HOUSING_TYPE)", "Форма собственности");
            this.Columns.Add("mp_buildings.name", "Наименование");
            this.Columns.Add("(select title from MP_BOOK_BUILD_APPOINTMENT where id = mp_buildings.APPOINTMENT)", "Назначение");
            this.Columns.Add("mp_general_buildings.balance_cost", "Стоимость");
            this.Columns.Add("mp_buildings.cadastre_num", "Кадастровый номер");
            this.Columns.Add("(select wear_date from MP_GET_WEAR_INFO(mp_buildings.gid))", "Дата назначения износа");
            this.Columns.Add("(select percent from MP_GET_WEAR_INFO(mp_buildings.gid))", "Процент износа");
            this.Columns.Add("(select cost from MP_GET_WEAR_INFO(mp_buildings.gid))", "Остаточная стоимость");
            this.Columns.Add("(select state from MP_GET_WEAR_INFO(mp_buildings.gid))", "Состояние");
            // cboxAppointment_SelectedIndexChanged enables and disables this column by its
            // caption, so the two strings must match exactly.
            this.Columns.Add("(select res from COUNT_LIVING_PERSONS_BUILDING(mp_buildings.gid))", "Кол-во проживающих",false,true);
            this.LoadBooks();
            LoadtvAddr();
            
            
        }
        /// <summary>
        /// Sets up the address selection in a fixed order: database, tree rooted at AddressItemID,
        /// default node, streets loaded into the dst Streets table that cboxStreet reads through
        /// bsStreets, selected street, then SetOkato.
        /// </summary>
        private void LoadtvAddr()
        {
            SearchControl.Init(this.Database);
            // Parameters must contain AddressItemID. Calling ToString on a missing or null entry
            // throws.
            SearchControl.InitTree(tvAddr, this.Parameters["AddressItemID"].ToString());
            SearchControl.SetDefault(tvAddr);
            SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
            SearchControl.SetStreet(cboxStreet, this.Parameters["AddressItemID"].ToString());
            SearchControl.SetOkato();
            // InitializeComponent attaches Buildings_Load to no event, so it is called here
            // directly to reapply the default node and the shared street.
            Buildings_Load(this, null);
        }
        /// <summary>
        /// Fills the Towns table with the non-street children of AddressItemID. Each title is built
        /// as the item name, a comma and the type's short name. If the item has no such children,
        /// the item itself is loaded instead, so the table is not left empty for a leaf item that
        /// is not a street. Afterwards it fills the combo boxes and checked lists.
        /// </summary>
        public void LoadBooks()
        {
            FbCommand Cmd = new FbCommand();
            Cmd.Connection = this.Database.Connection;
            Cmd.Transaction = this.Database.Transaction;
            string q = @"select
                      ai.address_item_id as ID,
                      ai.address_item_parent_id as parent_id,
                      ai.address_item_name||', '||ait.address_item_type_s_name as title
                     from
                      address_item ai
                      left join address_item_type ait on (ait.address_item_type_id = ai.address_item_type_id)
                     where ";
            // The parameter is added once and serves both command texts below.
            Cmd.Parameters.AddWithValue("@addressItemId", this.Parameters["AddressItemID"].ToString());
            // In SQL, a null street flag fails the <> 1 test, so items with a null flag are
            // excluded as well as streets.
            Cmd.CommandText = q + "ai.address_item_parent_id = @addressItemId and ai.address_item_street_flag <> 1 order by title";
            FbDataReader dr = Cmd.ExecuteReader();
            dst.Tables["Towns"].Load(dr);
            dr.Close();
            // The fallback runs only when the children query returned no rows. Load appends to the
            // same table.
            if (dst.Tables["Towns"].Rows.Count == 0)
            {
                Cmd.CommandText = q + "ai.address_item_id = @addressItemId and ai.address_item_street_flag <> 1 order by title";
                dr = Cmd.ExecuteReader();
                dst.Tables["Towns"].Load(dr);
                dr.Close();
            }

            Cmd.Dispose();

            // Building types come first, then the combo boxes. FillComboBox and FillCLB each
            // receive an id/title query.
            this.LoadBookBuildings();
            this.FillComboBox(this.cboxAppointment, "select id, title from MP_BOOK_BUILD_APPOINTMENT order by title");
            this.FillComboBox(this.cboxOwnerForm, "select id, title from BOOK_HOUSING_TYPES order by title");
            this.FillComboBox(this.cbCategory, "select id, title from BOOK_HOUSING_CATEGORY order by title");
            // Materials are split by the prefix of their string id. The code made of the prefix
            // followed by 00 is left out of each list.
            this.FillCLB(clbBase, "select  id, name from MP_BOOK_MATERIALS where id like '03%' and id <> '0300' order by name");
            this.FillCLB(clbRoof, "select  id, name from MP_BOOK_MATERIALS where id like '01%' and id <> '0100' order by name");
            this.FillCLB(clbWall, "select  id, name from MP_BOOK_MATERIALS where id like '02%' and id <> '0200' order by name");
            // Each equipment list takes one numeric id range: 50–69 for clbEqCanal, 30–49 for
            // clbEqHot, 70–89 for clbEqMeal and 10–29 for clbEqWater.
            this.FillCLB(clbEqCanal, "select id, title from BOOK_HOUSING_EQUIPMENT where id between 50 and 69 order by title");
            this.FillCLB(clbEqHot, "select id, title from BOOK_HOUSING_EQUIPMENT where id between 30 and 49 order by title");
            this.FillCLB(clbEqMeal, "select id, title from BOOK_HOUSING_EQUIPMENT where id between 70 and 89 order by title");
            this.FillCLB(clbEqWater, "select id, title from BOOK_HOUSING_EQUIPMENT where id between 10 and 29 order by title");
        }   
        /// <summary>
        /// Adds one checked-list entry per distinct building-type title. Its Object holds every id
        /// sharing that title, joined with commas. For example, a title held by ids 4 and 9 gives
        /// "4,9", and GetQuery pastes that straight into an IN list. A second reader runs on the
        /// same connection and transaction while the outer reader is still open.
        /// </summary>
        private void LoadBookBuildings()
        {
            FbDataReader reader = this.Database.ExecuteSQL("select distinct title from mp_book_buildings order by title");
            while (reader.Read())
            {
                CustomCollectionItem cci = new CustomCollectionItem();
                cci.Title = reader.GetString(0);
                string temps = string.Empty;
                FbCommand titleCmd = new FbCommand("select id from mp_book_buildings where title = @title", this.Database.Connection, this.Database.Transaction);
                titleCmd.Parameters.AddWithValue("@title", cci.Title);
                FbDataReader tempreader = titleCmd.ExecuteReader();
                while (tempreader.Read())
                {
                    temps = temps + tempreader.GetString(0) + ",";
                }
                tempreader.Close();
                titleCmd.Dispose();
                // Drops the trailing comma left by the loop, turning "4,9," into "4,9".
                temps = temps.Substring(0, temps.Length - 1);
                cci.Object = temps;
                cbBuildings.Items.Add(cci);
            }
            reader.Close();
        }
        /// <summary>
        /// Each key is a SQL left-hand expression and each value is the rest of its condition.
        /// Assigning the same key again replaces the earlier condition, and the parity section
        /// below depends on that. The finished dictionary goes to MakeQuery.
        /// </summary>
        public override string GetQuery()
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // The first flag starts false and turns true after the first item, so a separator
            // comes before every item except the first. Checked items "4,9" and "12" give " IN
            // (4,9, 12)".
            if (this.cbBuildings.CheckedItems.Count > 0)
            {
                StringBuilder buildings = new StringBuilder();
                buildings.Append(" IN (");
                bool first = false;
                foreach (CustomCollectionItem item in this.cbBuildings.CheckedItems)
                {
                    if (first)
                        buildings.Append(", ");
                    first = true;
                    buildings.Append(item.Object.ToString());
                }
                buildings.Append(")");
                param["mp_buildings.buildings_id"] = buildings.ToString();
            }

            // cbBlockedBuildinds starts disabled and only cbBuildings_SelectedValueChanged enables
            // it.
            if (this.cbBlockedBuildinds.Checked)
            {
                param["mp_buildings.BLOCKED_BUILDING"] = " = 1";
            }

            // The selected item's Object is inserted as an unquoted literal.
            if (this.cboxAppointment.SelectedIndex != -1)
            {
                CustomCollectionItem cci = (CustomCollectionItem)this.cboxAppointment.SelectedItem;
                param["mp_buildings.appointment"] = " = " + cci.Object.ToString();
            }
            if (this.cboxOwnerForm.SelectedIndex != -1)
            {
                CustomCollectionItem cci = (CustomCollectionItem)this.cboxOwnerForm.SelectedItem;
                param["mp_buildings.PHK_HOUSING_TYPE"] = " = " + cci.Object.ToString();
            }
            // The OKATO filter applies only when addrQueryStatic is set, the helper's AllOrNot is
            // false, the address text is non-empty, and the helper's addresslvl is 1 or 2.
            if (addrQueryStatic != null)
                if (!SearchControl.AllOrNot)
                {
                    string WholeAddr = addrQueryStatic;
                    int lvl = SearchControl.addresslvl;
                    if (!StringUtils.IsNullOrEmpty(WholeAddr))
                        if (lvl == 1 || lvl == 2)
                            param["VW_BUILDINGS_ADDRESSES.okato"] = " like '" + okatoforall + "'";
                }
            if (streetid != null)
            {
                param["VW_BUILDINGS_ADDRESSES.address_item_id"] = " = " + streetid;
            }
            this.AddQueryHouse(ref param, "VW_BUILDINGS_ADDRESSES", this.tbHouseFrom.Text, this.tbHouseTo.Text);
            // The template wraps a typed bound in strnum_to_int, so the sector column and its
            // bounds are compared as the numbers that procedure returns. Single quotes are doubled
            // so the text stays one SQL literal: "12'" becomes "12''".
            string HouseNum = "(select num from strnum_to_int('{0}'))";
            if (this.tbSectorFrom.Text != string.Empty || this.tbSectorTo.Text != string.Empty)
            param["(select num from strnum_to_int(VW_BUILDINGS_ADDRESSES.sector))"] = GetLessMoreString("(select num from strnum_to_int(VW_BUILDINGS_ADDRESSES.sector))", string.Format(HouseNum, this.tbSectorFrom.Text.Replace("'", "''")), string.Format(HouseNum, this.tbSectorTo.Text.Replace("'", "''")));

            // This runs when any of the four range boxes is empty. With all four empty and "even"
            // chosen, the key gets " = 0 or mod(VW_BUILDINGS_ADDRESSES.sector,2) = 0". The two
            // blocks below overwrite that value, or add a sector key, when a range was typed.
            if (this.tbHouseFrom.Text == string.Empty || this.tbHouseTo.Text == string.Empty || this.tbSectorFrom.Text == string.Empty || this.tbSectorTo.Text == string.Empty)
            {
                if (this.rbHouseEvent.Checked == true)
                {
                    param["mod(VW_BUILDINGS_ADDRESSES.house,2)"] = " = 0 or mod(VW_BUILDINGS_ADDRESSES.sector,2) = 0" ;
                }
                if (this.rbHouseOdd.Checked == true)
                {
                    param["mod(VW_BUILDINGS_ADDRESSES.house,2)"] = " <> 0 or mod(VW_BUILDINGS_ADDRESSES.sector,2) <> 0" ;
                }
            }
           
            // A typed house range replaces the combined parity condition with a house-only test.
            if (this.tbHouseFrom.Text != string.Empty  || this.tbHouseTo.Text != string.Empty)
            {
                if (this.rbHouseEvent.Checked == true)
                {
                    param["mod(VW_BUILDINGS_ADDRESSES.house,2)"] = " = 0" ;
                }
                if (this.rbHouseOdd.Checked == true)
                {
                    param["mod(VW_BUILDINGS_ADDRESSES.house,2)"] = " <> 0";
                }
            }
            // A typed sector range adds its own parity key. Because the house and sector boxes
            // disable each other, usually only one of these two blocks applies.
            if (this.tbSectorFrom.Text != string.Empty || this.tbSectorTo.Text != string.Empty)
            {
                if (this.rbHouseEvent.Checked == true)
                {
                    param["mod(VW_BUILDINGS_ADDRESSES.sector,2)"] = " = 0";
                }
                if (this.rbHouseOdd.Checked== true)
                {
                    param["mod(VW_BUILDINGS_ADDRESSES.sector,2)"] = " <> 0";
                }
            }
            // Area, year, floor and cost bounds go to GetLessMoreString as typed. Living area and
            // rooms first pass through NumberOrEmpty, so text that is not a number in those boxes
            // drops the bound.
            if (this.tbSquareFrom.Text != string.Empty || this.tbSquareTo.Text != string.Empty)
                param["mp_buildings.square"] = GetLessMoreString("mp_buildings.square", this.tbSquareFrom.Text, this.tbSquareTo.Text);
            string liveSquareFrom = NumberOrEmpty(this.mtbLiveSquareFrom.Text);
            string liveSquareTo = NumberOrEmpty(this.mtbLiveSquareTo.Text);
            if (liveSquareFrom != string.Empty || liveSquareTo != string.Empty)
                param["mp_buildings.living_square"] = GetLessMoreString("mp_buildings.living_square", liveSquareFrom, liveSquareTo);
            if (this.mtbYearFrom.Text != string.Empty || this.mtbYearTo.Text != string.Empty)
                param["mp_buildings.EXPLOITATION_YEAR"] = GetLessMoreString("mp_buildings.EXPLOITATION_YEAR", this.mtbYearFrom.Text, this.mtbYearTo.Text);
            if (this.tbFloorsFrom.Text != string.Empty || this.tbFloorsTo.Text != string.Empty)
                param["mp_buildings.floor_count"] = GetLessMoreString("mp_buildings.floor_count", this.tbFloorsFrom.Text, this.tbFloorsTo.Text);
            string roomsFrom = NumberOrEmpty(this.tbRoomsFrom.Text);
            string roomsTo = NumberOrEmpty(this.tbRoomsTo.Text);
            if (roomsFrom != string.Empty || roomsTo != string.Empty)
                param["mp_buildings.room_count"] = GetLessMoreString("mp_buildings.room_count", roomsFrom, roomsTo);
            if (this.tbCostFrom.Text != string.Empty || this.tbCostTo.Text != string.Empty)
                param["mp_general_buildings.balance_cost"] = GetLessMoreString("mp_general_buildings.balance_cost", this.tbCostFrom.Text, this.tbCostTo.Text);
            // The empty catch drops the category filter if the selected item is not a
            // CustomCollectionItem.
            if (this.cbCategory.SelectedIndex >= 0)
                try
                {
                    param["MP_BUILD_CATEGORY.CATEGORYIMPROVEMENT"] = " = " + ((cbCategory.SelectedItem as CustomCollectionItem).Object).ToString();
                }
                catch { }
            // только действующие
            if(this.cbNoClosed.Checked)
                    param["mp_general_buildings.id"] =  @" not in (select opr.gid
                                    from mp_operation opr
                                        LEFT JOIN MP_OPERATION_CAUSECROSSING opr_cs ON (opr.ID = opr_cs.OID)
                                        left join MP_BOOK_CAUSECROSSING b_cs ON (b_cs.id = opr_cs.causecrossing)
                                    where b_cs.arch_type = 2)
                                    ";
            // выбывшие 
            if (this.cbClosedOnly.Checked)
                param["mp_general_buildings.id"] = @" in (select opr.gid
                                    from mp_operation opr
                                        LEFT JOIN MP_OPERATION_CAUSECROSSING opr_cs ON (opr.ID = opr_cs.OID)
                                        left join MP_BOOK_CAUSECROSSING b_cs ON (b_cs.id = opr_cs.causecrossing)
                                    where b_cs.arch_type = 2)
                                    ";

            // Both closed-state boxes above write the key mp_general_buildings.id, as not in or in
            // the set of gids that have an operation whose cause has arch_type 2. ClosedBehavior
            // lets at most one stay checked, otherwise the second assignment would replace the
            // first.
            if (this.cbEliminated.Checked)
                    param["mp_general_buildings.eliminated"] = " <> 1";
            // Each checked material becomes a key of a quoted id followed by an in-subquery on
            // that building's materials. MakeQuery joins these keys with OR into one string. That
            // string is stored as a key with an empty value, so the whole group acts as one
            // condition among the AND-ed filters.
            if (this.clbBase.CheckedItems.Count > 0)
            {
                Dictionary<string, string> baseitems = new Dictionary<string, string>();
                foreach (CustomCollectionItem item in this.clbBase.CheckedItems)
                {
                    baseitems["'" + item.Object.ToString() + "'"] = " in (select mp_build_materials.material_id from mp_build_materials where mp_build_materials.gid = mp_buildings.gid)";
                }
                param[this.MakeQuery(baseitems, "OR", this)] = "";
            }
            if (this.clbRoof.CheckedItems.Count > 0)
            {
                Dictionary<string, string> baseitems = new Dictionary<string, string>();
                foreach (CustomCollectionItem item in this.clbRoof.CheckedItems)
                {
                    baseitems["'" + item.Object.ToString() + "'"] = " in (select mp_build_materials.material_id from mp_build_materials where mp_build_materials.gid = mp_buildings.gid)";
                }
                param[this.MakeQuery(baseitems, "OR", this)] = "";
            }
            if (this.clbWall.CheckedItems.Count > 0)
            {
                Dictionary<string, string> baseitems = new Dictionary<string, string>();
                foreach (CustomCollectionItem item in this.clbWall.CheckedItems)
                {
                    baseitems["'" + item.Object.ToString() + "'"] = " in (select mp_build_materials.material_id from mp_build_materials where mp_build_materials.gid = mp_buildings.gid)";
                }
                param[this.MakeQuery(baseitems, "OR", this)] = "";
            }
            // The equipment lists work like the material lists, except that their ids go in
            // unquoted because they are numbers.
            if (this.clbEqCanal.CheckedItems.Count > 0)
            {
                Dictionary<string, string> baseitems = new Dictionary<string, string>();
                foreach (CustomCollectionItem item in this.clbEqCanal.CheckedItems)
                {
                    baseitems[item.Object.ToString()] = " in (select MP_BUILD_EQUIPMENTS.equipment_id from MP_BUILD_EQUIPMENTS where MP_BUILD_EQUIPMENTS.gid = mp_buildings.gid)";
                }
                param[this.MakeQuery(baseitems, "OR", this)] = "";
            }
            if (this.clbEqHot.CheckedItems.Count > 0)
            {
                Dictionary<string, string> baseitems = new Dictionary<string, string>();
                foreach (CustomCollectionItem item in this.clbEqHot.CheckedItems)
                {
                    baseitems[item.Object.ToString()] = " in (select MP_BUILD_EQUIPMENTS.equipment_id from MP_BUILD_EQUIPMENTS where MP_BUILD_EQUIPMENTS.gid = mp_buildings.gid)";
                }
                param[this.MakeQuery(baseitems, "OR", this)] = "";
            }
            if (this.clbEqMeal.CheckedItems.Count > 0)
            {
                Dictionary<string, string> baseitems = new Dictionary<string, string>();
                foreach (CustomCollectionItem item in this.clbEqMeal.CheckedItems)
                {
                    baseitems[item.Object.ToString()] = " in (select MP_BUILD_EQUIPMENTS.equipment_id from MP_BUILD_EQUIPMENTS where MP_BUILD_EQUIPMENTS.gid = mp_buildings.gid)";
                }
                param[this.MakeQuery(baseitems, "OR", this)] = "";
            }
            if (this.clbEqWater.CheckedItems.Count > 0)
            {
                Dictionary<string, string> baseitems = new Dictionary<string, string>();
                foreach (CustomCollectionItem item in this.clbEqWater.CheckedItems)
                {
                    baseitems[item.Object.ToString()] = " in (select MP_BUILD_EQUIPMENTS.equipment_id from MP_BUILD_EQUIPMENTS where MP_BUILD_EQUIPMENTS.gid = mp_buildings.gid)";
                }
                param[this.MakeQuery(baseitems, "OR", this)] = "";
            }
            return this.MakeQuery(param, this);
        }

        /// <summary>
        /// Returns the text unchanged when it parses as a decimal under the current culture or the
        /// invariant culture, allowing surrounding spaces, a sign and a decimal point. Otherwise it
        /// returns an empty string. For example, "12.5" passes through the invariant culture even
        /// when the current culture uses a comma, and "1 000" is rejected because thousands
        /// separators are not allowed.
        /// </summary>
        private static string NumberOrEmpty(string text)
        {
            const NumberStyles styles = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint;
            decimal value;
            if (!string.IsNullOrEmpty(text) && (decimal.TryParse(text, styles, CultureInfo.CurrentCulture, out value) || decimal.TryParse(text, styles, CultureInfo.InvariantCulture, out value)))
                return text;
            return string.Empty;
        }

        /// <summary>
        /// Types are matched exactly with GetType, so each branch catches only that exact class.
        /// Radio buttons are not touched, so the parity choice survives a reset. The street combo
        /// and address tree are skipped so the address selection persists. Clearing the house and
        /// sector boxes fires their TextChanged handlers, which re-enable both ranges.
        /// </summary>
        public override void ResetFilter()
        {
            foreach (System.Windows.Forms.Control ctrl in this.Controls)
            {
                if (ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                    (ctrl as System.Windows.Forms.CheckBox).Checked = false;
                if (ctrl.GetType() == typeof(IXDARIA.Core.Controls.ixdariaComboBox))
                {
                    if (ctrl.Name == "cboxStreet")
                        continue;
                    (ctrl as IXDARIA.Core.Controls.ixdariaComboBox).SelectedIndex = -1;
                }
                if (ctrl.GetType() == typeof(IXDARIA.Core.Controls.ixdariaComboTreeBox))
                {
                    if (ctrl.Name == "tvAddr")
                    continue;
                    (ctrl as IXDARIA.Core.Controls.ixdariaComboTreeBox).DataAccessor = null;
                }
                if (ctrl.GetType() == typeof(IXDARIA.Core.Controls.ixdariaNumericTextBox))
                    (ctrl as IXDARIA.Core.Controls.ixdariaNumericTextBox).Clear();
                if (ctrl.GetType() == typeof(System.Windows.Forms.MaskedTextBox))
                    (ctrl as System.Windows.Forms.MaskedTextBox).Clear();
                if (ctrl.GetType() == typeof(System.Windows.Forms.TextBox))
                    (ctrl as System.Windows.Forms.TextBox).Clear();
                if (ctrl.GetType() == typeof(System.Windows.Forms.CheckedListBox))
                    this.SetCheckStateForAll((ctrl as System.Windows.Forms.CheckedListBox),false);
            }
        }

        /// <summary>
        /// Shared by both closed-state boxes. When both end up checked, it clears both and then
        /// re-checks the sender. If the user checks cbClosedOnly while cbNoClosed is on, only
        /// cbClosedOnly stays checked. The nested CheckedChanged calls find the pair not both
        /// checked and do nothing.
        /// </summary>
        private void ClosedBehavior(object sender, EventArgs e)
        {
            if (this.cbNoClosed.Checked && this.cbClosedOnly.Checked)
            {
                this.cbNoClosed.Checked = this.cbClosedOnly.Checked = false;
                var s = (CheckBox)sender;
                s.Checked = !s.Checked;
            }
        }
        
        /// <summary>
        /// Sector boxes are enabled whenever both house boxes are empty. They are disabled only
        /// when the house range has text and the sector boxes are empty. If sector text is already
        /// present, their state is left alone.
        /// </summary>
        private void tbSectorSwitch()
        {
            bool isHouseF = StringUtils.IsNullOrEmpty(this.tbHouseFrom.Text);
            bool isHouseE = StringUtils.IsNullOrEmpty(this.tbHouseTo.Text);

            bool isSectorF = StringUtils.IsNullOrEmpty(this.tbSectorFrom.Text);
            bool isSectorE = StringUtils.IsNullOrEmpty(this.tbSectorTo.Text);

            if (isHouseF && isHouseE)
            {
                this.tbSectorFrom.Enabled = true;
                this.tbSectorTo.Enabled = true;
            }
            else
                if (isSectorF && isSectorE)
                {
                    this.tbSectorFrom.Enabled = false;
                    this.tbSectorTo.Enabled = false;
                }
        }

        /// <summary>
        /// House boxes are enabled only while both sector boxes are empty. Together with
        /// tbSectorSwitch, typing in one range locks the other.
        /// </summary>
        private void sectorChanged()
        {
            string sf = this.tbSectorFrom.Text;
            string se = this.tbSectorTo.Text;
            bool en = true;
            if (StringUtils.IsNullOrEmpty(sf) && StringUtils.IsNullOrEmpty(se))
                en = true;
            else
                en = false;
            this.tbHouseFrom.Enabled = en;
            this.tbHouseTo.Enabled = en;

        }

        private void tbHouseFrom_TextChanged(object sender, EventArgs e)
        {
            this.tbSectorSwitch();
        }

        private void tbHouseTo_TextChanged(object sender, EventArgs e)
        {
            this.tbSectorSwitch();
        }

        private void tbSectorFrom_TextChanged(object sender, EventArgs e)
        {
            this.sectorChanged();
        }

        private void tbSectorTo_TextChanged(object sender, EventArgs e)
        {
            this.sectorChanged();
        }

        /// <summary>
        /// This reacts to selection, not to check state. Selecting the entry with that exact title
        /// enables cbBlockedBuildinds if it is disabled, otherwise it unchecks and disables it, so
        /// repeated selections toggle it. Any other title leaves it unchanged.
        /// </summary>
        private void cbBuildings_SelectedValueChanged(object sender, EventArgs e)
        {

            CustomCollectionItem cci = (CustomCollectionItem)this.cbBuildings.SelectedItem;
            if (cci.Title == "Многоквартирный дом" && !this.cbBlockedBuildinds.Enabled)
            {
                this.cbBlockedBuildinds.Enabled = true;
            }
            else
            {
                if (cci.Title == "Многоквартирный дом")
                {
                    cbBlockedBuildinds.Checked = false;
                    this.cbBlockedBuildinds.Enabled = false;
                }
            }
        }

        /// <summary>
        /// When the tree node changes, the helper records the node, reloads the street list for it
        /// and calls SetOkato again.
        /// </summary>
        private void tvAddr_DataAccessorChanged(object sender, EventArgs e)
        {
            SearchControl.NodeChanged(tvAddr);
            SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
            SearchControl.SetOkato();

        }

        /// <summary>
        /// Each time the panel is shown, it restores the default node and the street held in static
        /// SearchControl.streetid. That value is shared by all code using SearchControl, not kept
        /// per panel.
        /// </summary>
        private void Buildings_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
            SearchControl.SetDefault(tvAddr);
            SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
            SearchControl.SetStreet(cboxStreet, IXDARIA.Core.Search.SearchControl.streetid);
            }
            
        }

        private void Buildings_Load(object sender, EventArgs e)
        {
            SearchControl.SetDefault(tvAddr);
            SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
            SearchControl.SetStreet(cboxStreet, IXDARIA.Core.Search.SearchControl.streetid);
        }

        /// <summary>
        /// SelectedValue is null when nothing is selected, and then the stored street id is kept.
        /// </summary>
        private void cboxStreet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboxStreet.SelectedValue != null)
            {
                IXDARIA.Core.Search.SearchControl.streetid = cboxStreet.SelectedValue.ToString();
                SearchControl.SetOkato();
            }
        }

        /// <summary>
        /// Index 1 refers to position in a list sorted by title, so the row that enables the
        /// residents column depends on the book's titles.
        /// </summary>
        private void cboxAppointment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboxAppointment.SelectedIndex == 1)
            {
                IXDARIA.Core.Search.panelQuery.EnableColumn("Кол-во проживающих");
            }
            else IXDARIA.Core.Search.panelQuery.DisableColumn("Кол-во проживающих");
        }

    }
}
