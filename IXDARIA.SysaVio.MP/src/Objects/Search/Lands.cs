/*
 * Builds the land-plot search filter and keeps its pick lists filled. The constructor names the
 * search and its key field. InitData registers joins and result columns, fills the categories,
 * functions, towns, years, building types and crop tree, sets up the address picker and street box
 * through a separate SearchControl instance, and then resets the inputs. GetQuery turns each
 * filled input into an entry of a column-to-condition dictionary and hands it to the base
 * MakeQuery. The address and street conditions come from static members of
 * IXDARIA.Core.Search.SearchControl, which the street and address handlers here update; btl.Tag
 * holds the crop logic word, and ShowSquare holds the state of the "CultureSquare" column.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Search;

namespace IXDARIA.SysaVio.MP.Objects.Search
{
    /// <summary>
    /// Поиск по земельным участкам
    /// </summary>
    public partial class Lands : SearchControl
    {
        /// <summary>
        /// The "CultureSquare" result column. GetQuery refills its ColumnsArray with one sum
        /// expression per checked crop, keyed by expression with the crop title as value, but only
        /// while ShowSquare is set.
        /// </summary>
        private ViewColumn cultureSquare;
        /// <summary>
        /// Set only by ItemChecked when the "CultureSquare" column is toggled; false until then, so
        /// no square columns are produced.
        /// </summary>
        private bool ShowSquare;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public Lands()
        {
            // Must run first: the base setup below and InitData use the designer-created controls
            // and dataset.
            InitializeComponent();

            base.ID = "IXDARIA.Search.MP.Lands";
            base.TableName = "MP_LANDS";
            // "mp_lands.gid" is the key column of a found row, matching the MP_GENERAL.ID join
            // below.
            this.IDFields.Add("mp_lands.gid");
        }
        /// <summary>
        /// A separate instance used for the address tree and street box helpers; the values
        /// GetQuery reads for address filtering are static members of the same type, so they are
        /// shared.
        /// </summary>
        SearchControl SearchControl = new SearchControl();
        /// <summary>
        /// Метод инициализации данных для компонента поиска
        /// </summary>
        protected override void InitData()
        {
            // Joins are keyed by the table the search starts from, so MP_LANDS can be reached from
            // mp_general or pkniga_farms, or mp_general from MP_LANDS.
            this.Joins.Add("MP_LANDS", "LEFT JOIN mp_general ON MP_LANDS.GID = MP_GENERAL.ID");
            this.Joins.Add("mp_general", @"LEFT JOIN MP_LANDS ON MP_LANDS.GID = MP_GENERAL.ID");
            this.Joins.Add("pkniga_farms", @"left join MP_LANDS on MP_LANDS.farm_id = pkniga_farms.id");

            // Two columns are added on this line: the cadastral number and the address text from
            // get_address_text for the plot's address_ID.
            this.Columns.Add("mp_lands.CADASTRAL_NUMBER", "Кадастровый номер", true);Columns.Add("(select text from get_address_text(mp_lands.address_ID,1))", "Адрес участка");
            this.Columns.Add("BOOK_LANDS_CATEGORIES.TITLE", "Категория земли");
            this.Columns.Add("BOOK_LANDS_FUNCTIONS.TITLE", "Назначение");
            this.Columns.Add("mp_lands.square", "Площадь");
            this.Columns.Add("mp_lands.title", "Наименование");
            // Filled by the lands_cadastre_costs child join, which matches only the current
            // calendar year.
            this.Columns.Add("lands_cadastre_costs.cadastre_cost", "Кадастровая стоимость");
            this.Columns.Add("(select text from GET_REP_HOUSEHOLDS(mp_lands.GID))", "Хозпостройки");
            this.Columns.Add("(select text from GET_LAND_CULTURES(mp_lands.id))", "Культуры");
            // "CultureSquare" is a placeholder key rather than an SQL expression; the real
            // expressions go into its ColumnsArray in GetQuery.
            this.Columns.Add("CultureSquare", "Площадь под культурами");
            this.cultureSquare = this.Columns["CultureSquare"];
            // Starts empty so GetQuery can Clear and Add without a null check.
            this.cultureSquare.ColumnsArray = new Dictionary<string, string>();

            this.ChildJoins.Add("left join VW_LANDS_ADDRESSES on (VW_LANDS_ADDRESSES.LANDS_ID = mp_lands.ID)");
            this.ChildJoins.Add("left join BOOK_LANDS_CATEGORIES on (BOOK_LANDS_CATEGORIES.ID = mp_lands.CATEGORY_ID)");
            this.ChildJoins.Add("left join BOOK_LANDS_FUNCTIONS on (BOOK_LANDS_FUNCTIONS.ID_CODE = mp_lands.FUNCTION_ID)");
            // Matches cost rows by zone, function and the year of current_date. A plot with no
            // cost row for this year gets a null cost, so it fails any cost range in GetQuery.
            this.ChildJoins.Add("left join lands_cadastre_costs on " +
                "(lands_cadastre_costs.zone_id = mp_lands.zone_id and " +
                "lands_cadastre_costs.functions_id = mp_lands.function_id and " +
                "extract(year from current_date) = lands_cadastre_costs.\"YEAR\")");

            // LoadBooks fills the Towns table in dst, which LoadtvAddr passes on to LoadStreet, so
            // this order is kept.
            this.LoadBooks();
            
            LoadtvAddr();


            // ResetFilter sets every ixdariaComboBox except cboxStreet to index -1, so the year is
            // chosen after it.
            this.ResetFilter();

            // Years are loaded in ascending order ("order by 1"), so the last item is the latest
            // year; with years 2019, 2020 and 2021 the index becomes 2.
            if (this.cboxYear.Items.Count > 0)
                this.cboxYear.SelectedIndex = this.cboxYear.Items.Count - 1;

        }

        
        private void LoadtvAddr()
        {
            // The tree is rooted at the AddressItemID parameter, and the same id is passed to
            // SetStreet as the street to show.
            SearchControl.Init(Database);
            SearchControl.InitTree(tvAddr, Parameters["AddressItemID"].ToString()); ;
            SearchControl.SetDefault(tvAddr);
            SearchControl.SetDefault(tvAddr);
            SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
            SearchControl.SetStreet(cboxStreet, Parameters["AddressItemID"].ToString());
            SearchControl.SetOkato();
            // Called directly with a null event; the designer wires no Load event to Lands_Load.
            Lands_Load(this, null);
        }

        /// <summary>
        /// Загрузка данных для списков поиска
        /// </summary>
        private void LoadBooks()
        {
            // One command is reused for the category query and both town queries; it runs on the
            // Database connection and transaction.
            FbCommand cmd = new FbCommand();
            cmd.Connection = Database.Connection;
            cmd.Transaction = Database.Transaction;
            DataTable table = new DataTable();
            cmd.CommandText =
                    @"select id, title from BOOK_LANDS_CATEGORIES order by title";

            FbDataAdapter da = new FbDataAdapter(cmd);
            da.Fill(table);

            this.ctbCategories.DataSource = table;

            this.ctbCategories.Fill(false, true);

            // Reads rbNew and rbOld; rbNew is checked in the designer, so the new directory loads
            // first.
            this.LoadFunction();


            // Towns are the children of AddressItemID whose street flag is not 1, with the title
            // built as name plus ", " plus the short type name.
            cmd.CommandText =
                @"select
                      ai.address_item_id as ID,
                      ai.address_item_parent_id as parent_id,
                      ai.address_item_name||', '||ait.address_item_type_s_name as title
                     from
                      address_item ai
                      left join address_item_type ait on (ait.address_item_type_id = ai.address_item_type_id)
                     where ";


            cmd.CommandText = cmd.CommandText + "ai.address_item_parent_id = @addressItemId" +
                " and ai.address_item_street_flag <> 1 order by title";
            // The parameter stays on cmd, so the fallback query at the item's own id reuses the
            // same value.
            cmd.Parameters.AddWithValue("@addressItemId", this.Parameters["AddressItemID"].ToString());

            FbDataReader reader = cmd.ExecuteReader();
            this.dst.Tables["Towns"].Load(reader);
            reader.Close();

            // If the address item has no non-street children, the item itself is loaded instead.
            // For example, when the parameter is a single settlement, Towns then holds that
            // settlement, provided it is not flagged as a street.
            if (this.dst.Tables["Towns"].Rows.Count == 0)
            {

                cmd.CommandText =
                    @"select
                      ai.address_item_id as ID,
                      ai.address_item_parent_id as parent_id,
                      ai.address_item_name||', '||ait.address_item_type_s_name as title
                     from
                      address_item ai
                      left join address_item_type ait on (ait.address_item_type_id = ai.address_item_type_id)
                     where ";


                cmd.CommandText = cmd.CommandText + "ai.address_item_id = @addressItemId" +
                    " and ai.address_item_street_flag <> 1 order by title";

                reader = cmd.ExecuteReader();
                this.dst.Tables["Towns"].Load(reader);
                reader.Close();

            }



            cmd.Dispose();



            // Runs after cmd is disposed; CreateTree opens its own command.
            this.CreateTree();

            
            // Distinct years of lands_using.add_date in ascending order feed cboxYear, whose text
            // GetQuery uses as the year filter.
            reader = Database.ExecuteSQL("select distinct extract(year from add_date) from lands_using order by 1");

            while (reader.Read())
            {
                this.cboxYear.Items.Add(reader.GetString(0));
            }
            reader.Close();

            // GetQuery reads the checked entries as CustomCollectionItem and uses Object as a
            // building id of category 3.
            FillCLB(clbList, "select id, title from mp_book_buildings where category = 3 order by title");

            
        }

        /// <summary>
        /// Builds the two-level ctbFunctions tree. Top groups are keyed in operDictionary by a code
        /// prefix: for the new directory it is the part up to and including the first '.', so
        /// "12.3" gives "12."; for the old one it is the first two characters. Sub-items are hung
        /// under the group with the same prefix. If two groups share a prefix, the later one takes
        /// the key, and a sub-item with no matching group is dropped.
        /// </summary>
        private void LoadFunction()
        {
            ctbFunctions.Nodes.Clear();
            operDictionary.Clear();
            string super = "";
            string sub = "";
            if (rbNew.Checked)
            {
                super = "select " +
                    " substring(vb.id_code from 1 for (position('.', vb.id_code)))," +
                    " vb.display_title from VW_BOOK_LANDS_FUNCTIONS vb where vb.book_type = 1 and vb.sort_index like '%0000%' order by vb.sort_index";
                sub = "select " +
                    " substring(vb.id_code from 1 for (position('.', vb.id_code)))," +
                    " vb.display_title from VW_BOOK_LANDS_FUNCTIONS vb where vb.book_type = 1 and vb.sort_index not like '%0000%' order by vb.sort_index";
            }
            if (rbOld.Checked)
            {
                super =
                    "select substring(vb.id_code from 1 for 2), vb.display_title " +
                    " from VW_BOOK_LANDS_FUNCTIONS vb where vb.book_type = 0 and vb.sort_index like '%000%' order by vb.sort_index";
                sub =
                    "select substring(vb.id_code from 1 for 2), vb.display_title " +
                    " from VW_BOOK_LANDS_FUNCTIONS vb where vb.book_type = 0 and vb.sort_index not like '%000%' order by vb.sort_index";
            }
            // The group query must be fully read before the sub-item query runs, because the
            // sub-items look up their groups in operDictionary.
            FbCommand cmd = new FbCommand(super, Database.Connection, Database.Transaction);
            FbDataReader read = cmd.ExecuteReader();
            ctbFunctions.Nodes.Clear();
            while (read.Read())
            {
                string id_code = read.GetString(0);
                operDictionary[id_code] = ctbFunctions.Nodes.Add(read.GetString(1));
            }
            read.Close();
            cmd.Dispose();
            read.Dispose();
            cmd = new FbCommand(sub, Database.Connection, Database.Transaction);
            read = cmd.ExecuteReader();
            while (read.Read())
            {
                string id_code = read.GetString(0);
                if (operDictionary.ContainsKey(id_code)) 
                    operDictionary[id_code].Nodes.Add(read.GetString(1));
            }
            read.Close();
            cmd.Dispose();
            read.Dispose();
        }
        /// <summary>
        /// Получение узла, к которому будут добавлены вложенные элементы
        /// </summary>
        /// <param name="id">Группа, к которой принадлежит вид</param>
        /// <returns></returns>
        private TreeNode GetParentNode(string id)
        {
            foreach (TreeNode n in tv.Nodes)
            {
                // A group's code is the first two characters followed by "0000", so item "031200"
                // belongs to the top node tagged "030000".
                if (((CustomCollectionItem)n.Tag).Object.ToString() == id.Substring(0, 2) + "0000")
                    return n;
            }

            // Null means the group is missing, and CreateTree then leaves the item out of the
            // tree.
            return null;

        }

        /// <summary>
        /// Создание дерева для кодов использования земли
        /// </summary>
        private void CreateTree()
        {
            // Ids are at least six-character codes. Those whose characters 3 to 6 are "0000" are
            // groups, and the rest go under their group. Ordering by id puts "030000" before
            // "030100", so each group node exists before its members arrive.
            FbCommand cmd = new FbCommand(
                    @"select id, title from book_lands_using order by id, title",
                    Database.Connection,
                    Database.Transaction);

            FbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                CustomCollectionItem item = new CustomCollectionItem();
                item.Object = reader.GetString(0);
                item.Title = reader.GetString(1);

                if (item.Object.ToString().Substring(2, 4) == "0000")
                    this.tv.Nodes.Add(item.Title).Tag = item;
                else
                {
                    TreeNode parentNode = GetParentNode(item.Object.ToString());

                    if (parentNode != null)
                        parentNode.Nodes.Add(item.Title).Tag = item;
                }
            }
            reader.Close();
            // Expanding shows every crop node; a child checked under a collapsed parent would
            // otherwise be hidden.
            tv.ExpandAll();
        }

        /// <summary>
        /// Метод получения текста условия фильтра
        /// </summary>
        /// <returns></returns>
        public override string GetQuery()
        {
            // Each key is an SQL expression and each value the condition that follows it. A key
            // that is already a full condition gets an empty value.
            Dictionary<string, string> columns = new Dictionary<string, string>();



            // Every "000000" run in the selected code becomes "%", so a code such as "12000000"
            // turns into like '12%' and matches all categories under it.
            if (ctbCategories.DataAccessor != null)
                if (ctbCategories.DataAccessor != System.DBNull.Value)
                    columns["mp_lands.category_id"] = " like '" + ctbCategories.DataAccessor.ToString().Replace("000000", "%") + "'";
            // GetFunctionsQuery returns an already quoted pattern for the selected function node.
            if (this.ctbFunctions.SelectedNode != null)
                columns["mp_lands.function_id"] = " like " + this.GetFunctionsQuery();

            // Either bound alone is enough; the empty bound is passed on to GetLessMoreString as
            // it is.
            if (tbSquareFrom.Text != string.Empty || tbSquareTo.Text != string.Empty)
            {
                columns["mp_lands.square"] = base.GetLessMoreString("mp_lands.square", tbSquareFrom.Text, tbSquareTo.Text);
            }

            if (tbCostFrom.Text != string.Empty || tbCostTo.Text != string.Empty)
            {
                columns["lands_cadastre_costs.cadastre_cost"] = base.GetLessMoreString("lands_cadastre_costs.cadastre_cost", tbCostFrom.Text, tbCostTo.Text);
            }

            // По статич Адресу
            if (IXDARIA.Core.Search.SearchControl.addrQueryStatic != null && !IXDARIA.Core.Search.SearchControl.AllOrNot)
            {
                string value = SearchControl.addrQueryStatic;
                int addresslvl = SearchControl.addresslvl;
                

                    if (!IXDARIA.Core.StringUtils.IsNullOrEmpty(value))
                    {
                        
                        // Address levels 1 and 2 both filter by the okatoforall pattern; any other
                        // level adds no address condition, and AllOrNot being true skips this
                        // block.
                        if (addresslvl == 1)
                        {
                            string a = SearchControl.okatoforall;
                            columns["VW_LANDS_ADDRESSES.okato"] = " like '" + a + "'";
                        }
                        
                        if (addresslvl == 2)
                        {

                            string a = SearchControl.okatoforall;
                            columns["VW_LANDS_ADDRESSES.okato"] = " like '" + a + "'";
                        }
                        
                    }
            }
            // streetid is set by the street box handler and is static, so the last street stored
            // there is used.
            if (IXDARIA.Core.Search.SearchControl.streetid != null)
            {
                columns["VW_LANDS_ADDRESSES.address_item_id"] = " = " + IXDARIA.Core.Search.SearchControl.streetid;
            }

            // Участок
            if (tbSectorFrom.Text != string.Empty || tbSectorTo.Text != string.Empty)
            {
                columns["VW_LANDS_ADDRESSES.SECTOR"] = base.GetLessMoreString("VW_LANDS_ADDRESSES.SECTOR", tbSectorFrom.Text, tbSectorTo.Text);
            }

            // По Кадастровому номеру
            if (tbCadatstre.Text.Trim() != string.Empty)
            {
                // Prefix match with quotes doubled, so "12:3" becomes like '12:3%'. Trim is used
                // only to test for emptiness; the untrimmed text goes into the pattern.
                columns["mp_lands.CADASTRAL_NUMBER"] = " like '" + tbCadatstre.Text.Replace("'", "''") + "%'";
            }
            // Holds the checked crop items from every level of tv.
            CustomCollectionItem[] arrCL = CreateCheckedList(tv.Nodes);

            // Cleared on each call so the square columns match the crops checked now.
            this.cultureSquare.ColumnsArray.Clear();
            if (arrCL.Length > 0)
            {
                Dictionary<string, string> c = new Dictionary<string, string>();
                // Adds one lands_using row per crop record to the query, which the "or" conditions
                // and the archive and year conditions below test.
                base.ChildJoins.Add("left join lands_using on (lands_using.land_id = mp_lands.id)");
                foreach (CustomCollectionItem item in arrCL)
                {
                    // Each key is a quoted using id compared with the joined lands_using row, or with
                    // "and" looked for among all the land's crop rows (of the year, and not archived
                    // unless the archive box is ticked), since one row holds one crop. The
                    // conditions are joined with the word held in btl.Tag, "and" or "or".
                    c["'" + item.Object.ToString() + "'"] = this.btl.Tag.ToString() == "and"
                        ? " in (select lu.using_id from lands_using lu where lu.land_id = mp_lands.id"
                          + (this.cbSearchCulturesInArch.Checked ? "" : " and coalesce(lu.archived,0) = 0")
                          + (this.cboxYear.Text != string.Empty ? " and extract(year from lu.add_date) = " + this.cboxYear.Text : "") + ")"
                        : " = lands_using.using_id";

                    // A checked crop gives one column: the summed square of that crop on the plot,
                    // non-archived rows only, in the chosen year if any. Coalesce turns "no rows"
                    // into 0.
                    if (this.ShowSquare)
                    {
                        string sql = "coalesce((select sum(lu.square) from lands_using lu where lu.using_id = '{0}' and lu.land_id = mp_lands.id and coalesce(lu.archived,0) = 0";


                        if (this.cboxYear.Text != string.Empty)
                            sql = sql + " and extract(year from lu.add_date) = " + this.cboxYear.Text;

                        sql = sql + "),0)";

                        this.cultureSquare.ColumnsArray.Add(string.Format(sql, item.Object), item.Title);
                    }

                }

                // All crop conditions are wrapped in parentheses as one key with an empty value,
                // so they act as one term of the outer query.
                columns["(" + base.MakeQuery(c, this.btl.Tag.ToString(), this) + ")"] = "";

                // Unless the archive box is ticked, only non-archived lands_using rows are kept on
                // the join.
                if (!this.cbSearchCulturesInArch.Checked)
                    columns["coalesce(lands_using.archived,0) = 0"] = "";

                if (this.cboxYear.Text != string.Empty)
                {
                    string Year = this.cboxYear.Text;
                    columns["extract(year from lands_using.add_date) = " + Year] = "";
                }

            }

           

            // Building types are always joined with OR, whatever btl shows: each key is a building
            // id compared with VW_MP_HOUSEHOLDS.BUILDINGS_ID.
            if (clbList.CheckedItems.Count > 0)
            {

                base.ChildJoins.Add("left join VW_MP_HOUSEHOLDS on (VW_MP_HOUSEHOLDS.PARENT_ID = mp_lands.gid)");

                Dictionary<string, string> query = new Dictionary<string, string>();

                foreach (CustomCollectionItem item in clbList.CheckedItems)
                {
                    query[item.Object.ToString()] = " = VW_MP_HOUSEHOLDS.BUILDINGS_ID";
                }

                columns["(" + this.MakeQuery(query, "OR", this) + ")"] = "";
            }

            return base.MakeQuery(columns, this);
        }

        /// <summary>
        /// Finds the id_code whose display title equals the selected node's text. A group node is
        /// widened to a prefix pattern: new codes keep everything up to the first '.', so "12.0"
        /// gives "12.%", and old codes keep four characters plus "%". A sub-item keeps its exact
        /// code.
        /// </summary>
        private string GetFunctionsQuery()
        {
            string sql = "";
            sql = this.Database.ExecuteSQLScalar(string.Format(
                "select vp.id_code from VW_BOOK_LANDS_FUNCTIONS vp where vp.display_title ='{0}'", ctbFunctions.SelectedNode.Text.Replace("'", "''"))).ToString();

            if (ctbFunctions.SelectedNode.Parent == null)
            {
                if (rbNew.Checked) sql = sql.Substring(0, sql.IndexOf('.') + 1) + "%";
                if (rbOld.Checked) sql = sql.Substring(0, 4) + "%";
            }
            else
                sql = this.Database.ExecuteSQLScalar(string.Format(
                    "select vp.id_code from VW_BOOK_LANDS_FUNCTIONS vp where vp.display_title ='{0}'", ctbFunctions.SelectedNode.Text.Replace("'", "''"))).ToString();
            // Quoted because the caller appends it directly after " like ".
            sql = "'" + sql + "'";
            return sql;
        }


        /// <summary>
        /// Recursive: the checked nodes of one level come first, then those of each child level.
        /// Every node's Tag must be the CustomCollectionItem set by CreateTree. A checked group
        /// adds itself and, through tv_AfterCheck, its checked children.
        /// </summary>
        private CustomCollectionItem[] CreateCheckedList(TreeNodeCollection nodes)
        {
            CustomCollectionItem[] arrCL = (from TreeNode x in nodes
                                            where x.Checked
                                            select x.Tag).Cast<CustomCollectionItem>().ToArray<CustomCollectionItem>(); 
            foreach (TreeNode n in nodes)
            {
                if (n.Nodes.Count > 0)
                    arrCL = arrCL.Concat(CreateCheckedList(n.Nodes)).ToArray();
            }
            return arrCL;
        }


        /// <summary>
        /// Метод сброса фильтра
        /// </summary>
        public override void ResetFilter()
        {
            // Types are compared exactly, and only controls placed directly on this control are
            // visited.
            foreach (Control control in this.Controls)
            {             
                if (control.GetType() == typeof(CheckBox))
                {
                    (control as CheckBox).Checked = false;                    
                }
                if (control.GetType() == typeof(ixdariaComboBox))
                {
                    // The street box and the address tree are skipped so the chosen address
                    // survives a reset.
                    if ((control as ixdariaComboBox).Name == "cboxStreet") continue;
                        (control as ixdariaComboBox).SelectedIndex = -1;
                }
                if (control.GetType() == typeof(ixdariaNumericTextBox))
                {
                    (control as ixdariaNumericTextBox).Clear();
                }
                if (control.GetType() == typeof(ixdariaComboTreeBox))
                {
                    if ((control as ixdariaComboTreeBox).Name == "tvAddr") continue;
                        (control as ixdariaComboTreeBox).DataAccessor = null;
                }
                if (control.GetType() == typeof(TreeView))
                {
                    // Only top-level nodes are unchecked here; their children follow through
                    // tv_AfterCheck when a parent's state changes.
                    foreach (TreeNode node in (control as TreeView).Nodes)
                    {
                        node.Checked = false;
                    }
                }
                if (control.GetType() == typeof(CheckedListBox))
                {
                    for (int i = 0; i < (control as CheckedListBox).Items.Count; i++)
                    {
                        (control as CheckedListBox).SetItemChecked(i, false);
                    }
                }
                if (control.GetType() == typeof(TextBox))
                {
                    (control as TextBox).Text = "";
                }
            }
            ctbFunctions.SelectedNode = null;
            // Raises rbNew_CheckedChanged when the old directory was selected, which reloads the
            // function tree.
            rbNew.Checked = true;

        }

        /// <summary>
        /// Обработчик события выбора элемента дерева
        /// </summary>
        private void tv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting a child's Checked raises AfterCheck for that child, so the state cascades
            // through every level below.
            if (e.Node.Nodes.Count > 0)
                foreach (TreeNode n in e.Node.Nodes)
                    n.Checked = e.Node.Checked;
        }

        /// <summary>
        /// Обработчик события выбора типа логки для выбранных типов поля
        /// </summary>
        private void btl_Click(object sender, EventArgs e)
        {
            LinkLabel b = (LinkLabel)sender;
            // GetQuery reads Tag as the logic word; the text only shows it in Russian.
            if (b.Tag.ToString() == "and")
            {
                b.Tag = "or";
                b.Text = "[ ИЛИ ]";
            }
            else
            {
                b.Tag = "and";
                b.Text = "[ И ]";
            }

        }

        /// <summary>
        /// Обработчик события для добавления/удаления площади под культурами
        /// </summary>
        public override void ItemChecked(string id, bool CheckState)
        {
            // id is the key of the toggled result column; other columns are ignored.
            if (id == "CultureSquare")
            {
                this.ShowSquare = CheckState;
            }
        }

        /// <summary>
        /// Обработчик события нажатия на флажок поиска в архиве
        /// </summary>
        private void cbSearchCulturesInArch_CheckedChanged(object sender, EventArgs e)
        {
            cboxYear.Clear();
            // The year box is enabled only while archive search is on.
            cboxYear.Enabled = this.cbSearchCulturesInArch.Checked;
        }

        private void ctbFunctions_DataAccessorChanged(object sender, EventArgs e)
        {
            // With the text cleared the selection is dropped, so GetQuery adds no function
            // condition, since it tests SelectedNode.
            if (StringUtils.IsNullOrEmpty(ctbFunctions.Text))
            {
                ctbFunctions.SelectedNode = null;
            }
        }

        private void ctbCategories_DataAccessorChanged(object sender, EventArgs e)
        {
            // The selected node is dropped when the text is cleared; GetQuery tests DataAccessor
            // rather than SelectedNode for the category.
            if (StringUtils.IsNullOrEmpty(ctbCategories.Text))
            {
                ctbCategories.SelectedNode = null;                
            }
        }

        private void rbNew_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler. rbNew is derived from rbOld, then rbOld from
            // rbNew, so exactly one stays set; the directory is then reloaded and the old function
            // choice cleared.
            rbNew.Checked = !rbOld.Checked;
            rbOld.Checked = !rbNew.Checked;
            this.LoadFunction();
            ctbFunctions.SelectedNode = null;
            ctbFunctions.Text = null;
        }

        private void cboxStreet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboxStreet.SelectedValue != null)
            {
                // SelectedValue is the "id" of the Streets row; storing it in the static streetid
                // makes GetQuery filter by that street.
                SearchControl.streetid = cboxStreet.SelectedValue.ToString();
                SearchControl.SetOkato();
            }
        }

        private void tvAddr_DataAccessorChanged(object sender, EventArgs e)
        {
            // A new address node reloads the streets under it and refreshes the address query and
            // the OKATO value that GetQuery reads.
            SearchControl.NodeChanged(tvAddr);
            SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
            SearchControl.GetAddrQuery(tvAddr);
            SearchControl.SetOkato();
        }

        private void Lands_VisibleChanged(object sender, EventArgs e)
        {
            // On becoming visible, the default address is shown again and the street is restored
            // from the static streetid.
            if (Visible)
            {
                SearchControl.SetDefault(tvAddr);
                SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
                SearchControl.SetStreet(cboxStreet, IXDARIA.Core.Search.SearchControl.streetid);
                
            }
        }

        private void Lands_Load(object sender, EventArgs e)
        {
            // Same steps as Lands_VisibleChanged; LoadtvAddr calls this once during InitData.
            SearchControl.SetDefault(tvAddr);
            SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
            SearchControl.SetStreet(cboxStreet, IXDARIA.Core.Search.SearchControl.streetid);
        }
    }
}
