/*
 * Lets the user pick which settlements from the child database go into the fusion. BeforeShow runs
 * SQL_ADDRESS on the child base and fills the Town table. It splits the rows by whether their
 * okato contains the child base's own code, giving two checked lists: inside and outside. The row
 * lists are aliased, so BeforeNext can write each tick back into its row by index. From the ticked
 * rows it then builds FusionData.TownOkato patterns and DatabaseIdList entries. BeforeShow must
 * fill the lists before BeforeNext, and the outside-objects report reads townRowsExclude.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Dapper;

namespace IXDARIA.Core.Database.BaseFusion.WizardPanels
{
	/// <summary>
	/// A wizard page that fills two checked lists from the Town table and hands the ticked
	/// settlements' okato codes and ids to FusionData for the steps that follow.
	/// </summary>
	public class wpSelectTown : WizardEngine.WizardPage
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Holds the inside rows' names in townRows order; BeforeNext depends on that order to map
		/// item i to allTowns[i].
		/// </summary>
		private System.Windows.Forms.CheckedListBox lbTown;
		private Controls.ixdariaColoredLinkLabel llMarkAll;
		private Controls.ixdariaColoredLinkLabel llUnmarkAll;
		private System.Data.DataSet ds;
		/// <summary>
		/// The same table as ds.Tables["Town"], which BeforeShow uses; InitializeComponent adds it
		/// to ds under that name.
		/// </summary>
		private System.Data.DataTable Town;
		/// <summary>
		/// The four columns get no DataType, so they default to string; id and chk from the query
		/// are stored as text, which is why later code compares chk with "1" and parses id.
		/// </summary>
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
    	private System.Data.DataColumn dataColumn4;
		private Button bUnreportedAddresses;
    	/// <summary>
    	/// Holds the outside rows' names in townRowsExclude order, matched by index to
    	/// allTownsExclude in BeforeNext.
    	/// </summary>
    	private CheckedListBox lbOutTown;
    	private Controls.ixdariaColoredLinkLabel llUnmarkAllOutTown;
    	private Controls.ixdariaColoredLinkLabel llMarkAllOutTown;
    	private Label label4;
    	private Label label5;

    	public wpSelectTown()
		{
			InitializeComponent();
			_PageName = "Core.BaseFusion.SelectTown";
			HeaderComment = "";
			IsLastPage = false;
			NextPageName = "Core.BaseFusion.BeforeImport";
		}

		/// <summary>
		/// The list is filled only when the engine action is Install. lbTown and lbOutTown are
		/// cleared on each show.
		/// </summary>
		public override void BeforeShow()
		{
			if (this.Engine.Action == WizardEngine.WizardEngine.EngineAction.Install)
			{
				Forms.WaitForm.Show("Загрузка списка объектов для импорта...");
				lbTown.Items.Clear();
				lbOutTown.Items.Clear();
                SetLabels();
                //Список всех объектов в дочерней базе
				var dataAdapter = new FbDataAdapter(SQL_ADDRESS, FusionData.ChildBase.ConnectionString);
				// The table has no primary key, so Fill would append rather than merge; without
				// this Clear, each new show would duplicate every row.
				ds.Tables["Town"].Clear();
				// The query's upper-case column names (NAME, ID, CHK, OKATO) land in the
				// lower-case columns because DataTable column lookup ignores case when there is no
				// exact match.
				dataAdapter.Fill(ds.Tables["Town"]);
				// DoEvents keeps the wait form responsive during the fill and the list loading.
				Application.DoEvents();
				lbTown.BeginUpdate();
                
				// If the child base has no matching IXDARIA.DATABASE.ID setting, this is null, and
				// the Contains calls below throw ArgumentNullException.
				var okatoChildBase = GetOkatoChildBase();
				// Rows whose okato is null match neither filter, so they appear in neither list
				// and can never be selected. A row is inside when its okato contains the child
				// base code anywhere, not only as a prefix.
				townRows = ds.Tables["Town"].Rows.Cast<DataRow>().Where(x => (x["okato"] as string)?.Contains(okatoChildBase) ?? false).ToList();
			    // This uses "== false" rather than "!" so that a null okato gives null, not true,
			    // and the row stays out of the outside list as well.
			    townRowsExclude = ds.Tables["Town"].Rows.Cast<DataRow>().Where(x => (x["okato"] as string)?.Contains(okatoChildBase) == false).ToList();

                // allTowns and townRows point to the same list, so the chk values written in
                // BeforeNext also change the rows behind townRows.
                allTowns = townRows;
			    // As with allTowns, this is the same list as townRowsExclude, so chk values
			    // written in BeforeNext land in these rows.
			    allTownsExclude = townRowsExclude;

                foreach (var row in townRows)
				{
					// SQL_ADDRESS returns 1 for chk, stored as the text "1", so every inside row
					// starts ticked.
					lbTown.Items.Add(row["name"], row["chk"].ToString() == "1");
					Application.DoEvents();
				}

			    if (townRowsExclude.Count > 0)
			    {
			        foreach (var row in townRowsExclude)
			        {
			            // Outside rows start ticked only when chk is "0". SQL_ADDRESS always
			            // returns 1 for chk, so they start unticked and the user must opt in.
			            lbOutTown.Items.Add(row["name"], row["chk"].ToString() == "0");
			            Application.DoEvents();
			        }

			        System.Windows.Forms.MessageBox.Show("Имеются объекты, не принадлежащие адресному пространству принимаемой БД.",
			            "Внимание!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

			        // The report button is offered only when outside rows exist, which keeps its
			        // IN list from being empty.
			        bUnreportedAddresses.Visible = true;
			    }

                this.BringToFront();
				// EndUpdate comes after the message box, so lbTown is redrawn only once loading is
				// done.
				lbTown.EndUpdate();
				Forms.WaitForm.Close();
			}
		}

		private string GetAdministration()
		{
			// Each helper opens its own connection to the child base and closes it before
			// returning.
			var bd = new FbDatabase(FusionData.ChildBase.ConnectionString);
			bd.Open();
			// The setting holds the administration title shown in both labels. If the setting is
			// missing, the result is null and the labels end with no name.
			var result = bd.ExecuteSQLScalar(@"select val from app_settings app where id = 'IXDARIA.ADMINISTRATION.TITLE'") as string;
			bd.Close();
			return result;
		}

		private void SetLabels()
		{
			var administration = GetAdministration();
			// Both labels get the same administration title: one heads the inside list, the other
			// the outside list.
			label4.Text = "Лицевые счета импортируемой базы, находящиейся на территории " + administration;
			label5.Text = "Лицевые счета импортируемой базы, не находящиейся на территории " + administration;
		}

		/// <summary>
		/// Возвращает ОКАТО данной базы;
		/// </summary>
		private string GetOkatoChildBase()
		{
			// Reads the database id setting (matched case-insensitively through upper), uses it as
			// an address item id, and passes the first 8 characters of that item's okato through
			// TRIM_OKATO. The result is the code that BeforeShow looks for inside each row's
			// okato. A non-string result, such as no row or a NULL, becomes null through "as
			// string".
			var bd = new FbDatabase(FusionData.ChildBase.ConnectionString);
			bd.Open();
			var result = bd.ExecuteSQLScalar(
						@"select (select okato from TRIM_OKATO(substring(adr.address_item_okato FROM 1 FOR 8)))
                                from app_settings app
                                    inner join ADDRESS_ITEM adr ON adr.address_item_id = app.val
                                where upper(app.id) = 'IXDARIA.DATABASE.ID'"
								) as string;
			bd.Close();
			return result;
		}

        /// <summary>
        /// Возвращает список всех возможных объектов для основной базы (ОКАТО);
        /// </summary>
        private List<string> GetOkatoGeneralBase()
        {
            // Runs the same SQL_ADDRESS query against the general base and keeps only the okato
            // column. Rows with a NULL okato give null entries, and because DISTINCT covers all
            // four columns, the same okato can appear more than once.
            var table = new DataTable();
            var dataAdapter = new FbDataAdapter(SQL_ADDRESS, FusionData.GeneralBase.ConnectionString);
            dataAdapter.Fill(table);
            return table.Rows.Cast<DataRow>().Select(x => x["okato"] as string).ToList();
        }

        /// <summary>
        /// Writes every list's ticks back into its rows first, then rebuilds TownOkato from scratch
        /// out of the rows whose chk is now "1". Returning false keeps the wizard on this page.
        /// </summary>
        public override bool BeforeNext()
		{
            // Both lists are written back only when at least one item is ticked. Otherwise the
            // user stays on this page.
            if (lbTown.CheckedItems.Count > 0 || lbOutTown.CheckedItems.Count > 0)
			{
				//Получаем список для выбранных записей
				for (int i = 0; i < lbTown.Items.Count; i++)
				{
					// This relies on list index i matching allTowns[i]. That holds because the
					// items were added in townRows order and allTowns is the same list object.
					allTowns[i]["chk"] = lbTown.GetItemChecked(i) ? 1 : 0;
				}

                //Получаем список для выбранных записей
                for (int i = 0; i < lbOutTown.Items.Count; i++)
                {
                    // This relies on lbOutTown holding exactly the townRowsExclude rows in the
                    // same order.
                    allTownsExclude[i]["chk"] = lbOutTown.GetItemChecked(i) ? 1 : 0;
                }

                //Формируем список выбранных окато для передачи в дальнейшие этапы
                FusionData.TownOkato.Clear();
				foreach (var row in allTowns)
				{
					// The 1 or 0 written above is stored in the string column as "1" or "0", so
					// this text comparison matches ticked rows.
					if (row["chk"].ToString() == "1")
					{
						// The trailing "%" makes each entry a prefix pattern for later steps to
						// match okato values against.
						FusionData.TownOkato.Add(AddressItem.NormalizeOkato(row["okato"].ToString()) + "%");
						// Dictionary.Add throws on a duplicate key. SQL_ADDRESS uses DISTINCT over
						// name, id and okato together, so two rows may share the same okato with
						// different names or ids; the key is checked before adding. This call
						// never clears DatabaseIdList, so entries from an earlier pass through
						// this step stay in it.
						if (!FusionData.DatabaseIdList.ContainsKey(row["okato"].ToString()))
						{
							// id is stored as text; int.Parse throws FormatException if it is
							// empty, which is what a NULL ID from the query leaves after ToString.
							FusionData.DatabaseIdList.Add(row["okato"].ToString(), int.Parse(row["id"].ToString()));
						}
					}
				}
			    foreach (var row in allTownsExclude)
			    {
                    if (row["chk"].ToString() == "1")
                    {
                        FusionData.TownOkato.Add(AddressItem.NormalizeOkato(row["okato"].ToString()) + "%");
                        // An outside okato may already be in the dictionary from the inside loop
                        // or from an earlier pass, so it is checked before adding, as in the
                        // inside loop.
                        if (!FusionData.DatabaseIdList.ContainsKey(row["okato"].ToString()))
                        {
                            FusionData.DatabaseIdList.Add(row["okato"].ToString(), int.Parse(row["id"].ToString()));
                        }
                    }
			    }

                return true;
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Для слияния данных из списка должен быть выбран хотя бы один населенный пункт.\r\nВыберите населенные пункты, данные которых необходимо перенести в основную базу.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			// Reached only after the warning, when neither list has a ticked item.
			return false;
		}


		private void llMarkAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Ticks only the items on screen; the rows' chk values change only when BeforeNext
			// runs.
			for (int i = 0; i < lbTown.Items.Count; i++)
			{
				lbTown.SetItemChecked(i, true);
			}
        }

        /// <summary>
        /// Unticks every item, so BeforeNext will reject the page unless something in the outside
        /// list is ticked.
        /// </summary>
        private void llUnmarkAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			for (int i = 0; i < lbTown.Items.Count; i++)
			{
				lbTown.SetItemChecked(i, false);
			}
        }

        /// <summary>
        /// Same as llMarkAll_LinkClicked, applied to the outside list.
        /// </summary>
        private void llMarkAllOutTown_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < lbOutTown.Items.Count; i++)
            {
                lbOutTown.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Same as llUnmarkAll_LinkClicked, applied to the outside list.
        /// </summary>
        private void llUnmarkAllOutTown_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < lbOutTown.Items.Count; i++)
            {
                lbOutTown.SetItemChecked(i, false);
            }
        }

        private void bUnreportedAddresses_Click(object sender, EventArgs e)
        {
            // The IN list gets one parameter per okato. If there are no outside rows the clause
            // becomes "IN ()", but the button that calls this is shown only when that list is not
            // empty.
            var okatoList = townRowsExclude.Select(x => x["okato"] as string).ToList();
            // This lists every farm, land plot and building whose address item carries one of the
            // outside okato codes, so the user can see what lies outside before choosing to import
            // it.
            var query = $@"select DISTINCT
                                obj.TEXT,
                                (select TEXT from GET_ADDRESS_TEXT(obj.address_id)) full_address,
                                obj.address_item_okato
                            from (
                            SELECT DISTINCT
                                'Хозяйство -'||coalesce(' №ЛС:'||f.account_number, '')||coalesce(' № книги:'||f.book_id, '')||coalesce(' № страницы:'||f.book_page, '') as text,
                                i.address_item_okato,
                                a.address_id
                                FROM ADDRESS a
                                    INNER JOIN ADDRESS_ITEM i ON i.ADDRESS_ITEM_ID = a.ADDRESS_ITEM_ID
                                    INNER JOIN PKNIGA_FARMS f ON f.ADDRESS_ID = a.ADDRESS_ID
                            union
                            SELECT DISTINCT
                                'З/У - '||coalesce(l.title, '') as text,
                                i.address_item_okato,
                                a.address_id
                                FROM ADDRESS a
                                    INNER JOIN ADDRESS_ITEM i ON i.ADDRESS_ITEM_ID = a.ADDRESS_ITEM_ID
                                    INNER JOIN LANDS_ITEM l ON l.ADDRESS_ID = a.ADDRESS_ID
                            union
                            SELECT DISTINCT
                                'Здание или помещение -'||coalesce(' тип:'||btp.title, '')||coalesce(' наименование:'||b.name, '') as text,
                                i.address_item_okato,
                                a.address_id
                                FROM ADDRESS a
                                    INNER JOIN ADDRESS_ITEM i ON i.ADDRESS_ITEM_ID = a.ADDRESS_ITEM_ID
                                    INNER JOIN MP_BUILDINGS b ON b.ADDRESS_ID = a.ADDRESS_ID
                                    LEFT JOIN mp_book_buildings btp ON btp.id = b.buildings_id
                            ) obj
                            where obj.address_item_okato IN ({string.Join(",", okatoList.Select((x, i) => "@okato" + i))})";

            var table = new DataTable();
            var dataAdapter = new FbDataAdapter(query, FusionData.ChildBase.ConnectionString);
            for (int i = 0; i < okatoList.Count; i++)
            {
                // None of these values is null, because the outside filter keeps only rows whose
                // okato is non-null and lacks the child base code. Parameter names @okato0,
                // @okato1 and so on match the placeholders built into the IN clause.
                dataAdapter.SelectCommand.Parameters.AddWithValue("@okato" + i, okatoList[i]);
            }
            dataAdapter.Fill(table);

            // Maps each outside okato to a settlement name for the bold heading. GroupBy keeps the
            // first name per okato, because ToDictionary would throw when several rows share one
            // okato with different names.
            var unreportedAddresses = townRowsExclude.Select(x => new KeyValuePair<string, string>(x["okato"] as string, x["name"] as string)).GroupBy(x => x.Key).ToDictionary(g => g.Key, g => g.First().Value);

            var fmHtml = new Forms.fmHTMLViewer();
            var htmlText = new Forms.HTMLTextCreator();
            // Each result okato came from the IN list, so the dictionary lookup finds it. A NULL
            // okato (DBNull, not string) gets an empty heading instead of a lookup.
            var htmlView = string.Join("<br>", table.Rows.Cast<DataRow>().Select(x =>
                                                          $"<div>" +
                                                          $"<b>{(x["address_item_okato"] is string ? unreportedAddresses[(string)x["address_item_okato"]] : string.Empty)} - </b>" +
                                                          $"{x["TEXT"]}" +
                                                          $", адрес: {x["full_address"]}" +
                                                          $"</div>")
                                                       );
            // HTMLTextCreator wraps the joined fragments into a page that the viewer form then
            // shows.
            fmHtml.Run(htmlText.GetHTML(htmlView));
        }

        #region Dispose
        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// components is released only on an explicit Dispose (disposing true), not from a
			// finalizer path.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте 

		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbTown = new System.Windows.Forms.CheckedListBox();
            this.llMarkAll = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.llUnmarkAll = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.ds = new System.Data.DataSet();
            this.Town = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.bUnreportedAddresses = new System.Windows.Forms.Button();
            this.lbOutTown = new System.Windows.Forms.CheckedListBox();
            this.llUnmarkAllOutTown = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.llMarkAllOutTown = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Town)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(164, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(242, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Выбор населенных пунктов";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(89, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(393, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Выберите и отметьте населенные пункты, которые нужно импортировать.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(180, 479);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(224, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Для продолжения нажмите кнопку Далее!";
            // 
            // lbTown
            // 
            this.lbTown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTown.CheckOnClick = true;
            this.lbTown.FormattingEnabled = true;
            this.lbTown.Location = new System.Drawing.Point(6, 88);
            this.lbTown.Name = "lbTown";
            this.lbTown.Size = new System.Drawing.Size(558, 148);
            this.lbTown.TabIndex = 9;
            // 
            // llMarkAll
            // 
            this.llMarkAll.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llMarkAll.AutoSize = true;
            this.llMarkAll.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llMarkAll.Image = null;
            this.llMarkAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llMarkAll.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llMarkAll.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llMarkAll.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.llMarkAll.Location = new System.Drawing.Point(412, 207);
            this.llMarkAll.Name = "llMarkAll";
            this.llMarkAll.Size = new System.Drawing.Size(77, 13);
            this.llMarkAll.TabIndex = 10;
            this.llMarkAll.TabStop = true;
            this.llMarkAll.Text = "Отметить все";
            this.llMarkAll.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llMarkAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMarkAll_LinkClicked);
            // 
            // llUnmarkAll
            // 
            this.llUnmarkAll.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llUnmarkAll.AutoSize = true;
            this.llUnmarkAll.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llUnmarkAll.Image = null;
            this.llUnmarkAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llUnmarkAll.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llUnmarkAll.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llUnmarkAll.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.llUnmarkAll.Location = new System.Drawing.Point(488, 207);
            this.llUnmarkAll.Name = "llUnmarkAll";
            this.llUnmarkAll.Size = new System.Drawing.Size(83, 13);
            this.llUnmarkAll.TabIndex = 11;
            this.llUnmarkAll.TabStop = true;
            this.llUnmarkAll.Text = "Снять отметки";
            this.llUnmarkAll.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llUnmarkAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llUnmarkAll_LinkClicked);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.Town});
            // 
            // Town
            // 
            this.Town.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.Town.TableName = "Town";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "name";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "id";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "chk";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "okato";
            // 
            // bUnreportedAddresses
            // 
            this.bUnreportedAddresses.Location = new System.Drawing.Point(6, 438);
            this.bUnreportedAddresses.Name = "bUnreportedAddresses";
            this.bUnreportedAddresses.Size = new System.Drawing.Size(375, 36);
            this.bUnreportedAddresses.TabIndex = 12;
            this.bUnreportedAddresses.Text = "Показать объекты, не принадлежащие адресному пространству импортируемой базы";
            this.bUnreportedAddresses.UseVisualStyleBackColor = true;
            this.bUnreportedAddresses.Visible = false;
            this.bUnreportedAddresses.Click += new System.EventHandler(this.bUnreportedAddresses_Click);
            // 
            // lbOutTown
            // 
            this.lbOutTown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOutTown.CheckOnClick = true;
            this.lbOutTown.FormattingEnabled = true;
            this.lbOutTown.Location = new System.Drawing.Point(6, 306);
            this.lbOutTown.Name = "lbOutTown";
            this.lbOutTown.Size = new System.Drawing.Size(558, 148);
            this.lbOutTown.TabIndex = 14;
            // 
            // llUnmarkAllOutTown
            // 
            this.llUnmarkAllOutTown.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.llUnmarkAllOutTown.AutoSize = true;
            this.llUnmarkAllOutTown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.llUnmarkAllOutTown.Image = null;
            this.llUnmarkAllOutTown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llUnmarkAllOutTown.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llUnmarkAllOutTown.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.llUnmarkAllOutTown.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.llUnmarkAllOutTown.Location = new System.Drawing.Point(487, 423);
            this.llUnmarkAllOutTown.Name = "llUnmarkAllOutTown";
            this.llUnmarkAllOutTown.Size = new System.Drawing.Size(83, 13);
            this.llUnmarkAllOutTown.TabIndex = 16;
            this.llUnmarkAllOutTown.TabStop = true;
            this.llUnmarkAllOutTown.Text = "Снять отметки";
            this.llUnmarkAllOutTown.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.llUnmarkAllOutTown.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llUnmarkAllOutTown_LinkClicked);
            // 
            // llMarkAllOutTown
            // 
            this.llMarkAllOutTown.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.llMarkAllOutTown.AutoSize = true;
            this.llMarkAllOutTown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.llMarkAllOutTown.Image = null;
            this.llMarkAllOutTown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llMarkAllOutTown.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llMarkAllOutTown.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.llMarkAllOutTown.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.llMarkAllOutTown.Location = new System.Drawing.Point(410, 423);
            this.llMarkAllOutTown.Name = "llMarkAllOutTown";
            this.llMarkAllOutTown.Size = new System.Drawing.Size(77, 13);
            this.llMarkAllOutTown.TabIndex = 15;
            this.llMarkAllOutTown.TabStop = true;
            this.llMarkAllOutTown.Text = "Отметить все";
            this.llMarkAllOutTown.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.llMarkAllOutTown.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMarkAllOutTown_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(5, 45);
            this.label4.MaximumSize = new System.Drawing.Size(553, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(217, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Граждане, проживающие на территории";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(6, 268);
            this.label5.MaximumSize = new System.Drawing.Size(553, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "граждане";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wpSelectTown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(570, 516);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.llUnmarkAllOutTown);
            this.Controls.Add(this.llMarkAllOutTown);
            this.Controls.Add(this.lbOutTown);
            this.Controls.Add(this.bUnreportedAddresses);
            this.Controls.Add(this.llUnmarkAll);
            this.Controls.Add(this.llMarkAll);
            this.Controls.Add(this.lbTown);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "wpSelectTown";
            this.Text = "Выбор населенных пунктов";
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Town)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// This selects one row per settlement that has at least one farm, land plot or building.
        /// When the address item is a street (ADDRESS_ITEM_STREET_FLAG = 1), its parent gives the
        /// name and id, but okato always comes from the item itself.
        /// </summary>
        private readonly string SQL_ADDRESS = @"
          SELECT DISTINCT
            (CASE i.ADDRESS_ITEM_STREET_FLAG WHEN 1 THEN i2.ADDRESS_ITEM_NAME ELSE i.ADDRESS_ITEM_NAME END) AS NAME,
            (CASE i.ADDRESS_ITEM_STREET_FLAG WHEN 1 THEN i2.ADDRESS_ITEM_ID ELSE i.ADDRESS_ITEM_ID END) AS ID,
            1 AS CHK,
            i.address_item_okato as okato
          FROM
            ADDRESS a
            LEFT JOIN ADDRESS_ITEM i ON i.ADDRESS_ITEM_ID = a.ADDRESS_ITEM_ID
            LEFT JOIN ADDRESS_ITEM i2 ON i.ADDRESS_ITEM_PARENT_ID = i2.ADDRESS_ITEM_ID
          WHERE
            a.ADDRESS_ID IN
          (
            SELECT f.ADDRESS_ID FROM PKNIGA_FARMS f
            UNION
            SELECT l.ADDRESS_ID FROM LANDS_ITEM l
            UNION
            SELECT b.ADDRESS_ID FROM MP_BUILDINGS b
          )
          ORDER BY NAME ASC
        ";


        /// <summary>
        /// Starts as an empty list, so the fields are never null even if BeforeNext runs before any
        /// Install show.
        /// </summary>
        private System.Collections.Generic.List<System.Data.DataRow> townRows = new List<DataRow>();
        private System.Collections.Generic.List<System.Data.DataRow> townRowsExclude = new List<DataRow>();
        /// <summary>
        /// Until BeforeShow runs with Install, this is a separate empty list from townRows; after
        /// that it is the same list object.
        /// </summary>
        private System.Collections.Generic.List<System.Data.DataRow> allTowns = new List<DataRow>();
        private System.Collections.Generic.List<System.Data.DataRow> allTownsExclude = new List<DataRow>();
    }
}
