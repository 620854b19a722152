/*
 * Builds the vehicle filter for MP_TRANSPORT and loads the vehicle type tree it needs. InitData
 * declares columns and joins, then FillTree reads BOOK_CARS twice. Top-level rows become root
 * nodes, keyed in operDictionary by their two-character id prefix, and the other rows go under the
 * root with the same prefix. GetQuery maps each chosen operator to a SQL suffix per column; for
 * the type, GetCarQuery turns the selected node back into BOOK_CARS ids through operDictionary and
 * further queries. TransportCard_Load sets the type operator once the tree exists, and ResetFilter
 * clears everything.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Search;

namespace IXDARIA.Search.Cards.MP.Transport
{
    /// <summary>
    /// Search card for vehicle records. Each condition is a pair: a combo box picks the operator by
    /// index and a text, date or tree control supplies the value. GetQuery turns the chosen pairs
    /// into column filters.
    /// </summary>
    public class TransportCard : SearchControl
    {
        private System.ComponentModel.IContainer components;
        private TextBox tbRegNum;
        private SelectComboBox cbRegNumEquals;
        private Label label1;
        private Label label2;
        private SelectComboBox cbYearEquals;
        /// <summary>
        /// Four-digit masked inputs hold the year bounds; GetQuery parses their Text with
        /// Int32.TryParse.
        /// </summary>
        private MaskedTextBox tbYearBegin;
        private MaskedTextBox tbYearEnd;
        private Label label3;
        private SelectComboBox cbMotorEquals;
        private TextBox tbMotor;
        private Label label4;
        private SelectComboBox cbBodyEquals;
        private TextBox tbBody;
        private Label label5;
        private SelectComboBox cbShassesEquals;
        private TextBox tbShasses;
        private Label label8;
        private SelectComboBox cbSertificateEquals;
        private TextBox tbSertificate;
        private Label label9;
        private SelectComboBox cbDateEquals;
        /// <summary>
        /// These are the date bounds; their Value can be null, which getDate turns into a fixed far
        /// bound.
        /// </summary>
        private ixdariaDateTimePicker tbDateBegin;
        private ixdariaDateTimePicker tbDateEnd;
        private Label label10;
        private SelectComboBox cbStateEquals;
        private Label label11;
        private SelectComboBox cbMarkEquals;
        private TextBox tbName;
        private SelectComboBox cbNameEquals;
        private Label label12;
        /// <summary>
        /// The vehicle type tree is filled by LoadCarTree, and its selected node is read by
        /// GetCarQuery.
        /// </summary>
        private ixdariaComboTreeBox tvMark;

        /// <summary>
        /// Indexes match the items of the text-field combo boxes: 0 "&lt;не задано&gt;", 1 "=", 2
        /// "starts with", 3 "ends with", 4 "contains", 5 IS NULL, 6 IS NOT NULL. Reordering combo
        /// items without reordering these changes the filter. Example: index 2 with "А12" gives "
        /// LIKE 'А12%'".
        /// </summary>
        private String[] templates = new String[] { "", " = '{0}'", " LIKE '{0}%'", 
                                                    " LIKE '%{0}'", " LIKE '%{0}%'", " IS NULL", " IS NOT NULL" };
        /// <summary>
        /// Used by the year and date combos: 1 equal (only {0} is used), 2 BETWEEN {0} AND {1}, 3
        /// and 4 null checks (no arguments are used).
        /// </summary>
        private String[] costs = new String[] { "", " = {0}", " BETWEEN {0} AND {1}", " IS NULL", " IS NOT NULL" };
        /// <summary>
        /// Indexes match cbStateEquals: 1 "исправно" becomes CONDITION_ID = 0 and 2 becomes = 1.
        /// </summary>
        private String[] states = new String[] { "", " = 0", " = 1" };
        /// <summary>
        /// Maps the two-character id prefix of a top-level BOOK_CARS row to its tree node.
        /// LoadCarTree uses it to attach children, and GetCarQuery uses it to find a parent's
        /// prefix.
        /// </summary>
        private Dictionary<string, TreeNode> operDictionary = new Dictionary<string, TreeNode>();

        #region initData
        public TransportCard()
        {
            InitializeComponent();

            // ID and TableName identify this card to the SearchControl base; keep them stable.
            ID = "IXDARIA.Search.MP.Transport";
            TableName = "MP_TRANSPORT";

            IDFields.Add("mp_transport.gid");
        }

        protected override void InitData()
        {
            // Each column pairs a SQL expression with its Russian header; the BOOK_CARS and
            // BOOK_CARS_STATE titles come from the child joins below.
            Columns.Add("BOOK_CARS.TITLE", "Тип транспортного средства");
            Columns.Add("MP_TRANSPORT.ISSUE_YEAR", "Год выпуска");
            Columns.Add("MP_TRANSPORT.MOTOR_NUMBER", "Номер двигателя");
            Columns.Add("MP_TRANSPORT.BODY_NUMBER", "Номер кузова");
            Columns.Add("MP_TRANSPORT.CHASSIS_NUMBER", "Номер шасси");
            Columns.Add("MP_TRANSPORT.STATE_NUMBER", "Регистрационный знак");
            Columns.Add("BOOK_CARS_STATE.TITLE", "Состояние");
            Columns.Add("MP_TRANSPORT.TITLE", "Наименование");
            // Series and number are joined with a space into one column.
            Columns.Add("MP_TRANSPORT.LOG_SERIES || ' '|| MP_TRANSPORT.LOG_NUMBER", "Серия и номер тех. паспорта");


            // Keys name the table the search starts from; each key gives the join that brings
            // MP_TRANSPORT in from that table.
            Joins.Add("MP_GENERAL", "LEFT JOIN MP_TRANSPORT ON MP_TRANSPORT.GID = MP_GENERAL.ID");
            Joins.Add("pkniga_farms", "left join mp_transport on mp_transport.farm_id = pkniga_farms.id");
            // These joins bring in the type and state titles shown in the columns, matched by
            // BOOK_CARS_ID and CONDITION_ID.
            ChildJoins.Add("LEFT JOIN BOOK_CARS ON MP_TRANSPORT.BOOK_CARS_ID = BOOK_CARS.ID");
            ChildJoins.Add("LEFT JOIN BOOK_CARS_STATE ON MP_TRANSPORT.CONDITION_ID = BOOK_CARS_STATE.ID");
            // The tree has to be filled here, because GetCarQuery and TransportCard_Load rely on
            // its nodes and on operDictionary.
            FillTree();
        }
        #endregion


        #region SearchControl
        /// <summary>
        /// Returns an empty string when no operator is chosen. Otherwise it builds a dictionary of
        /// column to SQL condition suffix and hands it to MakeQuery.
        /// </summary>
        public override string GetQuery()
        {
            // Combo indexes are 0 or more once loaded, so a zero sum means every operator is "<не
            // задано>".
            if ((cbBodyEquals.SelectedIndex + cbDateEquals.SelectedIndex + cbMarkEquals.SelectedIndex +
                 cbMotorEquals.SelectedIndex + cbRegNumEquals.SelectedIndex + cbSertificateEquals.SelectedIndex +
                 cbShassesEquals.SelectedIndex + cbStateEquals.SelectedIndex + cbYearEquals.SelectedIndex + cbNameEquals.SelectedIndex) == 0)
            {
                return String.Empty;
            }

            Dictionary<String, String> dic;

            dic = new Dictionary<String, String>();

            if (cbBodyEquals.SelectedIndex > 0)
            {
                // Text fields use templates with the escaped value in {0}; for the null checks the
                // value is ignored.
                dic["MP_TRANSPORT.BODY_NUMBER"] = String.Format(templates[cbBodyEquals.SelectedIndex], EscapeValue(tbBody.Text));
            }
            if (cbDateEquals.SelectedIndex > 0)
            {
                // Both bounds are always formatted, but costs index 1 uses only the start, and 3
                // and 4 use neither. getDate adds the quotes that the costs patterns lack.
                // Example: between 15.06.2017 and an empty end gives " BETWEEN '2017-06-15' AND
                // '3000-01-01'".
                dic["MP_TRANSPORT.REGISTRY_DATE"] = String.Format(costs[cbDateEquals.SelectedIndex], getDate(tbDateBegin.Value, true), getDate(tbDateEnd.Value, false));
            }
            // cbMarkEquals has its own layout: 1 is a tree selection, 2 is IS NULL, 3 is IS NOT
            // NULL. It does not use the costs array.
            if (cbMarkEquals.SelectedIndex == 1)
            {
                // GetCarQuery returns an empty string when no node is selected, and that empty
                // suffix is still stored for the column.
                dic["MP_TRANSPORT.BOOK_CARS_ID"] = GetCarQuery();
            }
            else if (cbMarkEquals.SelectedIndex > 1)
            {
                // Index 2 gives IS NULL and 3 gives IS NOT NULL; the tree selection is ignored.
                dic["MP_TRANSPORT.BOOK_CARS_ID"] = cbMarkEquals.SelectedIndex == 2 ? " IS NULL" : " IS NOT NULL";
            }

            if (cbMotorEquals.SelectedIndex > 0)
            {
                dic["MP_TRANSPORT.MOTOR_NUMBER"] = String.Format(templates[cbMotorEquals.SelectedIndex], EscapeValue(tbMotor.Text));
            }
            if (cbRegNumEquals.SelectedIndex > 0)
            {
                // STATE_NUMBER is the column shown under the registration plate header in
                // InitData.
                dic["MP_TRANSPORT.STATE_NUMBER"] = String.Format(templates[cbRegNumEquals.SelectedIndex], EscapeValue(tbRegNum.Text));
            }
            if (cbSertificateEquals.SelectedIndex > 0)
            {
                // CERTIFICATE is filtered on but is not among the result columns.
                dic["MP_TRANSPORT.CERTIFICATE"] = String.Format(templates[cbSertificateEquals.SelectedIndex], EscapeValue(tbSertificate.Text));
            }
            if (cbShassesEquals.SelectedIndex > 0)
            {
                dic["MP_TRANSPORT.CHASSIS_NUMBER"] = String.Format(templates[cbShassesEquals.SelectedIndex], EscapeValue(tbShasses.Text));
            }
            if (cbStateEquals.SelectedIndex > 0)
            {
                dic["MP_TRANSPORT.CONDITION_ID"] = states[cbStateEquals.SelectedIndex];

            }

            if (cbYearEquals.SelectedIndex > 0)
            {
                Int32 b;
                Int32 e = 0;
                // A blank or partial year leaves the BETWEEN side open. A missing start becomes
                // Int32.MinValue and a missing end becomes Int32.MaxValue. Example: "" to "2010"
                // gives BETWEEN -2147483648 AND 2010.
                if (!Int32.TryParse(tbYearBegin.Text, out b))
                {
                    b = Int32.MinValue;
                }
                if (!Int32.TryParse(tbYearEnd.Text, out e))
                {
                    e = Int32.MaxValue;
                }
                // Index 1 uses only b, so "equal" with 2005 gives " = 2005"; indexes 3 and 4
                // ignore both values.
                dic["MP_TRANSPORT.ISSUE_YEAR"] = String.Format(costs[cbYearEquals.SelectedIndex], b, e);

            }

            if (cbNameEquals.SelectedIndex > 0)
            {
                dic["MP_TRANSPORT.TITLE"] = String.Format(templates[cbNameEquals.SelectedIndex], EscapeValue(tbName.Text));
            }

            // Only columns whose operator is above 0 are in the dictionary passed to MakeQuery.
            return MakeQuery(dic, this);
        }

        /// <summary>
        /// Returns every operator to index 0 and clears the values. The SelectedIndexChanged
        /// handlers then disable the inputs.
        /// </summary>
        public override void ResetFilter()
        {
            cbBodyEquals.SelectedIndex = cbDateEquals.SelectedIndex = cbMarkEquals.SelectedIndex = cbMotorEquals.SelectedIndex = cbRegNumEquals.SelectedIndex =
            cbSertificateEquals.SelectedIndex = cbShassesEquals.SelectedIndex = cbStateEquals.SelectedIndex = cbYearEquals.SelectedIndex = cbNameEquals.SelectedIndex = 0;

            tbBody.Text = tbMotor.Text = tbRegNum.Text = tbSertificate.Text = tbShasses.Text = tbYearBegin.Text = tbYearEnd.Text = String.Empty;

            // Null is a valid picker value here, and getDate maps it back to the default bounds.
            tbDateBegin.Value = tbDateEnd.Value = null;

            // Clearing the selection makes GetCarQuery return an empty string until a node is
            // picked again.
            tvMark.SelectedNode = null;
            tvMark.DataAccessor = null;
            CheckNodes(CheckModel.Clear, tvMark.Nodes);
        }
        #endregion


        #region HelpFunction

        /// <summary>
        /// Заполняет дерево типов ТС
        /// </summary>
        private void FillTree()
        {
            tvMark.Nodes.Clear();
            LoadCarTree();
        }
        /// <summary>
        /// Подгружает типы ТС в дерево на основе транспортного справочника
        /// </summary>
        private void LoadCarTree()
        {
            // Top-level types are rows whose id ends in "0000". Their first two characters become
            // the group key.
            FbCommand command = new FbCommand("select substring(bc.id from 1 for 2), bc.title from BOOK_CARS bc where bc.id like '%0000' order by bc.id", Database.Connection, Database.Transaction);
            // Both reads run on the base's connection and current transaction.
            FbDataReader cars = command.ExecuteReader();
            tvMark.Nodes.Clear();

            while (cars.Read())
            {
                string id = cars.GetString(0);
                // Nodes.Add returns the new node, which is stored under its prefix. If two
                // top-level rows share a prefix, the later one overwrites the entry and only it
                // receives children.
                operDictionary[id] = tvMark.Nodes.Add(cars.GetString(1));
            }

            cars.Close();
            command.Dispose();
            cars.Dispose();

            // Second pass, for child rows. A child goes under the parent with the same
            // two-character prefix. Children with no such parent are not shown. The parents must
            // be loaded first.
            command = new FbCommand("select substring(bc.id from 1 for 2), bc.title from BOOK_CARS bc where bc.id not like '%0000' order by bc.id", Database.Connection, Database.Transaction);
            cars = command.ExecuteReader();

            while (cars.Read())
            {
                // Only the prefix of a child's id is read, so child nodes keep their titles but no
                // ids, and GetCarQuery has to look them up by title.
                string id = cars.GetString(0);
                if (operDictionary.ContainsKey(id))
                {
                    // Rows are read in id order, so children appear under their parent sorted by
                    // id.
                    operDictionary[id].Nodes.Add(cars.GetString(1));
                }
            }

            cars.Close();
            command.Dispose();
            cars.Dispose();
        }
        /// <summary>
        /// Возвращает дату в законченном виде
        /// </summary>
        /// <param name="date">Дата</param>
        /// <param name="isMin">Минимальная</param>
        private string getDate(Object date, Boolean isMin)
        {
            // A missing date becomes an outer bound, '1900-01-01' for the start and '3000-01-01'
            // for the end, which leaves that side of BETWEEN open.
            if (date == null)
            {
                return isMin ? "'1900-01-01'" : "'3000-01-01'";
            }
            // A non-null value is cast to DateTime, so the picker must hand back a DateTime or
            // null.
            DateTime d = (DateTime)date;
            // The "u" format gives "yyyy-MM-dd HH:mm:ssZ", and the split keeps only the date.
            // Example: 15.06.2017 14:30 becomes '2017-06-15'.
            return "'" + d.ToString("u").Split(' ')[0] + "'";
        }

        /// <summary>
        /// Экранирует кавычки в значении для строкового литерала
        /// </summary>
        /// <param name="value">Значение</param>
        private string EscapeValue(string value)
        {
            // Doubling single quotes keeps the value inside the '...' literal. Example: O'Neil
            // becomes O''Neil. Null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Прдобавляет выделенный пункт дерева в фильтр
        /// </summary>
        /// <returns>Строка с типом ТС, для добавления в фильтр</returns>
        private string GetCarQuery()
        {
            string res = "";
            // No selection gives an empty string, not an IN list.
            if (tvMark.SelectedNode == null)
            {
                return res;
            }
            // A top-level node stands for its whole group. Every id with the group's prefix is
            // listed, including the parent row itself.
            if (tvMark.SelectedNode.Parent == null)
            {
                // The root's prefix is found by a reverse lookup in operDictionary; an unknown
                // node gives an empty string and no filter text.
                string Id = GetKeyFromValue(tvMark.SelectedNode);
                if (Id == "")
                {
                    return res;
                }
                FbCommand cards = new FbCommand("select bc.id from book_cars bc where bc.id like @prefix",
                    Database.Connection, Database.Transaction);
                // Example: prefix "03" becomes the pattern "03%".
                cards.Parameters.AddWithValue("@prefix", Id.ToString() + "%");
                // The prefix is passed as a parameter, so the node text never enters the SQL
                // directly.
                FbDataReader rd = cards.ExecuteReader();
                while (rd.Read())
                {
                    string carId = rd.GetString(0);
                    if (res == "")
                    {
                        res = carId;
                    }
                    else
                    {
                        // The ids are joined without quotes. Example: "030000, 030100".
                        res = res + ", " + carId;
                    }
                }
                rd.Close();
                cards.Dispose();
                rd.Dispose();
            }
            else
            {
                // A child node holds only its title, so its id is looked up by title.
                // ExecuteScalar takes the first match if titles repeat.
                FbCommand titleCommand = new FbCommand("select bc.id from book_cars bc where bc.title = @title",
                    Database.Connection, Database.Transaction);
                titleCommand.Parameters.AddWithValue("@title", tvMark.SelectedNode.Text);
                res = titleCommand.ExecuteScalar().ToString();
                titleCommand.Dispose();
            }
            // Both branches end in the same IN form. Example: a child with id 030100 gives " in
            // (030100)".
            res = " in (" + res + ")";
            return res;

        }
        /// <summary>
        /// Возвращает ключ узла дерева, при отсутствии такового - пустую строку
        /// </summary>
        /// <param name="valueVar">Узел дерева</param>
        private string GetKeyFromValue(TreeNode valueVar)
        {
            // This is a linear search by node reference over the root entries. Child nodes are not
            // in the dictionary, so they always give an empty string.
            foreach (string i in operDictionary.Keys)
            {
                if (operDictionary[i] == valueVar)
                    return i;
            }
            return "";
        }

        /// <summary>
        /// Формирует перечень отмеченных узлов дерева
        /// </summary>
        /// <param name="tnc">Коллекция дерева</param>
        /// <param name="Checked">Родитель элемента отмечен</param>
        private TreeNode[] getCheckedNodes(TreeNodeCollection tnc, Boolean Checked = false)
        {
            // Recursively collects the checked leaves plus every node that has a checked ancestor.
            List<TreeNode> res = new List<TreeNode>();
            foreach (TreeNode node in tnc)
            {
                // Checked means an ancestor is checked, so the node is included whatever its own
                // state.
                if (Checked)
                {
                    res.Add(node);
                }
                if (node.Nodes.Count > 0)
                {
                    // A parent passes its own check state down. Checking a parent therefore
                    // selects its whole subtree, but not the parent itself unless one of its own
                    // ancestors is checked.
                    res.AddRange(getCheckedNodes(node.Nodes, node.Checked | Checked));
                }
                else if (node.Checked)
                {
                    res.Add(node);
                }
            }
            // A checked leaf under a checked parent is added twice, once from each branch above;
            // Distinct keeps one copy.
            return res.Distinct().ToArray();
        }

        #endregion

        #region Events
        private void cbRegNumEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 5 and 6 are null checks, so they take no text and the box is disabled.
            tbRegNum.Enabled = cbRegNumEquals.SelectedIndex != 0 && cbRegNumEquals.SelectedIndex != 5 && cbRegNumEquals.SelectedIndex != 6;
            if (tbRegNum.Enabled)
            {
                tbRegNum.Select();
            }
        }

        private void cbYearEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The start year is used for "равен" and "между"; the end year only for "между".
            tbYearBegin.Enabled = (cbYearEquals.SelectedIndex == 1 || cbYearEquals.SelectedIndex == 2);
            tbYearEnd.Enabled = (cbYearEquals.SelectedIndex == 2);
            if (tbYearBegin.Enabled)
            {
                tbYearBegin.Select();
            }
        }

        private void cbMotorEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This follows the same rule as the registration number: the text box is used only for
            // indexes 1 to 4.
            tbMotor.Enabled = cbMotorEquals.SelectedIndex != 0 && cbMotorEquals.SelectedIndex != 5 && cbMotorEquals.SelectedIndex != 6;
            if (tbMotor.Enabled)
            {
                tbMotor.Select();
            }
        }

        private void cbBodyEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbBody.Enabled = cbBodyEquals.SelectedIndex != 0 && cbBodyEquals.SelectedIndex != 5 && cbBodyEquals.SelectedIndex != 6;
            if (tbBody.Enabled)
            {
                tbBody.Select();
            }
        }

        private void cbShassesEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbShasses.Enabled = cbShassesEquals.SelectedIndex != 0 && cbShassesEquals.SelectedIndex != 5 && cbShassesEquals.SelectedIndex != 6;
            if (tbShasses.Enabled)
            {
                tbShasses.Select();
            }
        }

        private void cbSertificateEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbSertificate.Enabled = cbSertificateEquals.SelectedIndex != 0 && cbSertificateEquals.SelectedIndex != 5 && cbSertificateEquals.SelectedIndex != 6;
            if (tbSertificate.Enabled)
            {
                tbSertificate.Select();
            }
        }

        private void cbDateEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This uses the same split as the year: the start serves equal and between, the end
            // only between.
            tbDateBegin.Enabled = (cbDateEquals.SelectedIndex == 1 || cbDateEquals.SelectedIndex == 2);
            tbDateEnd.Enabled = (cbDateEquals.SelectedIndex == 2);
            if (tbDateBegin.Enabled)
            {
                tbDateBegin.Select();
            }
        }

        private void cbMarkEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tree is active only for "из списка". The other choices filter on null or not
            // null.
            tvMark.Enabled = cbMarkEquals.SelectedIndex == 1;
            if (tvMark.Enabled)
            {
                tvMark.Select();
            }
        }

        private void cbNameEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbName.Enabled = cbNameEquals.SelectedIndex != 0 && cbNameEquals.SelectedIndex != 5 && cbNameEquals.SelectedIndex != 6;
            if (tbName.Enabled)
            {
                tbName.Select();
            }
        }

        private void TransportCard_Load(object sender, EventArgs e)
        {
            // Runs after InitData has filled the tree. It scrolls to the first group and starts
            // the type filter at "<не задано>".
            if (tvMark.Nodes.Count > 0)
            {
                tvMark.Nodes[0].EnsureVisible();
            }
            if (cbMarkEquals.Items.Count > 1)
            {
                // If the combo is still at -1, this change raises
                // cbMarkEquals_SelectedIndexChanged, which disables the tree.
                cbMarkEquals.SelectedIndex = 0;
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, and every value input starts disabled. The Items
        /// order of each operator combo is the index layout that templates, costs, states and the
        /// cbMarkEquals branch depend on. cbStateEquals gets no SelectedIndexChanged handler
        /// because it has no value input.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbRegNum = new TextBox();
            this.cbRegNumEquals = new SelectComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cbYearEquals = new SelectComboBox();
            this.tbYearBegin = new MaskedTextBox();
            this.tbYearEnd = new MaskedTextBox();
            this.label3 = new Label();
            this.cbMotorEquals = new SelectComboBox();
            this.tbMotor = new TextBox();
            this.label4 = new Label();
            this.cbBodyEquals = new SelectComboBox();
            this.tbBody = new TextBox();
            this.label5 = new Label();
            this.cbShassesEquals = new SelectComboBox();
            this.tbShasses = new TextBox();
            this.label8 = new Label();
            this.cbSertificateEquals = new SelectComboBox();
            this.tbSertificate = new TextBox();
            this.label9 = new Label();
            this.cbDateEquals = new SelectComboBox();
            this.tbDateBegin = new ixdariaDateTimePicker();
            this.tbDateEnd = new ixdariaDateTimePicker();
            this.label10 = new Label();
            this.cbStateEquals = new SelectComboBox();
            this.label11 = new Label();
            this.cbMarkEquals = new SelectComboBox();
            this.tbName = new TextBox();
            this.cbNameEquals = new SelectComboBox();
            this.label12 = new Label();
            this.tvMark = new ixdariaComboTreeBox();
            this.SuspendLayout();
            // 
            // tbRegNum
            // 
            this.tbRegNum.Enabled = false;
            this.tbRegNum.Location = new Point(289, 32);
            this.tbRegNum.MinimumSize = new Size(135, 4);
            this.tbRegNum.Name = "tbRegNum";
            this.tbRegNum.Size = new Size(183, 20);
            this.tbRegNum.TabIndex = 2;
            // 
            // cbRegNumEquals
            // 
            this.cbRegNumEquals.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbRegNumEquals.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRegNumEquals.FormattingEnabled = true;
            this.cbRegNumEquals.Items.AddRange(new object[] { "<не задано>", "равен", "начинается с", "заканчивается на", "содержит", "пустой", "не пустой" });
            this.cbRegNumEquals.Location = new Point(169, 32);
            this.cbRegNumEquals.Name = "cbRegNumEquals";
            this.cbRegNumEquals.Size = new Size(114, 21);
            this.cbRegNumEquals.TabIndex = 1;
            this.cbRegNumEquals.SelectedIndexChanged += new EventHandler(this.cbRegNumEquals_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(38, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(125, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Регистрационный знак";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(92, 87);
            this.label2.Name = "label2";
            this.label2.Size = new Size(71, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Год выпуска";
            // 
            // cbYearEquals
            // 
            this.cbYearEquals.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbYearEquals.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbYearEquals.FormattingEnabled = true;
            this.cbYearEquals.Items.AddRange(new object[] { "<не задано>", "равен", "между", "пустой", "не пустой" });
            this.cbYearEquals.Location = new Point(169, 84);
            this.cbYearEquals.Name = "cbYearEquals";
            this.cbYearEquals.Size = new Size(114, 21);
            this.cbYearEquals.TabIndex = 4;
            this.cbYearEquals.SelectedIndexChanged += new EventHandler(this.cbYearEquals_SelectedIndexChanged);
            // 
            // tbYearBegin
            // 
            this.tbYearBegin.Enabled = false;
            this.tbYearBegin.Location = new Point(289, 84);
            this.tbYearBegin.Mask = "9999";
            this.tbYearBegin.Name = "tbYearBegin";
            this.tbYearBegin.Size = new Size(35, 20);
            this.tbYearBegin.TabIndex = 5;
            // 
            // tbYearEnd
            // 
            this.tbYearEnd.Enabled = false;
            this.tbYearEnd.Location = new Point(330, 84);
            this.tbYearEnd.Mask = "9999";
            this.tbYearEnd.Name = "tbYearEnd";
            this.tbYearEnd.Size = new Size(35, 20);
            this.tbYearEnd.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(67, 113);
            this.label3.Name = "label3";
            this.label3.Size = new Size(96, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Номер двигателя";
            // 
            // cbMotorEquals
            // 
            this.cbMotorEquals.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbMotorEquals.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMotorEquals.FormattingEnabled = true;
            this.cbMotorEquals.Items.AddRange(new object[] { "<не задано>", "равен", "начинается с", "заканчивается на", "содержит", "пустой", "не пустой" });
            this.cbMotorEquals.Location = new Point(169, 110);
            this.cbMotorEquals.Name = "cbMotorEquals";
            this.cbMotorEquals.Size = new Size(114, 21);
            this.cbMotorEquals.TabIndex = 8;
            this.cbMotorEquals.SelectedIndexChanged += new EventHandler(this.cbMotorEquals_SelectedIndexChanged);
            // 
            // tbMotor
            // 
            this.tbMotor.Enabled = false;
            this.tbMotor.Location = new Point(289, 110);
            this.tbMotor.MinimumSize = new Size(135, 4);
            this.tbMotor.Name = "tbMotor";
            this.tbMotor.Size = new Size(183, 20);
            this.tbMotor.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(84, 139);
            this.label4.Name = "label4";
            this.label4.Size = new Size(79, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Номер кузова";
            // 
            // cbBodyEquals
            // 
            this.cbBodyEquals.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbBodyEquals.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBodyEquals.FormattingEnabled = true;
            this.cbBodyEquals.Items.AddRange(new object[] { "<не задано>", "равен", "начинается с", "заканчивается на", "содержит", "пустой", "не пустой" });
            this.cbBodyEquals.Location = new Point(169, 136);
            this.cbBodyEquals.Name = "cbBodyEquals";
            this.cbBodyEquals.Size = new Size(114, 21);
            this.cbBodyEquals.TabIndex = 11;
            this.cbBodyEquals.SelectedIndexChanged += new EventHandler(this.cbBodyEquals_SelectedIndexChanged);
            // 
            // tbBody
            // 
            this.tbBody.Enabled = false;
            this.tbBody.Location = new Point(289, 136);
            this.tbBody.MinimumSize = new Size(135, 4);
            this.tbBody.Name = "tbBody";
            this.tbBody.Size = new Size(183, 20);
            this.tbBody.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(87, 165);
            this.label5.Name = "label5";
            this.label5.Size = new Size(76, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Номер шасси";
            // 
            // cbShassesEquals
            // 
            this.cbShassesEquals.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbShassesEquals.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbShassesEquals.FormattingEnabled = true;
            this.cbShassesEquals.Items.AddRange(new object[] { "<не задано>", "равен", "начинается с", "заканчивается на", "содержит", "пустой", "не пустой" });
            this.cbShassesEquals.Location = new Point(169, 162);
            this.cbShassesEquals.Name = "cbShassesEquals";
            this.cbShassesEquals.Size = new Size(114, 21);
            this.cbShassesEquals.TabIndex = 14;
            this.cbShassesEquals.SelectedIndexChanged += new EventHandler(this.cbShassesEquals_SelectedIndexChanged);
            // 
            // tbShasses
            // 
            this.tbShasses.Enabled = false;
            this.tbShasses.Location = new Point(289, 162);
            this.tbShasses.MinimumSize = new Size(135, 4);
            this.tbShasses.Name = "tbShasses";
            this.tbShasses.Size = new Size(183, 20);
            this.tbShasses.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(3, 192);
            this.label8.Name = "label8";
            this.label8.Size = new Size(160, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Свидетельство о регистрации";
            // 
            // cbSertificateEquals
            // 
            this.cbSertificateEquals.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbSertificateEquals.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSertificateEquals.FormattingEnabled = true;
            this.cbSertificateEquals.Items.AddRange(new object[] { "<не задано>", "равно", "начинается с", "заканчивается на", "содержит", "пустое", "не пустое" });
            this.cbSertificateEquals.Location = new Point(169, 189);
            this.cbSertificateEquals.Name = "cbSertificateEquals";
            this.cbSertificateEquals.Size = new Size(114, 21);
            this.cbSertificateEquals.TabIndex = 23;
            this.cbSertificateEquals.SelectedIndexChanged += new EventHandler(this.cbSertificateEquals_SelectedIndexChanged);
            // 
            // tbSertificate
            // 
            this.tbSertificate.Enabled = false;
            this.tbSertificate.Location = new Point(289, 189);
            this.tbSertificate.MinimumSize = new Size(135, 4);
            this.tbSertificate.Name = "tbSertificate";
            this.tbSertificate.Size = new Size(183, 20);
            this.tbSertificate.TabIndex = 24;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(63, 218);
            this.label9.Name = "label9";
            this.label9.Size = new Size(100, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Дата регистрации";
            // 
            // cbDateEquals
            // 
            this.cbDateEquals.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbDateEquals.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDateEquals.FormattingEnabled = true;
            this.cbDateEquals.Items.AddRange(new object[] { "<не задано>", "равна", "между", "пустая", "не пустая" });
            this.cbDateEquals.Location = new Point(169, 215);
            this.cbDateEquals.Name = "cbDateEquals";
            this.cbDateEquals.Size = new Size(114, 21);
            this.cbDateEquals.TabIndex = 26;
            this.cbDateEquals.SelectedIndexChanged += new EventHandler(this.cbDateEquals_SelectedIndexChanged);
            // 
            // tbDateBegin
            // 
            this.tbDateBegin.CustomFormat = "dd.MM.yyyy";
            this.tbDateBegin.Enabled = false;
            this.tbDateBegin.Format = DateTimePickerFormat.Custom;
            this.tbDateBegin.Location = new Point(289, 215);
            this.tbDateBegin.MinimumSize = new Size(83, 20);
            this.tbDateBegin.Name = "tbDateBegin";
            this.tbDateBegin.NullValue = "";
            this.tbDateBegin.ShortYearDelimiter = 40;
            this.tbDateBegin.Size = new Size(83, 20);
            this.tbDateBegin.TabIndex = 27;
            this.tbDateBegin.Value = new DateTime(2009, 5, 21, 19, 16, 10, 980);
            // 
            // tbDateEnd
            // 
            this.tbDateEnd.CustomFormat = "dd.MM.yyyy";
            this.tbDateEnd.Enabled = false;
            this.tbDateEnd.Format = DateTimePickerFormat.Custom;
            this.tbDateEnd.Location = new Point(378, 215);
            this.tbDateEnd.MinimumSize = new Size(83, 20);
            this.tbDateEnd.Name = "tbDateEnd";
            this.tbDateEnd.NullValue = "";
            this.tbDateEnd.ShortYearDelimiter = 40;
            this.tbDateEnd.Size = new Size(83, 20);
            this.tbDateEnd.TabIndex = 28;
            this.tbDateEnd.Value = new DateTime(2009, 5, 21, 19, 16, 10, 980);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(102, 244);
            this.label10.Name = "label10";
            this.label10.Size = new Size(61, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "Состояние";
            // 
            // cbStateEquals
            // 
            this.cbStateEquals.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbStateEquals.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStateEquals.FormattingEnabled = true;
            this.cbStateEquals.Items.AddRange(new object[] { "<не задано>", "исправно", "не исправно" });
            this.cbStateEquals.Location = new Point(169, 241);
            this.cbStateEquals.Name = "cbStateEquals";
            this.cbStateEquals.Size = new Size(114, 21);
            this.cbStateEquals.TabIndex = 30;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(120, 270);
            this.label11.Name = "label11";
            this.label11.Size = new Size(43, 13);
            this.label11.TabIndex = 31;
            this.label11.Text = "Тип ТС";
            // 
            // cbMarkEquals
            // 
            this.cbMarkEquals.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbMarkEquals.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMarkEquals.FormattingEnabled = true;
            this.cbMarkEquals.Items.AddRange(new object[] { "<не задано>", "из списка", "пустая", "не пустая" });
            this.cbMarkEquals.Location = new Point(169, 267);
            this.cbMarkEquals.Name = "cbMarkEquals";
            this.cbMarkEquals.Size = new Size(114, 21);
            this.cbMarkEquals.TabIndex = 32;
            this.cbMarkEquals.SelectedIndexChanged += new EventHandler(this.cbMarkEquals_SelectedIndexChanged);
            // 
            // tbName
            // 
            this.tbName.Enabled = false;
            this.tbName.Location = new Point(289, 58);
            this.tbName.MinimumSize = new Size(135, 4);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(183, 20);
            this.tbName.TabIndex = 36;
            // 
            // cbNameEquals
            // 
            this.cbNameEquals.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbNameEquals.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbNameEquals.FormattingEnabled = true;
            this.cbNameEquals.Items.AddRange(new object[] { "<не задано>", "равна", "начинается с", "заканчивается на", "содержит", "пустая", "не пустая" });
            this.cbNameEquals.Location = new Point(169, 57);
            this.cbNameEquals.Name = "cbNameEquals";
            this.cbNameEquals.Size = new Size(114, 21);
            this.cbNameEquals.TabIndex = 35;
            this.cbNameEquals.SelectedIndexChanged += new EventHandler(this.cbNameEquals_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(80, 61);
            this.label12.Name = "label12";
            this.label12.Size = new Size(83, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "Наименование";
            // 
            // tvMark
            // 
            this.tvMark.AbsoluteChildrenSelectableOnly = true;
            this.tvMark.AllowParentSelection = true;
            this.tvMark.BranchSeparator = "-";
            this.tvMark.CodeFormat = "000000|000000";
            this.tvMark.CodeMember = "id";
            this.tvMark.DataAccessor = null;
            this.tvMark.DataSource = null;
            this.tvMark.DisplayMember = "title";
            this.tvMark.DropDownItemsCount = 8;
            this.tvMark.Imagelist = null;
            this.tvMark.Location = new Point(289, 267);
            this.tvMark.Name = "tvMark";
            this.tvMark.SelectedNode = null;
            this.tvMark.ShowFullPath = false;
            this.tvMark.Size = new Size(331, 21);
            this.tvMark.TabIndex = 37;
            this.tvMark.ValueMember = "id";
            // 
            // TransportCard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tvMark);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.cbNameEquals);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbDateEnd);
            this.Controls.Add(this.tbDateBegin);
            this.Controls.Add(this.tbYearEnd);
            this.Controls.Add(this.tbYearBegin);
            this.Controls.Add(this.cbYearEquals);
            this.Controls.Add(this.tbSertificate);
            this.Controls.Add(this.tbShasses);
            this.Controls.Add(this.cbMarkEquals);
            this.Controls.Add(this.cbStateEquals);
            this.Controls.Add(this.cbDateEquals);
            this.Controls.Add(this.cbSertificateEquals);
            this.Controls.Add(this.tbBody);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbMotor);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbShassesEquals);
            this.Controls.Add(this.cbBodyEquals);
            this.Controls.Add(this.tbRegNum);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbMotorEquals);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbRegNumEquals);
            this.Controls.Add(this.label1);
            this.Name = "TransportCard";
            this.Size = new Size(623, 532);
            this.Load += new EventHandler(this.TransportCard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
