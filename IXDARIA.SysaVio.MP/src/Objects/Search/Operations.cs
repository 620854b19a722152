/*
 * A search panel that builds filter conditions for operations stored in MP_OPERATION. InitData
 * registers joins from several object tables, the result columns and the child joins, then fills
 * the operation tree and the cause list, resets the filter and calls the base. GetQuery reads the
 * controls into a dictionary of condition strings keyed by column expression and passes it to
 * MakeQuery. A category node in the tree expands to every operation id of that category, and a
 * leaf node to one id. operDictionary is filled by LoadOperationTree and searched by
 * GetKeyFromValue, and cboxLast changes both the columns and the conditions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Search;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Collections;

namespace IXDARIA.SysaVio.MP.Objects.Search
{

	#region Описание класса OperSearch

	/// <summary>
	/// Класс для поиска операций.
	/// </summary>
	public class Operations : IXDARIA.Core.Search.SearchControl
	{

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label8;
		private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpETo;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label3;
		private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpEFrom;
		private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpBFrom;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label4;
		private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpBTo;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbFIO;
		private System.Windows.Forms.CheckBox cboxLast;
		private CheckedListBox clbCausecrossing;
		private Label lblCausecrossing;
		private ixdariaButton btSelectPerson;
		private IXDARIA.Core.Controls.ixdariaComboTreeBox twOperaton;
		/// <summary>
		/// Maps each category id from mp_book_operation_cat to its root node in twOperaton.
		/// LoadOperationTree fills it, overwriting entries by id, and GetKeyFromValue searches it
		/// by node.
		/// </summary>
		private Dictionary<int, TreeNode> operDictionary = new Dictionary<int, TreeNode>();

		public Operations()
		{
			// Вызов требуется для конструктора.
			InitializeComponent();

			// The table name MP_OPERATION is the table that the Joins below attach to each object
			// table, and the table whose columns the GetQuery filter keys use.
			this.ID = "IXDARIA.Search.MP.Operations";
			this.TableName = "MP_OPERATION";
		}

		/// <summary>
		/// Each Joins entry is keyed by an object table and attaches mp_operation to it by gid.
		/// ChildJoins add the lookup tables that the columns and filters below refer to.
		/// </summary>
		protected override void InitData()
		{			
			//Объединения таблиц		
			this.Joins.Add("MP_GENERAL", "left join mp_operation on (mp_operation.gid = mp_general.id)");
			this.Joins.Add("MP_BUILDINGS", "left join mp_operation on (mp_operation.gid = mp_buildings.gid)");
			this.Joins.Add("MP_LANDS", "left join mp_operation on (mp_operation.gid = mp_lands.gid)");
			this.Joins.Add("MP_TRANSPORT", "left join mp_operation on (mp_operation.gid = mp_transport.gid)");
			this.Joins.Add("MP_MOVABLES", "left join mp_operation on (mp_operation.gid = mp_movables.gid)");
			this.Joins.Add("MP_ENGINEERING", "left join mp_operation on (mp_operation.gid = mp_ENGINEERING.gid)");

			//Столбцы
			this.Columns.Add("mp_book_operation.name", "Вид операции");
			this.Columns.Add("mp_operation.begin_date", "Дата начала");
			this.Columns.Add("mp_operation.end_date", "Дата окончания");
			this.Columns.Add("MP_BOOK_CAUSECROSSING.TITLE", "Причина изменения состояния");
			// The stored procedure gives the rent debt as of today, and multiplying by -1 flips
			// its sign for display.
			this.Columns.Add("(select debt from MP_GET_AREND_DEBT_ON_DATE(current_date, mp_operation.id))*-1", "Долг по аренде");

			// Both owner columns come from MP_GET_OWNERS_AS_TEXT for the same operation: one holds
			// the owners with their shares, the other their addresses.
			this.Columns.Add("(select text from MP_GET_OWNERS_AS_TEXT(mp_operation.id))", "Показывать владельцев и их доли");
			this.Columns.Add("(select text_owner_address from MP_GET_OWNERS_AS_TEXT(mp_operation.id))", "Показывать адреса владельцев");

            //Вложенные объединения
            this.ChildJoins.Add("left join mp_book_operation on (mp_book_operation.id = mp_operation.oper_type)");
            // The link table comes first, so MP_BOOK_CAUSECROSSING can join through it. GetQuery
            // filters on MP_OPERATION_CAUSECROSSING.CAUSECROSSING.
            this.ChildJoins.Add("LEFT JOIN MP_OPERATION_CAUSECROSSING ON (MP_OPERATION.ID = MP_OPERATION_CAUSECROSSING.OID)");
            this.ChildJoins.Add("LEFT JOIN MP_BOOK_CAUSECROSSING ON (MP_BOOK_CAUSECROSSING.ID = MP_OPERATION_CAUSECROSSING.CAUSECROSSING)");

			// The lists are loaded before ResetFilter so that the reset acts on filled controls
			// and clears the tree selection.
			LoadBooks();
			ResetFilter();

			base.InitData();
		}

		private void LoadBooks()
		{
			//Вид операции
			twOperaton.DataAccessorChanged += new EventHandler(twOperaton_SelectedIndexChanged);
			LoadOperationTree();

            //Причина
            FillCLB(clbCausecrossing, "SELECT ID, TITLE FROM MP_BOOK_CAUSECROSSING ORDER BY ARCH_TYPE, TITLE");

            // Every cause starts checked, so showing the list without touching it filters on all
            // causes.
            for (int a = 0; a < clbCausecrossing.Items.Count; a++)
            {
                clbCausecrossing.SetItemChecked(a, true);
            }
		}

        #region загрузка и работа с деревом операций
        /// <summary>
        /// Two passes build the tree. The first pass adds one root node per category, except ids 11
        /// and 12. The second pass adds each operation under the node of its category.
        /// </summary>
        private void LoadOperationTree()
        {
            FbCommand operatoCategory = new FbCommand(@"select m.id, m.title from mp_book_operation_cat m where id not in (11, 12)", this.Database.Connection, this.Database.Transaction);
            FbDataReader operatoCategoryReader = operatoCategory.ExecuteReader();

            twOperaton.Nodes.Clear();
            while (operatoCategoryReader.Read())
            {
                int id = operatoCategoryReader.GetInt32(0);
                operDictionary[id] = twOperaton.Nodes.Add(operatoCategoryReader.GetString(1));
            }

            // The first reader is closed and disposed before the variables are reused for the
            // second query on the same connection and transaction.
            operatoCategoryReader.Close();
            operatoCategory.Dispose();
            operatoCategoryReader.Dispose();

            operatoCategory = new FbCommand(@"select m.category_id, m.name from mp_book_operation m where m.category_id is not null order by m.category_id",
                this.Database.Connection, this.Database.Transaction);
            operatoCategoryReader = operatoCategory.ExecuteReader();

            while (operatoCategoryReader.Read())
            {
                int id = operatoCategoryReader.GetInt32(0);

                // Operations whose category was not loaded, such as those in excluded categories
                // 11 and 12, are skipped.
                if (operDictionary.ContainsKey(id))
                {
                    operDictionary[id].Nodes.Add(operatoCategoryReader.GetString(1));
                }
            }

            operatoCategoryReader.Close();
            operatoCategory.Dispose();
            operatoCategoryReader.Dispose();
        }

        /// <summary>
        /// Empty combo text clears the selection. When a node is selected, the cause list and its
        /// label are shown only for the two listed node texts. When nothing is selected, visibility
        /// stays as it was.
        /// </summary>
        private void twOperaton_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IXDARIA.Core.StringUtils.IsNullOrEmpty(twOperaton.Text))
            {
                twOperaton.SelectedNode = null;
            }

            if (twOperaton.SelectedNode != null)
            {
                if (twOperaton.SelectedNode.Text == "Остальные" || twOperaton.SelectedNode.Text == "Перевод состояния объекта")
                {
                    clbCausecrossing.Visible = lblCausecrossing.Visible = true;
                }
                else
                {
                    clbCausecrossing.Visible = lblCausecrossing.Visible = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Each qparams key is a column or a whole expression, and its value is the condition
        /// suffix appended to it.
        /// </summary>
        public override string GetQuery()
		{
            
			Dictionary<string, string> qparams = new Dictionary<string, string>();

            if (twOperaton.SelectedNode != null)
            {	
                string operIds = GetOperationQuery();
                // For example, this gives " in(4, 9, 15)" for a category, or " in(7)" for one
                // operation.
                qparams["mp_operation.oper_type"] = " in" + operIds;
            }

			if ((dtpBFrom.Value != null) || (dtpBTo.Value != null))
			{
				qparams["mp_operation.begin_date"] = this.GetLessMoreDate(dtpBFrom.Value, dtpBTo.Value);
			}

			if ((dtpEFrom.Value != null) || (dtpETo.Value != null))
			{
				qparams["mp_operation.end_date"] = this.GetLessMoreDate(dtpEFrom.Value, dtpETo.Value);
			}

            // The owners view is joined only while a name filter is set, and is removed otherwise
            // so it does not stay from an earlier search.
            string os = "left join VW_MP_SEARCH_OWNERS on (VW_MP_SEARCH_OWNERS.oid = mp_operation.id)";
			if (tbFIO.Text != string.Empty)
			{
                ChildJoins.Add(os);
                // Quotes are doubled, so O'Neil becomes like '%O''Neil%', a substring match on the
                // full name.
                qparams["VW_MP_SEARCH_OWNERS.fullname"] = " like '%" + tbFIO.Text.Replace("'", "''") + "%'";
			}
			else
            {
                if (ChildJoins.Contains(os))
                {
                    ChildJoins.Remove(os);
                }
			}

            if (cboxLast.Checked)
            {
                // The key holds the whole condition and the value is empty. A null begin or end
                // date is replaced by a far past or future date, so an open-ended operation counts
                // as current.
                qparams["CURRENT_DATE BETWEEN COALESCE(mp_operation.BEGIN_DATE, '1900-01-01') AND COALESCE(mp_operation.END_DATE, '3000-01-01')"] = "";
            }

            // Checked items whose Object values are 2 and 5 give " IN (2, 5)". If nothing is
            // checked, first stays true and no cause condition is added.
            if (clbCausecrossing.Visible)
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                bool first = true;

                foreach (CustomCollectionItem item in clbCausecrossing.CheckedItems)
                {
                    if (!first)
                    {
                        builder.Append(", ");
                    }

                    first = false;

                    builder.Append(item.Object.ToString());
                }

                if (!first)
                {
                    qparams["MP_OPERATION_CAUSECROSSING.CAUSECROSSING"] = String.Format(" IN ({0})", builder.ToString());
                }
            }

			return this.MakeQuery(qparams, this);
		}

        /// <summary>
        /// Returns a parenthesised id list. A root node expands to all operations of its category,
        /// and a child node is looked up by its text in mp_book_operation.
        /// </summary>
        private string GetOperationQuery()
        {
			string operids = "";

            if (twOperaton.SelectedNode.Parent == null)
            {
                int categoryId = GetKeyFromValue(twOperaton.SelectedNode);

                // A node not found in operDictionary returns the empty string at once, without the
                // parentheses added below.
                if (categoryId == -1)
                {
                    return operids;
                }

                FbCommand cmd = new FbCommand(String.Format(@"select m.id from mp_book_operation m where m.category_id = {0}", categoryId.ToString()), Database.Connection, Database.Transaction);
                FbDataReader rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    string id = rdr.GetString(0);

                    if (operids == "")
                    {
                        operids = id;
                    }
                    else
                    {
                        // The ids are joined with commas, for example "4", then "4, 9", then "4,
                        // 9, 15".
                        operids += ", " + id;
                    }
                }

                rdr.Close();
                cmd.Dispose();
                rdr.Dispose();

                // A category with no operations gives "(null)", which matches no rows.
                if (operids == "")
                {
                    operids = "null";
                }
            }
            else
            {
                // The name is quoted into SQL with its single quotes doubled, and the first id
                // returned is used.
                operids = Database.ExecuteSQLScalar(String.Format(@"select m.id from mp_book_operation m where m.name = '{0}'", twOperaton.SelectedNode.Text.Replace("'", "''"))).ToString();
            }

            operids = "(" + operids + ")";

            return operids;
        }

        /// <summary>
        /// Linear search comparing nodes by reference. Returns -1 when the node is not a category
        /// root.
        /// </summary>
        private int GetKeyFromValue(TreeNode valueVar)
        {
            foreach (int key in operDictionary.Keys)
            {
                if (operDictionary[key] == valueVar)
                {
                    return key;
                }
            }

            return -1;
        }

		/// <summary>
		/// Types are compared exactly, so a control of a derived type matches none of these
		/// branches.
		/// </summary>
		public override void ResetFilter()
		{
			foreach (Control c in this.Controls)
			{
				// Сброс даты
                if (c.GetType() == typeof(ixdariaDateTimePicker))
                {
                    (c as ixdariaDateTimePicker).Value = null;
                }

                //сброс выпадающих списков
                if (c.GetType() == typeof(ixdariaComboBox))
                {
                    (c as ixdariaComboBox).SelectedIndex = -1;
                }

                //сброс для поля с числами
                if (c.GetType() == typeof(ixdariaNumericTextBox))
                {
                    (c as ixdariaNumericTextBox).Clear();
                }

                //MaskedTextBox
                if (c.GetType() == typeof(MaskedTextBox))
                {
                    (c as MaskedTextBox).Clear();
                }

                //TextBox
                if (c.GetType() == typeof(TextBox))
                {
                    (c as TextBox).Clear();
                }

                //СheckedListBox
                if (c.GetType() == typeof(CheckedListBox))
                {
                    this.SetCheckStateForAll((CheckedListBox)c, false);
                }

                //прочее
                if (c.GetType() == typeof(IXDARIA.Core.Controls.ixdariaComboTreeBox))
                {
                    (c as IXDARIA.Core.Controls.ixdariaComboTreeBox).DataAccessor = null;
                }
			}

            // The tree selection is cleared after the loop. This leaves the visibility of the
            // cause list as it was, because the handler changes it only for a selected node.
            twOperaton.SelectedNode = null;
    	}

        /// <summary>
        /// Opens the person list in select mode on this panel's database. Only an OK result copies
        /// the chosen TITLE into tbFIO, which GetQuery then uses as a name filter.
        /// </summary>
        private void btSelectPerson_Click(object sender, EventArgs e)
        {
            IModule pjl = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurList");
            pjl.Database = this.Database;
            pjl.Parameters["SelectMode"] = true;
            pjl.Run(new object[] { });

            if ((DialogResult)pjl.Parameters["DialogResult"] == DialogResult.OK)
            {
                tbFIO.Text = pjl.Parameters["TITLE"].ToString();
            }

        }

        /// <summary>
        /// Swaps the three operation columns for subqueries of MP_GET_LAST_OPERATION, keyed on
        /// mp_general.id, keeping the same captions. Columns are removed by their expression key,
        /// so the strings must match the ones added.
        /// </summary>
        private void cboxLast_CheckedChanged(object sender, EventArgs e)
        {
            if (cboxLast.Checked)
            {
                this.Columns.Remove("mp_book_operation.name");
                this.Columns.Remove("mp_operation.begin_date");
                this.Columns.Remove("mp_operation.end_date");

                this.Columns.Add("(select mp.name from MP_GET_LAST_OPERATION(mp_general.id) mp)", "Вид операции");
                this.Columns.Add("(select mp.begin_date from MP_GET_LAST_OPERATION(mp_general.id) mp)", "Дата начала");
                this.Columns.Add("(select mp.END_DATE from MP_GET_LAST_OPERATION(mp_general.id) mp)", "Дата окончания");
            }
            else
            {
                this.Columns.Remove("(select mp.name from MP_GET_LAST_OPERATION(mp_general.id) mp)");
                this.Columns.Remove("(select mp.begin_date from MP_GET_LAST_OPERATION(mp_general.id) mp)");
                this.Columns.Remove("(select mp.END_DATE from MP_GET_LAST_OPERATION(mp_general.id) mp)");

                this.Columns.Add("mp_book_operation.name", "Вид операции");
                this.Columns.Add("mp_operation.begin_date", "Дата начала");
                this.Columns.Add("mp_operation.end_date", "Дата окончания");
            }
        }

		/// <summary>
		/// Disposes designer components only on an explicit dispose, then lets the base release the
		/// rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Designer layout. Only cboxLast and btSelectPerson get handlers here, and the handler of
		/// twOperaton is attached in LoadBooks.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IXDARIA.SysaVio.MP.Objects.Search.Operations));
			this.label1 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.dtpETo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.label9 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dtpEFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.dtpBFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.label10 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.dtpBTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tbFIO = new System.Windows.Forms.TextBox();
			this.cboxLast = new System.Windows.Forms.CheckBox();
			this.clbCausecrossing = new System.Windows.Forms.CheckedListBox();
			this.lblCausecrossing = new System.Windows.Forms.Label();
			this.btSelectPerson = new IXDARIA.Core.Controls.ixdariaButton();
			this.twOperaton = new IXDARIA.Core.Controls.ixdariaComboTreeBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(19, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Вид операции:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(182, 60);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(19, 13);
			this.label8.TabIndex = 29;
			this.label8.Text = "по";
			// 
			// dtpETo
			// 
			this.dtpETo.CustomFormat = "dd.MM.yyyy";
			this.dtpETo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpETo.Location = new System.Drawing.Point(201, 56);
			this.dtpETo.MinimumSize = new System.Drawing.Size(83, 20);
			this.dtpETo.Name = "dtpETo";
			this.dtpETo.NullValue = "";
			this.dtpETo.ShortYearDelimiter = '*';
			this.dtpETo.Size = new System.Drawing.Size(83, 20);
			this.dtpETo.TabIndex = 28;
			this.dtpETo.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(85, 60);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(13, 13);
			this.label9.TabIndex = 27;
			this.label9.Text = "с";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(34, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(47, 13);
			this.label3.TabIndex = 20;
			this.label3.Text = "Начало:";
			// 
			// dtpEFrom
			// 
			this.dtpEFrom.CustomFormat = "dd.MM.yyyy";
			this.dtpEFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEFrom.Location = new System.Drawing.Point(99, 56);
			this.dtpEFrom.MinimumSize = new System.Drawing.Size(83, 20);
			this.dtpEFrom.Name = "dtpEFrom";
			this.dtpEFrom.NullValue = "";
			this.dtpEFrom.ShortYearDelimiter = '*';
			this.dtpEFrom.Size = new System.Drawing.Size(83, 20);
			this.dtpEFrom.TabIndex = 26;
			this.dtpEFrom.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
			// 
			// dtpBFrom
			// 
			this.dtpBFrom.CustomFormat = "dd.MM.yyyy";
			this.dtpBFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpBFrom.Location = new System.Drawing.Point(99, 30);
			this.dtpBFrom.MinimumSize = new System.Drawing.Size(83, 20);
			this.dtpBFrom.Name = "dtpBFrom";
			this.dtpBFrom.NullValue = "";
			this.dtpBFrom.ShortYearDelimiter = '*';
			this.dtpBFrom.Size = new System.Drawing.Size(83, 20);
			this.dtpBFrom.TabIndex = 21;
			this.dtpBFrom.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(19, 60);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(62, 13);
			this.label10.TabIndex = 25;
			this.label10.Text = "Окончание";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(85, 33);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(13, 13);
			this.label4.TabIndex = 22;
			this.label4.Text = "с";
			// 
			// dtpBTo
			// 
			this.dtpBTo.CustomFormat = "dd.MM.yyyy";
			this.dtpBTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpBTo.Location = new System.Drawing.Point(201, 30);
			this.dtpBTo.MinimumSize = new System.Drawing.Size(83, 20);
			this.dtpBTo.Name = "dtpBTo";
			this.dtpBTo.NullValue = "";
			this.dtpBTo.ShortYearDelimiter = '*';
			this.dtpBTo.Size = new System.Drawing.Size(83, 20);
			this.dtpBTo.TabIndex = 23;
			this.dtpBTo.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(182, 34);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(19, 13);
			this.label5.TabIndex = 24;
			this.label5.Text = "по";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 85);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(242, 13);
			this.label2.TabIndex = 30;
			this.label2.Text = "Правообладатель (ФИО или Наим. юр. лица): ";
			// 
			// tbFIO
			// 
			this.tbFIO.Location = new System.Drawing.Point(245, 82);
			this.tbFIO.Name = "tbFIO";
			this.tbFIO.Size = new System.Drawing.Size(367, 20);
			this.tbFIO.TabIndex = 31;
			// 
			// cboxLast
			// 
			this.cboxLast.AutoSize = true;
			this.cboxLast.Location = new System.Drawing.Point(417, 5);
			this.cboxLast.Name = "cboxLast";
			this.cboxLast.Size = new System.Drawing.Size(183, 17);
			this.cboxLast.TabIndex = 32;
			this.cboxLast.Text = "Последняя активная операция";
			this.cboxLast.UseVisualStyleBackColor = true;
			this.cboxLast.CheckedChanged += new System.EventHandler(this.cboxLast_CheckedChanged);
			// 
			// clbCausecrossing
			// 
			this.clbCausecrossing.CheckOnClick = true;
			this.clbCausecrossing.FormattingEnabled = true;
			this.clbCausecrossing.IntegralHeight = false;
			this.clbCausecrossing.Location = new System.Drawing.Point(245, 108);
			this.clbCausecrossing.Name = "clbCausecrossing";
			this.clbCausecrossing.Size = new System.Drawing.Size(367, 200);
			this.clbCausecrossing.TabIndex = 33;
			this.clbCausecrossing.Visible = false;
			// 
			// lblCausecrossing
			// 
			this.lblCausecrossing.AutoSize = true;
			this.lblCausecrossing.Location = new System.Drawing.Point(79, 111);
			this.lblCausecrossing.Name = "lblCausecrossing";
			this.lblCausecrossing.Size = new System.Drawing.Size(160, 13);
			this.lblCausecrossing.TabIndex = 30;
			this.lblCausecrossing.Text = "Причина перевода состояния:";
			this.lblCausecrossing.Visible = false;
			// 
			// btSelectPerson
			// 
			this.btSelectPerson.AnimationLength = 100;
			this.btSelectPerson.BackColor = System.Drawing.Color.Gainsboro;
			this.btSelectPerson.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btSelectPerson.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btSelectPerson.ForeColor = System.Drawing.Color.Black;
			this.btSelectPerson.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.btSelectPerson.Image = ((System.Drawing.Image)(resources.GetObject("btSelectPerson.Image")));
			this.btSelectPerson.InnerBorderColor = System.Drawing.Color.DimGray;
			this.btSelectPerson.Location = new System.Drawing.Point(618, 79);
			this.btSelectPerson.Name = "btSelectPerson";
			this.btSelectPerson.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
			this.btSelectPerson.Size = new System.Drawing.Size(23, 25);
			this.btSelectPerson.TabIndex = 34;
			this.btSelectPerson.TabStop = false;
			this.btSelectPerson.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btSelectPerson.Click += new System.EventHandler(this.btSelectPerson_Click);
			// 
			// twOperaton
			// 
			this.twOperaton.AbsoluteChildrenSelectableOnly = true;
			this.twOperaton.AllowParentSelection = true;
			this.twOperaton.BranchSeparator = "-";
			this.twOperaton.CodeFormat = "000000|000000";
			this.twOperaton.CodeMember = "id";
			this.twOperaton.DataAccessor = null;
			this.twOperaton.DataSource = null;
			this.twOperaton.DisplayMember = "title";
			this.twOperaton.DropDownItemsCount = 8;
			this.twOperaton.Imagelist = null;
			this.twOperaton.Location = new System.Drawing.Point(99, 5);
			this.twOperaton.Name = "twOperaton";
			this.twOperaton.SelectedNode = null;
			this.twOperaton.ShowFullPath = false;
			this.twOperaton.Size = new System.Drawing.Size(312, 21);
			this.twOperaton.TabIndex = 35;
			this.twOperaton.ValueMember = "id";
			// 
			// Operations
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.twOperaton);
			this.Controls.Add(this.btSelectPerson);
			this.Controls.Add(this.clbCausecrossing);
			this.Controls.Add(this.cboxLast);
			this.Controls.Add(this.tbFIO);
			this.Controls.Add(this.lblCausecrossing);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.dtpETo);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.dtpEFrom);
			this.Controls.Add(this.dtpBFrom);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.dtpBTo);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label1);
			this.Name = "Operations";
			this.Size = new System.Drawing.Size(659, 311);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	#endregion
	}
}
