/*
 * Builds the farm search panel's SQL. The constructor sets the search identity and key field, and
 * InitData registers the result columns and the address join, then loads the lookup tables and the
 * address tree. GetQuery turns the filled-in controls into a dictionary of expression-to-condition
 * pairs and hands it to MakeQuery. A private helper instance of the core search control owns the
 * address tree and the street list, and the event handlers keep it in step when the tree data,
 * street, visibility or exclude-closed box change. The street handler also stores the chosen id
 * that GetQuery filters on, while the text-change handlers keep the sector range and the house,
 * building, corpus and flat ranges from being filled together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Search;

namespace IXDARIA.SysaVio.PKniga.Search
{
    public partial class PKnigaMain : SearchControl
    {
        /// <summary>
        /// This is a separate instance of the core search control, not the base object. Because the
        /// field shares the type's name, every SearchControl.X call in this class goes to this
        /// instance, which holds the address level, the okato helpers and the exclude-closed flag.
        /// </summary>
        private IXDARIA.Core.Search.SearchControl SearchControl = new IXDARIA.Core.Search.SearchControl();

        public PKnigaMain()
        {
            InitializeComponent();

            // ID names this search and TableName is the main table. IDFields lists pkniga_farms.id
            // as the row key.
            ID = "IXDARIA.Search.PKniga.Main";
            TableName = "pkniga_farms";
            IDFields.Add("pkniga_farms.id");
        }
        /// <summary>
        /// Registers the result columns as SQL expressions with captions, then loads the data.
        /// OnRegTypeChanged finds the two registration columns by caption, so a caption change must
        /// be made in both places.
        /// </summary>
        protected override void InitData()
        {
            Columns.Add("pkniga_farms.account_number", "№ ЛС", true);
            Columns.Add("pkniga_farms.book_id", "№ Книги", false);
            Columns.Add("pkniga_farms.book_page", "№ Стр.", false);
            Columns.Add("(select text from get_address_text(pkniga_farms.address_id,1))", "Адрес хозяйства", true);
            // Takes one person from GET_FARM_PERSONS_FOR_FORM with RELATION_ID 0 and is_dark 0 and
            // joins surname, name and patronymic. The coalesce calls are needed because SQL ||
            // with a null part would null the whole name.
            Columns.Add("(select first 1 coalesce(p.surname, '') || ' ' || coalesce(p.name, '') || ' ' ||  coalesce(p.patronymic, '')\r\n                              from GET_FARM_PERSONS_FOR_FORM(pkniga_farms.id) p where p.RELATION_ID = 0 and p.is_dark = 0)", "Записан первым", false);
            Columns.Add("pkniga_farms.ELECTION_DISTRICT", "№ изб. участка");
            // ItemChecked matches this expression character for character. While the column is
            // checked, it adds the pkniga_farm_shifts and book_shifts joins that the expression
            // needs.
            Columns.Add("coalesce((select strdate from datetostring(pkniga_farm_shifts.shift_date)),'')" +
                            "||coalesce(' '||book_shifts.title,'')", "Дата и причина перемещения");
            // Counts the farm's persons who have a birthdate and for whom is_dark returns dark =
            // 0.
            Columns.Add("(select count(p.id) from persons p\r\n                    Left join is_dark(p.id) gg on(1 = 1)\r\n                    where gg.dark = 0\r\n                    and pkniga_farms.id = p.farm_id and p.birthdate is not null)", "Кол-во проживающих в ЛС");
            // Counts the farm's persons whose registration from GET_PERSON_REGISTRATION_SEARCH,
            // called with 1, has no fall date and is still in force today, and whose address
            // compare_addresses reports as matching the farm's. The next column is the same count
            // called with 2.
            Columns.Add("(select count(p.id) from\r\n                        persons p\r\n                        left join GET_PERSON_REGISTRATION_SEARCH(p.id, 1, 0) pr on (1 = 1)" +
             "                         \r\n                        where\r\n                        pr.fall_date is null and p.farm_id = pkniga_farms.id\r\n" +
              "                        and\r\n                        ((pr.date_to >= current_date or pr.date_to is null)\r\n                " +
              "          and\r\n                        (pr.fall_date is null or pr.fall_date >= current_date))\r\n                        and (select res from compare_addresses(pr.address_id, (select x.address_id from pkniga_farms x where x.id = pkniga_farms.id))) = 1)", "Кол-во пост. зарег-х по адресу ЛС", false, true);
            Columns.Add("(select count(p.id) from\r\n                        persons p\r\n                        left join GET_PERSON_REGISTRATION_SEARCH(p.id, 2, 0) pr on (1 = 1)" +
             "                         \r\n                        where\r\n                        pr.fall_date is null and p.farm_id = pkniga_farms.id\r\n" +
              "                        and\r\n                        ((pr.date_to >= current_date or pr.date_to is null)\r\n                " +
              "          and\r\n                        (pr.fall_date is null or pr.fall_date >= current_date))\r\n                        and (select res from compare_addresses(pr.address_id, (select x.address_id from pkniga_farms x where x.id = pkniga_farms.id))) = 1)", "Кол-во врем. зарег-х по адресу ЛС", false, true);
            // Sums square over the lands_item rows whose general_id is the farm id. SQL sum yields
            // null when the farm has no such rows.
            Columns.Add("(select sum(li.square) from lands_item li where li.general_id = pkniga_farms.id)", "Сумма площадей ЗУ хозяйства");
            // Shows only the first 30 characters of the notes.
            Columns.Add("substring(pkniga_farms.notes from 1 for 30)", "Примечание");

            // Added once here because GetQuery filters on VW_FARM_ADDRESSES columns (okato,
            // address item, flat, sector, build, corp and house parity), and those references need
            // this join.
            ChildJoins.Add("left join VW_FARM_ADDRESSES on (pkniga_farms.id = VW_FARM_ADDRESSES.farm_id)");

            // Subscribes to the helper's registration-type event so the two registration count
            // columns are enabled or disabled as it changes.
            SearchControl.RegTypeForPKigaMainChanged += OnRegTypeChanged;

            // LoadBooks fills the dst tables before LoadtvAddr passes dst to LoadStreet.
            // ResetFilter then puts every filter control into its default state.
            LoadBooks();
            LoadtvAddr();
            ResetFilter();
        }

        public override string GetQuery()
        {
            string Par_AddressItemId = Parameters["AddressItemId"].ToString();
            // Keys are SQL expressions and values are the condition text appended to them for
            // MakeQuery. Assigning a key again replaces the earlier condition, and the parity and
            // closed-farm blocks below rely on this.
            Dictionary<string, string> QueryParams = new Dictionary<string, string>();

            if (cboxBookID.Text != string.Empty)
            {
                // Quotes are doubled before the text goes inside the literal, so O'K becomes
                // 'O''K'. The book number must match exactly.
                QueryParams["pkniga_farms.book_id"] = " = '" + cboxBookID.Text.Replace("'", "''") + "'";
            }

            if (tbAccount.Text != string.Empty)
            {
                // The account number is a prefix match: typing 12 gives like '12%'.
                QueryParams["pkniga_farms.account_number"] = " like '" + tbAccount.Text.Replace("'", "''") + "%'";
            }

            if (tbElection.Text != string.Empty)
            {
                QueryParams["pkniga_farms.election_district"] = " = '" + tbElection.Text.Replace("'", "''") + "'";
            }

            if (tbNotes.Text != string.Empty)
            {
                // The notes text may occur anywhere, so the pattern has % on both sides.
                QueryParams["pkniga_farms.notes"] = " like '%" + tbNotes.Text.Replace("'", "''") + "%'";
            }

            if (cbAlf.Checked || cbService.Checked || cbSummer.Checked || cbTemp.Checked)
            {
                if (cbAlf.Checked && cbService.Checked && cbSummer.Checked && cbTemp.Checked && PhysFace)
                {
                    // All four boxes plus PhysFace put the whole predicate into the key and a
                    // single space into the value. This keeps rows whose book_type is null as well
                    // as types 0 to 3.
                    QueryParams["(pkniga_farms.book_type in (0,1,2,3) or pkniga_farms.book_type is null)"] = " ";
                }
                else
                {
                    // Otherwise, each checked box appends its code with a leading comma, and
                    // Substring(1) cuts off the first comma. For example, Alf and Temp checked
                    // give ",0,2", which becomes " in (0,2)".
                    string Str_Book_type = string.Empty;

                    if (cbAlf.Checked)
                    {
                        Str_Book_type = Str_Book_type + ",0";
                    }

                    if (cbService.Checked)
                    {
                        Str_Book_type = Str_Book_type + ",1";
                    }

                    if (cbTemp.Checked)
                    {
                        Str_Book_type = Str_Book_type + ",2";
                    }

                    if (cbSummer.Checked)
                    {
                        Str_Book_type = Str_Book_type + ",3";
                    }

                    if (Str_Book_type != string.Empty)
                    {
                        QueryParams["pkniga_farms.book_type"] = " in (" + Str_Book_type.Substring(1) + ")";
                    }
                }
            }

            // With no box checked, the filter falls back to book_type 5, a value none of the four
            // boxes produces.
            if (!cbAlf.Checked && !cbService.Checked && !cbSummer.Checked && !cbTemp.Checked)
            {
                QueryParams["pkniga_farms.book_type"] = " in (5)";
            }

            // The okato filter applies only when addrQueryStatic has text, AllOrNot is false and
            // the helper's address level is 1 or 2.
            if ((addrQueryStatic != null) && (AllOrNot == false))
            {
                string buStaticStr = addrQueryStatic;
                long buLevel = SearchControl.addresslvl;
                if (!StringUtils.IsNullOrEmpty(buStaticStr))
                {
                    if ((buLevel == 1) || (buLevel == 2))
                    {
                        QueryParams["vw_farm_addresses.okato"] = " like '" + okatoforall + "'";
                    }
                }
            }
     
            // streetid is set by cboxStreet_SelectedIndexChanged. It is concatenated without
            // quotes, so the comparison is numeric.
            if (streetid != null)
            {
                var buStreet = cboxStreet.SelectedValue;
                QueryParams["VW_FARM_ADDRESSES.address_item_id"] = " = " + streetid;
            }
        
            string sql, sql1, sql2, sql3;
            #region ... Кварт ...
            // Each bound is wrapped in strnum_to_int on the server, the same function applied to
            // the view column, so both sides compare as numbers. For example, flats 5 to 10 pass
            // (select num from strnum_to_int('5')) and (select num from strnum_to_int('10')) to
            // GetLessMoreString. Both bounds are passed once either box has text.
            sql = @"(select num from strnum_to_int('{0}'))";
            if (tbFlatFrom.Text != String.Empty || tbFlatTo.Text != String.Empty)
            {
                QueryParams["(select num from strnum_to_int(VW_FARM_ADDRESSES.flat))"] =
                      GetLessMoreString("(select num from strnum_to_int(VW_FARM_ADDRESSES.flat))",
                                    string.Format(sql, tbFlatFrom.Text.Replace("'", "''")), string.Format(sql, tbFlatTo.Text.Replace("'", "''")));
            }
            #endregion
            #region ... Участок ...
            // Same pattern as the flat range, applied to the sector column.
            sql1 = @"(select num from strnum_to_int('{0}'))";
            if (tbSectorFrom.Text != String.Empty || tbSectorTo.Text != String.Empty)
            {
                QueryParams["(select num from strnum_to_int(VW_FARM_ADDRESSES.sector))"] =
                      GetLessMoreString("(select num from strnum_to_int(VW_FARM_ADDRESSES.sector))",
                                    string.Format(sql1, tbSectorFrom.Text.Replace("'", "''")), string.Format(sql1, tbSectorTo.Text.Replace("'", "''")));

            }
            #endregion
            #region ... Строение ... 
            // Same pattern for the building column.
            sql2 = @"(select num from strnum_to_int('{0}'))";
            if (tbBuildFrom.Text != String.Empty || tbBuildTo.Text != String.Empty)
            {
                QueryParams["(select num from strnum_to_int(VW_FARM_ADDRESSES.build))"] =
                      GetLessMoreString("(select num from strnum_to_int(VW_FARM_ADDRESSES.build))",
                                    string.Format(sql2, tbBuildFrom.Text.Replace("'", "''")), string.Format(sql2, tbBuildTo.Text.Replace("'", "''")));
            }
            #endregion
            #region ... Корп ...
            // Same pattern for the corpus column.
            sql3 = @"(select num from strnum_to_int('{0}'))";
            if (tbCorpFrom.Text != String.Empty || tbCorpTo.Text != String.Empty)
            {
                QueryParams["(select num from strnum_to_int(VW_FARM_ADDRESSES.CORP_NUM))"] =
                          GetLessMoreString("(select num from strnum_to_int(VW_FARM_ADDRESSES.CORP_NUM))",
                                        string.Format(sql3, tbCorpFrom.Text.Replace("'", "''")), string.Format(sql3, tbCorpTo.Text.Replace("'", "''")));
            }
            #endregion
            // AddQueryHouse builds the house range itself. It receives the dictionary by ref
            // together with the raw text of both boxes.
            AddQueryHouse(ref QueryParams, "VW_FARM_ADDRESSES", tbHouseFrom.Text, tbHouseTo.Text);

            //money
            if (CheckNullCbox(cboxMoney))
            {
                // Runs only after CheckNullCbox passes for this combo. The id goes into the SQL
                // unquoted.
                QueryParams["pkniga_farms.money_source_id"] = " = " + cboxMoney.SelectedValue.ToString();
            }

            //farmType
            if (CheckNullCbox(cboxFarmType))
            {
                QueryParams["pkniga_farms.farm_type_id"] = " = " + cboxFarmType.SelectedValue.ToString();
            }

            if (CheckNullCbox(cboxShift))
            {
                // The shift type lives in pkniga_farm_shifts, so its join is added to ChildJoins
                // along with the condition that names it. The date block below adds the same join
                // string.
                ChildJoins.Add("left join PKNIGA_FARM_SHIFTS on (pkniga_farm_shifts.farm_id = pkniga_farms.id)");
                QueryParams["pkniga_farm_shifts.shift_type_id"] = " = " + cboxShift.SelectedValue.ToString();
            }

            // Value is nullable on this picker, and ResetFilter sets both pickers to null. The
            // date range therefore applies only after the user picks a date.
            if ((dtpShiftFrom.Value != null) || (dtpShiftTo.Value != null))
            {
                ChildJoins.Add("left join PKNIGA_FARM_SHIFTS on (pkniga_farm_shifts.farm_id = pkniga_farms.id)");
                QueryParams["pkniga_farm_shifts.shift_date"] = GetLessMoreDate(dtpShiftFrom.Value, dtpShiftTo.Value);
            }

            if (cbNoClosed.Checked && !CattleCheck)
            {
                // The subquery takes the farm's newest shift whose type is 2, 5, 6 or 7, and "is
                // null" keeps farms with no such shift. The block is skipped when CattleCheck is
                // set.
                QueryParams["(select first 1 ps.id " +
                                            "from pkniga_farm_shifts ps " +
                                            "where ps.farm_id = pkniga_farms.id " +
                                            "and ps.shift_type_id in (2,5,6,7) order by ps.shift_date desc)"] = " is null";
            }

            if (cbClosedOnly.Checked)
            {
                // This uses the same key as the exclude block. When both boxes are checked, this
                // assignment replaces the exclusion and only "is not null" remains.
                QueryParams["(select first 1 ps.id " +
                                            "from pkniga_farm_shifts ps " +
                                            "where ps.farm_id = pkniga_farms.id " +
                                            "and ps.shift_type_id in (2,5,6,7) order by ps.shift_date desc)"] = " is not null";
            }
            // итоговая фильтрация домов
            //если не заполнено хотя бы одно из полей "№ дома:" и "Участок:"
            if (tbHouseFrom.Text == string.Empty || tbHouseTo.Text == string.Empty ||
                tbSectorFrom.Text == string.Empty || tbSectorTo.Text == string.Empty)
            {
                // This block runs unless all four house and sector boxes are filled. The value
                // carries its own or clause, so the single entry tests house parity or sector
                // parity. For example, Even with empty boxes gives mod(house,2) = 0 or
                // mod(sector,2) = 0. With All selected, neither radio adds anything.
                if (rbHouseEvent.Checked)
                {
                    //Четные дома
                    QueryParams["mod(vw_farm_addresses.house,2)"] = " = 0 or mod(vw_farm_addresses.sector,2) = 0";
                }
                if (rbHouseOdd.Checked)
                {
                    //Нечетные дома
                    QueryParams["mod(vw_farm_addresses.house,2)"] = " <> 0 or mod(vw_farm_addresses.sector,2) <> 0";
                }
            }

            //если введено что-нибудь в поля "№ дома:"
            if (tbHouseFrom.Text != string.Empty || tbHouseTo.Text != string.Empty)
            {
                if (rbHouseEvent.Checked)
                {
                    // When any house box has text, this overwrites the combined condition from
                    // above with a house-only test.
                    QueryParams["mod(vw_farm_addresses.house,2)"] = " = 0";
                }

                if (rbHouseOdd.Checked)
                {
                    QueryParams["mod(vw_farm_addresses.house,2)"] = " <> 0";
                }
            }

            //если введено что-нибудь в поля "Участок:"
            if (tbSectorFrom.Text != string.Empty || tbSectorTo.Text != string.Empty)
            {
                if (rbHouseEvent.Checked)
                {
                    // Sector parity uses its own key, so it is added alongside any house entry
                    // rather than replacing it.
                    QueryParams["mod(vw_farm_addresses.sector,2)"] = " = 0";
                }

                if (rbHouseOdd.Checked)
                {
                    QueryParams["mod(vw_farm_addresses.sector,2)"] = " <> 0";
                }
            }

            // MakeQuery receives the collected conditions and this control.
            return MakeQuery(QueryParams, this);
        }

        private void LoadtvAddr()
        {
            // Initialises the helper with the database and builds the tree from AddressItemID. The
            // starting node is chosen before the street list is loaded for it, and
            // SelectedNodeChangeEvent records that node. PKnigaMain_Load is then called directly:
            // it repeats the default node, street load and street selection using streetid, and
            // builds the address query before SetOkato runs.
            SearchControl.Init(Database);
            SearchControl.InitTree(tvAddr, Parameters["AddressItemID"].ToString());
            SettvAddrSelectedValue();
            SelectedNodeChangeEvent = tvAddr.SelectedNode;
            SearchControl.SetDefault(tvAddr);
            SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
            SearchControl.SetStreet(cboxStreet, Parameters["AddressItemID"].ToString());
            PKnigaMain_Load(this, null);
            SearchControl.SetOkato();
        }

        /// <summary>
        /// Устанавливает выбранный узел в дереве адресов
        /// </summary>
        private void SettvAddrSelectedValue()
        {
            // Runs three count queries in turn and selects a tree node at the first one that finds
            // rows. If AddressItemID has non-street children, level 1 is chosen with an empty
            // name. If the item is itself a non-street item, level 2 is chosen by its id, and if
            // it is a street, level 3 by its id. When none match, no node is chosen here.
            string SelectCountQuery = @"select
                      count(ai.address_item_id)
                     from
                      address_item ai                      
                     where ";

            string CheckIsTown = SelectCountQuery + "ai.address_item_parent_id = " + Parameters["AddressItemID"] +
                                " and ai.address_item_street_flag <> 1";
            if (int.Parse(Database.ExecuteSQLScalar(CheckIsTown).ToString()) != 0)
            {
                SearchControl.FindNodeByLevelAndName("", 1, tvAddr);
                return;
            }
            else
            {
                string CheckIsArea = SelectCountQuery + "ai.address_item_id = " + Parameters["AddressItemID"] +
                                " and ai.address_item_street_flag <> 1";
                if (int.Parse(Database.ExecuteSQLScalar(CheckIsArea).ToString()) != 0)
                {
                    SearchControl.FindNodeByLevelAndName(Parameters["AddressItemID"].ToString(), 2, tvAddr);
                    return;
                }
                else
                {
                    string CheckIsStr = SelectCountQuery + "ai.address_item_id = " + Parameters["AddressItemID"] +
                                " and ai.address_item_street_flag = 1";
                    if (int.Parse(Database.ExecuteSQLScalar(CheckIsStr).ToString()) != 0)
                    {
                        SearchControl.FindNodeByLevelAndName(Parameters["AddressItemID"].ToString(), 3, tvAddr);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Инициализируем выпадающие списки - Книга, Нас. пункт, Источник средств, Тип хозяйства, Тип перемещения
        /// </summary>
        private void LoadBooks()
        {
            cboxBookID.Items.Clear();

            // Book ids are read as strings and added as plain items, so cboxBookID.Text is the
            // value GetQuery compares with book_id.
            FirebirdSql.Data.FirebirdClient.FbDataReader drBooks = Database.ExecuteSQL("SELECT o.ID FROM pkniga_books o order by o.id");
            while (drBooks.Read())
            {
                cboxBookID.Items.Add(drBooks.GetString(0));
            }
            drBooks.Close();
            drBooks.Dispose();


            // title joins the item name and the short type name, separated by a comma and a space.
            string SelectAddressItems = @"select
                      ai.address_item_id as ID,
                      ai.address_item_parent_id as parent_id,
                      ai.address_item_name||', '||ait.address_item_type_s_name as title
                     from
                      address_item ai
                      left join address_item_type ait on (ait.address_item_type_id = ai.address_item_type_id)
                     where ";
            // Towns are first the non-street children of AddressItemID. If there are none, the
            // fallback below loads the item itself, so a settlement passed directly still gives
            // one row.
            string InnerSelect = SelectAddressItems + "ai.address_item_parent_id = " + Parameters["AddressItemID"] +
                                " and ai.address_item_street_flag <> 1 order by title";
            FirebirdSql.Data.FirebirdClient.FbDataReader drTowns = Database.ExecuteSQL(InnerSelect);
            dst.Tables["Towns"].Load(drTowns);
            drTowns.Close();

            if (dst.Tables["Towns"].Rows.Count == 0)
            {
                SelectAddressItems = SelectAddressItems + "ai.address_item_id = " + Parameters["AddressItemID"] +
                                    " and ai.address_item_street_flag <> 1 order by title";
                drTowns = Database.ExecuteSQL(SelectAddressItems);
                dst.Tables["Towns"].Load(drTowns);
                drTowns.Close();
            }

            // drTowns is reused for the Money, FarmType and Shift lookups. These tables are the
            // DataSource of cboxMoney, cboxFarmType and cboxShift, so loading them fills the
            // lists, and Clear is called on each combo right after.
            drTowns = Database.ExecuteSQL("select id, title from BOOK_MONEY_SOURCES order by title");
            dst.Tables["Money"].Load(drTowns);
            drTowns.Close();
            cboxMoney.Clear();

            drTowns = Database.ExecuteSQL("select id, title from BOOK_FARM_TYPE order by title");
            dst.Tables["FarmType"].Load(drTowns);
            drTowns.Close();
            cboxFarmType.Clear();

            drTowns = Database.ExecuteSQL("select id, title from book_shifts order by title");

            dst.Tables["Shift"].Load(drTowns);
            drTowns.Close();
            cboxShift.Clear();

        }
        /// <summary>
        /// Возвращает название населенного пункта или пробел
        /// </summary>
        private string ReturnTownName()
        {
            // Yields the name only when AddressItemID is an item with street_flag 0. Otherwise the
            // scalar is null and ?? substitutes a single space.
            string AddressItemQuery = string.Format("select ai.address_item_name from address_item ai where ai.address_item_id = {0} and ai.address_item_street_flag = 0", Parameters["AddressItemID"].ToString());
            Object isTown = Database.ExecuteSQLScalar(AddressItemQuery) ?? " ";

            AddressItemQuery = string.Format("select ai.address_item_okato from address_item ai where ai.address_item_id = {0}", Parameters["AddressItemID"].ToString());
            // Substring(8) takes everything from index 8 of the okato, so the name becomes a space
            // only when that tail is exactly 000. An 11-character code ending in 000 is such a
            // case.
            if ((Database.ExecuteSQLScalar(AddressItemQuery) ?? " ").ToString().Substring(8) == "000")
            {
                isTown = " ";
            }

            return (isTown.ToString() ?? " ");
        }
        /// <summary>
        /// Сброс фильтра
        /// </summary>
        public override void ResetFilter()
        {
            cboxShift.Clear();
            cboxMoney.Clear();
            cboxBookID.Clear();
            cboxFarmType.Clear();
            // cbAlf is the only book type box left checked, so a search straight after a reset
            // filters book_type in (0).
            cbAlf.Checked = true;
            cbClosedOnly.Checked = false;
            cbNoClosed.Checked = false;
            cbService.Checked = false;
            cbSummer.Checked = false;
            cbTemp.Checked = false;

            tbAccount.Clear();
            tbElection.Clear();

            tbFlatFrom.Clear();
            tbFlatTo.Clear();

            tbSectorFrom.Clear();
            tbSectorTo.Clear();

            tbBuildFrom.Clear();
            tbBuildTo.Clear();

            tbCorpFrom.Clear();
            tbCorpTo.Clear();

            tbHouseFrom.Clear();
            tbHouseTo.Clear();

            // Both pickers are set to null so that GetQuery skips the shift date range until a
            // date is chosen.
            dtpShiftFrom.Value = null;
            dtpShiftTo.Value = null;
        }

        #region установка видимости колонок
        /// <summary>
        /// newValue is matched against 1 to 5. Any other value leaves both columns as they were.
        /// Columns are found by caption, so these strings must equal the captions in InitData.
        /// </summary>
        private void OnRegTypeChanged(int newValue)
        {
            //disable both columns
            if ((newValue == 3) || (newValue == 4))
            {
                panelQuery.DisableColumn("Кол-во пост. зарег-х по адресу ЛС");
                panelQuery.DisableColumn("Кол-во врем. зарег-х по адресу ЛС");
            }
            //для постоянной - enable first, disable second
            if (newValue == 1)
            {
                panelQuery.EnableColumn("Кол-во пост. зарег-х по адресу ЛС");
                panelQuery.DisableColumn("Кол-во врем. зарег-х по адресу ЛС");
            }
            //для временной - enable second, disable first
            if (newValue == 2)
            {
                panelQuery.EnableColumn("Кол-во врем. зарег-х по адресу ЛС");
                panelQuery.DisableColumn("Кол-во пост. зарег-х по адресу ЛС");
            }
            //для всех - enable both
            if (newValue == 5)
            {
                panelQuery.EnableColumn("Кол-во врем. зарег-х по адресу ЛС");
                panelQuery.EnableColumn("Кол-во пост. зарег-х по адресу ЛС");
            }

        }

        #endregion

        public override void ItemChecked(string id, bool CheckState)
        {
            // id is compared with the exact shift column expression from InitData. On check, the
            // pkniga_farm_shifts join is added before book_shifts, because the book_shifts
            // condition refers to pkniga_farm_shifts.
            if ((id == "coalesce((select strdate from datetostring(pkniga_farm_shifts.shift_date)),'')" +
                                "||coalesce(' '||book_shifts.title,'')") & CheckState)
            {
                ChildJoins.Add("left join PKNIGA_FARM_SHIFTS on (pkniga_farm_shifts.farm_id = pkniga_farms.id)");
                ChildJoins.Add("left join book_shifts on (pkniga_farm_shifts.shift_type_id = book_shifts.id)");
            }
            if ((id == "coalesce((select strdate from datetostring(pkniga_farm_shifts.shift_date)),'')" +
                                "||coalesce(' '||book_shifts.title,'')") && !CheckState)
            {
                // On uncheck, each join is removed only if it is present.
                if (ChildJoins.Contains("left join PKNIGA_FARM_SHIFTS on (pkniga_farm_shifts.farm_id = pkniga_farms.id)"))
                {
                    ChildJoins.Remove("left join PKNIGA_FARM_SHIFTS on (pkniga_farm_shifts.farm_id = pkniga_farms.id)");
                }

                if (ChildJoins.Contains("left join book_shifts on (pkniga_farm_shifts.shift_type_id = book_shifts.id)"))
                {
                    ChildJoins.Remove("left join book_shifts on (pkniga_farm_shifts.shift_type_id = book_shifts.id)");
                }
            }
        }

        /// <summary>
        /// The sector boxes are enabled when every house, building, corpus and flat box is empty.
        /// Otherwise they are disabled only while both are empty, so text already typed into a
        /// sector box is never locked.
        /// </summary>
        private void tbSectorSwitch()
        {
            bool IsHouseFromEmpty = StringUtils.IsNullOrEmpty(tbHouseFrom.Text);
            bool IsHouseToEmpty = StringUtils.IsNullOrEmpty(tbHouseTo.Text);
            bool IsBuildFromEmpty = StringUtils.IsNullOrEmpty(tbBuildFrom.Text);
            bool IsBuildToEmpty = StringUtils.IsNullOrEmpty(tbBuildTo.Text);
            bool IsCorpFromEmpty = StringUtils.IsNullOrEmpty(tbCorpFrom.Text);
            bool IsCorpToEmpty = StringUtils.IsNullOrEmpty(tbCorpTo.Text);
            bool IsSectorFromEmpty = StringUtils.IsNullOrEmpty(tbSectorFrom.Text);
            bool IsSectorToEmpty = StringUtils.IsNullOrEmpty(tbSectorTo.Text);
            bool IsFlatFromEmpty = StringUtils.IsNullOrEmpty(tbFlatFrom.Text);
            bool IsFlatToEmpty = StringUtils.IsNullOrEmpty(tbFlatTo.Text);

            if (IsHouseFromEmpty && IsHouseToEmpty && IsBuildFromEmpty && IsBuildToEmpty && 
                IsCorpFromEmpty && IsCorpToEmpty && IsFlatFromEmpty && IsFlatToEmpty)
            {
                tbSectorFrom.Enabled = true;
                tbSectorTo.Enabled = true;
            }
            else
            {
                if (IsSectorFromEmpty && IsSectorToEmpty)
                {
                    tbSectorFrom.Enabled = false;
                    tbSectorTo.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Counterpart of tbSectorSwitch: any text in either sector box disables all house,
        /// building, corpus and flat boxes, and clearing both enables them again. The initial true
        /// is always overwritten.
        /// </summary>
        private void sectorChanged() 
        {
            var SectorFrom = tbSectorFrom.Text;
            var SectorTo = tbSectorTo.Text;
            bool isEmptySectorFrom = true;
            if(StringUtils.IsNullOrEmpty(SectorFrom) && StringUtils.IsNullOrEmpty(SectorTo))
            {
                isEmptySectorFrom = true;
            }
            else
                isEmptySectorFrom = false;


            tbHouseFrom.Enabled = isEmptySectorFrom;
            tbHouseTo.Enabled = isEmptySectorFrom;

            tbBuildFrom.Enabled = isEmptySectorFrom;
            tbBuildTo.Enabled = isEmptySectorFrom;

            tbCorpFrom.Enabled = isEmptySectorFrom;
            tbCorpTo.Enabled = isEmptySectorFrom;

            tbFlatFrom.Enabled = isEmptySectorFrom;
            tbFlatTo.Enabled = isEmptySectorFrom;
        }

        /// <summary>
        /// Each house, building, corpus and flat box re-evaluates, on every edit, whether the
        /// sector range may be used.
        /// </summary>
        private void tbHouseFrom_TextChanged(object sender, EventArgs e)
        {
            tbSectorSwitch();
        }

        private void tbHouseTo_TextChanged(object sender, EventArgs e)
        {
            tbSectorSwitch();
        }

        private void tbBuildFrom_TextChanged(object sender, EventArgs e)
        {
            tbSectorSwitch();
        }

        private void tbBuildTo_TextChanged(object sender, EventArgs e)
        {
            tbSectorSwitch();
        }

        private void tbCorpFrom_TextChanged(object sender, EventArgs e)
        {
            tbSectorSwitch();
        }

        private void tbCorpTo_TextChanged(object sender, EventArgs e)
        {
            tbSectorSwitch();
        }

        private void tbFlatFrom_TextChanged(object sender, EventArgs e)
        {
            tbSectorSwitch();
        }

        private void tbFlatTo_TextChanged(object sender, EventArgs e)
        {
            tbSectorSwitch();
        }

        /// <summary>
        /// Each edit to a sector box re-evaluates whether the house, building, corpus and flat
        /// ranges may be used.
        /// </summary>
        private void tbSectorFrom_TextChanged(object sender, EventArgs e)
        {
            sectorChanged();
        }

        private void tbSectorTo_TextChanged(object sender, EventArgs e)
        {
            sectorChanged();
        }

        private void cboxStreet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue leaves streetid unchanged, so the previous street filter stays
            // in GetQuery.
            if (cboxStreet.SelectedValue != null)
            {
                streetid = cboxStreet.SelectedValue.ToString();
                SearchControl.SetOkato();


            }
        }

        private void PKnigaMain_Load(object sender, EventArgs e)
        {
            // Called from LoadtvAddr with null EventArgs. It restores the default node, reloads
            // the streets for it, reselects streetid and rebuilds the address query through
            // GetAddrQuery.
            SearchControl.SetDefault(tvAddr);
            SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
            SearchControl.SetStreet(cboxStreet, streetid);
            SearchControl.GetAddrQuery(tvAddr);
        }

        private void tvAddr_DataAccessorChanged(object sender, EventArgs e)
        {
            // When the tree's data changes, the helper first updates its node state, then reloads
            // the streets for that node, rebuilds the address query and updates okato, in that
            // order.
            SearchControl.NodeChanged(tvAddr);
            SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
            SearchControl.GetAddrQuery(tvAddr);
            SearchControl.SetOkato();
        }

        private void PKnigaMain_VisibleChanged(object sender, EventArgs e)
        {
            // Acts only when the control becomes visible. It re-applies the default node, reloads
            // the streets and reselects streetid, but does not call GetAddrQuery.
            if (this.Visible)
            {
                SearchControl.SetDefault(tvAddr);
                SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
                SearchControl.SetStreet(cboxStreet, streetid);
            }
        }

        private void cbNoClosed_CheckedChanged(object sender, EventArgs e)
        {

            // Copies the box state into the helper's CbNoClosedCheck on every change, so the
            // helper always sees the current value.
            if (cbNoClosed.Checked)
            {
                SearchControl.CbNoClosedCheck = true;
            }
            else
            {
                SearchControl.CbNoClosedCheck = false;
            }
        }
    }
}
