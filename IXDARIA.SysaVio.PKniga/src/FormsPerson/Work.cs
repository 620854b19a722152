/*
 * Edits where one resident works now and keeps a list of that resident's earlier jobs. Two binding
 * sources read the same PERSON_WORK table: bs holds the current job, with archived not 1, for the
 * date pickers and combos, and bsArchive holds rows with archived = 1 for the read-only grid.
 * InitComponent loads the post and organisation lists once, creates the job adapter and calls
 * UpdateComponent. UpdateComponent saves any pending edits, fills the table for the new resident,
 * makes sure a blank current job exists and puts all rows into edit mode. Rows stay in edit mode
 * between saves, and SaveComponent ends that mode just long enough to write the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.SysaVio.PKniga.FormsPerson.dstWorkTableAdapters;
using IXDARIA.Data;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
	[Component("IXDARIA.PKniga.Person.Work", "", "")]
	public partial class Work : Form, IFormComponent
	{
		/// <summary>
		/// Set by UpdateComponent and read by ShowComponent, which shows the form when it is true
		/// and hides it when it is false.
		/// </summary>
		private bool canShow = true;

		#region Public methods
		///<summary>
		///Конструктор
		///</summary>
		public Work()
		{
			InitializeComponent();
			// Mono binds a grid's columns only to a data source given after the form's initialisation
			this.dgv.DataSource = this.bsArchive;
			// Mono's combo cell shows its value as it is: the organisation's id is shown by its name from ORGS_LIST
			IXDARIA.Core.Forms.ControlsService.NameComboValues(dgv);
		}

		/// <summary>
		/// Выполняет затребованные проверки и выводит сообщения в случае возникновения неполадок
		/// </summary>
		/// <param name="Params">Параметры</param>
		/// <returns>Сообщения, разделенные запятыми</returns>
		public string CheckAttentions(params object[] Params)
		{
			return string.Empty;
		}

		/// <summary>
		/// Возвращает путь к контроллеру компонента
		/// </summary>
		public string ControllerPath
		{
			get { return ""; }
		}

		/// <summary>
		/// Возвращает или задает объект базы данных приложения
		/// </summary>
		public FbDatabase Database
		{
			get
			{
				return _Database;
			}
			set
			{
				_Database = value;
			}
		}

		/// <summary>
		/// Метод, который вызывается SystemManager'ом для отображения компонента
		/// </summary>
		public void ShowComponent()
		{
			// Position and size come from the container on every call, before the form is shown or
			// hidden.
			Location = ComponentContainer.ComponentLocation;
			Size = ComponentContainer.ComponentSize;
			if (canShow)
			{
				Show();
				// Mono selects the lists' first organisation and post when they are first shown: the person's own are read again
				cboxOrg.DataBindings["SelectedValue"].ReadValue();
				cboxPost.DataBindings["Text"].ReadValue();
			}
			else
				Hide();
			// Runs whether the form was shown or hidden.
			BringToFront();
			// Closes the wait window shown by InitComponent.
			WaitForm.Close();
		}

		/// <summary>
		/// Метод устанавливает, каким контролом будут основан наш компонент
		/// </summary>
		/// <param name="parent">Контрол</param>
		public void SetParentControl(Control parent)
		{
			// A form must stop being top-level before it can be placed inside another control.
			TopLevel = false;
			Parent = parent;
		}

		/// <summary>
		/// Контейнер, работающий в родной форме
		/// </summary>
		public ComponentContainer ComponentContainer
		{
			get { return _ComponentContainer; }
			set { _ComponentContainer = value; }
		}

		/// <summary>
		/// Имя компонента, описанное в конфигурационном файле
		/// </summary>
		public string ComponentName
		{
			get { return "IXDARIA.PKniga.Person.Work"; }
		}

		/// <summary>
		/// Текст компонента для отображения в качестве названия закладки таб-контрола
		/// </summary>
		public string ComponentText
		{
			get { return "База данных"; }
		}

		/// <summary>
		/// Метод инициализации компонента
		/// </summary>
		/// <param name="Params">Параметры</param>
		/// <returns>True - операция прошла успешно, False - неуспешно</returns>
		public bool InitComponent(params object[] Params)
		{
			// Reference lists load first because the combos and grid bind to them. The adapter
			// must exist before UpdateComponent fills it.
			if (!inited)
			{
				WaitForm.Show("Загрузка справочников должностей и организаций...");
				LoadBooks();
				LoadOrgs();
				CreateAdapters();
				UpdateComponent(Params);
				// inited is set only after every step returns, so if one of them throws, a later
				// call runs all of them again. After a successful call, later calls return true
				// and load nothing, so a new resident is loaded through UpdateComponent directly.
				inited = true;
			}
			return true;
		}
		#endregion

		#region Private methods

		/// <summary>
		/// Fills the post list for cboxPost. It uses the application's connection and transaction,
		/// and the adapter is used once and then disposed.
		/// </summary>
		private void LoadBooks()
		{
			var tba = new tbaBOOK_APPOINTMENT();
			tba.Connection = Database.Connection;
			tba.Transaction = Database.Transaction;
			tba.Fill(dst.BOOK_APPOINTMENT);
			tba.Dispose();
		}

		/// <summary>
		/// Fills ORGS_LIST, which both cboxOrg and the grid's organisation column use.
		/// btShowJur_Click calls this again after the directory is edited.
		/// </summary>
		private void LoadOrgs()
		{
			var tba = new tbaORGS_LIST();
			tba.Connection = Database.Connection;
			tba.Transaction = Database.Transaction;
			tba.Fill(dst.ORGS_LIST);
			tba.Dispose();
		}

		/// <summary>
		/// Создает адаптеры данных
		/// </summary>
		private void CreateAdapters()
		{
			// Kept in a field so that UpdateComponent and SaveComponent reuse it. It is null until
			// InitComponent runs, so a save before that throws.
			tba = new tbaPERSON_WORK();
			tba.Connection = Database.Connection;
			tba.Transaction = Database.Transaction;
		}

		/// <summary>
		/// Метод обновляет данные у компонента с учетом параметров
		/// </summary>
		/// <param name="Params">Параметры</param>
		/// <returns></returns>
		public bool UpdateComponent(params object[] Params)
		{
			// Params[1] holds the resident id. A null id hides the screen at the next
			// ShowComponent and loads nothing.
			personID = Params[1];
			// With fewer than two parameters, reading Params[1] throws before this check is
			// reached.
			if (personID == null)
			{
				canShow = false; return false;
			}
			else
			{
				canShow = true;
			}
			// Pending edits of the previously shown resident are written before the table is
			// refilled for the new one.
			SaveComponent();
			// The id must be integer text, because int.Parse throws FormatException on anything
			// else.
			tba.Fill(dst.PERSON_WORK, int.Parse(personID.ToString()));
			// BeginEdit runs after AddNewRow so the blank row is put into edit mode as well.
			AddNewRow();
			BeginEdit();
			// ComponentContainer must be assigned before the first update, because otherwise this
			// call throws NullReferenceException.
			ComponentContainer.InvokeMethod("SetPanelEditingPermissions", this);
			return true;
		}

		/// <summary>
		/// Walks every row of the table, so it covers both current and archived jobs.
		/// </summary>
		private void BeginEdit()
		{
			foreach (dstWork.PERSON_WORKRow r in dst.PERSON_WORK.Rows)
				r.BeginEdit();
		}

		private void EndEdit()
		{
			foreach (dstWork.PERSON_WORKRow r in dst.PERSON_WORK.Rows)
				r.EndEdit();
		}

		/// <summary>
		/// For example, if a resident has two archived jobs and no current one, bs.Count is 0 and
		/// one new row is added. It gets a generated id and archived 0, and bs.Count becomes 1.
		/// </summary>
		private void AddNewRow()
		{
			// bs shows only rows with archived <> 1. An empty bs means there is no current job, so
			// a blank one is created. Otherwise nothing is added.
			if (bs.Count == 0)
			{
				DataRow r = dst.PERSON_WORK.Rows.Add();
				r["id"] = Database.GenID("gen_person_work_id");
				r["person_id"] = personID;
				// archived is set to 0 so the new row matches the bs filter and not the bsArchive
				// filter.
				r["archived"] = 0;
			}
		}

		/// <summary>
		/// Метод сохраняет данные по месту работы
		/// </summary>
		/// <param name="Params">Параметры</param>
		/// <returns>True - операция прошла успешно, False - неуспешно</returns>
		public bool SaveComponent(params object[] Params)
		{
			// Rows stay in edit mode between saves. EndEdit commits their proposed values so the
			// adapter sees them, and BeginEdit restores edit mode afterwards.
			EndEdit();
			// Sends all pending inserts, updates and deletes in PERSON_WORK, including the archive
			// rows removed in btEduDel_Click.
			tba.Update(dst.PERSON_WORK);
			BeginEdit();
			// Returns true whenever Update returns, and a failed write surfaces only as an
			// exception from Update.
			return true;
		}

		/// <summary>
		/// Метод проверяет корректность введенный на контроле данных
		/// </summary>
		/// <param name="Params">Параметры</param>
		/// <returns>Строка с сообщением об ошибке</returns>
		public string CheckComponent(params object[] Params)
		{
			return string.Empty;
		}

		/// <summary>
		/// Runs when the vlDocArch link label is clicked.
		/// </summary>
		private void btArchive_Click(object sender, EventArgs e)
		{
			// A job can be archived only when it has a hiring date and an organisation, and then
			// only with a dismissal date.
			if (dtpTaking.Value == null || dtpTaking.Value == DBNull.Value || cboxOrg.Text.Trim() == string.Empty)
			{
				MessageBox.Show("Нет данных для отправки в архив!", "Отправка в архив", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (dtpFire.Value == null || dtpFire.Value == DBNull.Value)
			{
				MessageBox.Show("Для отправки в архив нужно указать дату увольнения!", "Отправка в архив", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Setting archived to 1 moves the row out of bs and into bsArchive, so the grid lists
			// it after the save.
			if (bs.Count > 0)
				(bs.Current as DataRowView).Row["archived"] = 1;
			SaveComponent();
			BeginEdit();
			// bs is now empty, so AddNewRow creates a fresh blank current job.
			AddNewRow();
			// Both sources are reset so that the bound pickers, combos and grid show the changed
			// rows.
			bs.ResetCurrentItem();
			bsArchive.ResetCurrentItem();
			dgv.Update();
			dgv.Refresh();
		}

		private void btEduDel_Click(object sender, EventArgs e)
		{
			// Acts only on the row selected in the grid, and does nothing when the archive is
			// empty.
			if (bsArchive.Count > 0)
			{
				if (MessageBox.Show("Удалить запись из архива?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
				{
					// Only the archive row is removed here. The delete reaches the database at the
					// next SaveComponent.
					bsArchive.RemoveCurrent();
				}
			}
		}

		private void btShowJur_Click(object sender, EventArgs e)
		{
			// The directory runs on its own connection and transaction, which is committed before
			// the organisation list is reloaded.
			FbDatabase db = new FbDatabase(AppData.Settings.Database.GetConnectionString());
			db.Open();
			IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurList");
			module.Database = db;
			(module as IModuleCore).Parameters["JurOnly"] = true;
			module.Run();
			// The commit runs after Run returns, so changes made in the directory are written
			// before the list is read again.
			db.Commit();
			db.Close();
			db.Dispose();
			// Reloading ORGS_LIST can reset the combo, so the chosen id is kept and restored. With
			// no selection the combo is cleared.
			object id = cboxOrg.SelectedValue;
			LoadOrgs();
			if (id != null && id != DBNull.Value)
				cboxOrg.SelectedValue = id;
			else
				cboxOrg.Clear();
		}


		#endregion

		#region Properties

		/// <summary>
		/// Set from outside through the Database property. The adapters use its connection and
		/// transaction.
		/// </summary>
		private FbDatabase _Database;
		private ComponentContainer _ComponentContainer;
		private bool inited;
        tbaPERSON_WORK tba;
		/// <summary>
		/// The raw Params[1] value, which is parsed for Fill and written as is into person_id of
		/// new rows.
		/// </summary>
		object personID;

		#endregion

		#region Designer
 
		/// <summary>
		/// Disposing components also disposes bs and bsArchive, which the designer created with
		/// that container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
 
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Work));
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.dst = new IXDARIA.SysaVio.PKniga.FormsPerson.dstWork();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.bsArchive = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dtpTaking = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboxOrg = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.cboxPost = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFire = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.vistaGroupBox1 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.btEduDel = new IXDARIA.Core.Controls.ixdariaButton();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.tAKINGDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fIREDDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wORKPLACEIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pOSTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btShowJur = new IXDARIA.Core.Controls.ixdariaButton();
            this.vlDocArch = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArchive)).BeginInit();
            this.vistaGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Укажите место работы и должность жителя...";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(0, 51, 153);
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(1, 1);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(623, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Место работы";
            // 
            // dst
            // 
            this.dst.DataSetName = "dstWork";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bs
            // 
            this.bs.DataSource = this.dst;
            this.bs.DataMember = "PERSON_WORK";
            this.bs.Filter = "archived <> 1";
            // 
            // bsArchive
            // 
            this.bsArchive.DataSource = this.dst;
            this.bsArchive.DataMember = "PERSON_WORK";
            this.bsArchive.Filter = "archived = 1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Дата приема:";
            // 
            // dtpTaking
            // 
            this.dtpTaking.CustomFormat = "dd.MM.yyyy";
            this.dtpTaking.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "TAKING_DATE", true));
            this.dtpTaking.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTaking.Location = new System.Drawing.Point(102, 47);
            this.dtpTaking.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpTaking.Name = "dtpTaking";
            this.dtpTaking.NullValue = "";
            this.dtpTaking.Size = new System.Drawing.Size(83, 20);
            this.dtpTaking.TabIndex = 2;
            this.dtpTaking.Value = new System.DateTime(2009, 2, 26, 13, 0, 19, 689);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Организация:";
            // 
            // cboxOrg
            // 
            this.cboxOrg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxOrg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxOrg.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bs, "WORK_PLACE_ID", true));
            this.cboxOrg.DataSource = this.dst.Tables["ORGS_LIST"];
            this.cboxOrg.DisplayMember = "ORG_NAME";
            this.cboxOrg.FormattingEnabled = true;
            this.cboxOrg.Location = new System.Drawing.Point(102, 73);
            this.cboxOrg.Name = "cboxOrg";
            this.cboxOrg.Size = new System.Drawing.Size(489, 21);
            this.cboxOrg.TabIndex = 4;
            this.cboxOrg.ValueMember = "ORG_ID";
            // 
            // cboxPost
            // 
            this.cboxPost.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxPost.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxPost.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "POST", true));
            this.cboxPost.DataSource = this.dst.Tables["BOOK_APPOINTMENT"];
            this.cboxPost.DisplayMember = "TITLE";
            this.cboxPost.FormattingEnabled = true;
            this.cboxPost.Location = new System.Drawing.Point(102, 100);
            this.cboxPost.Name = "cboxPost";
            this.cboxPost.Size = new System.Drawing.Size(519, 21);
            this.cboxPost.TabIndex = 7;
            this.cboxPost.ValueMember = "TITLE";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Должность:";
            // 
            // dtpFire
            // 
            this.dtpFire.CustomFormat = "dd.MM.yyyy";
            this.dtpFire.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "FIRED_DATE", true));
            this.dtpFire.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFire.Location = new System.Drawing.Point(102, 127);
            this.dtpFire.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpFire.Name = "dtpFire";
            this.dtpFire.NullValue = "";
            this.dtpFire.Size = new System.Drawing.Size(83, 20);
            this.dtpFire.TabIndex = 9;
            this.dtpFire.Value = new System.DateTime(2009, 2, 26, 13, 0, 19, 689);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Дата увольнения:";
            // 
            // vistaGroupBox1
            // 
            this.vistaGroupBox1.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox1.Controls.Add(this.btEduDel);
            this.vistaGroupBox1.Controls.Add(this.dgv);
            this.vistaGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox1.Location = new System.Drawing.Point(4, 181);
            this.vistaGroupBox1.Name = "vistaGroupBox1";
            this.vistaGroupBox1.Padding = new System.Windows.Forms.Padding(2, 16, 2, 2);
            this.vistaGroupBox1.Size = new System.Drawing.Size(617, 412);
            this.vistaGroupBox1.TabIndex = 11;
            this.vistaGroupBox1.Text = "Предыдущие места работы";
            // 
            // btEduDel
            // 
            this.btEduDel.AnimationLength = 100;
            this.btEduDel.BackColor = System.Drawing.Color.Gainsboro;
            this.btEduDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEduDel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btEduDel.ForeColor = System.Drawing.Color.Black;
            this.btEduDel.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btEduDel.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
            this.btEduDel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btEduDel.Location = new System.Drawing.Point(372, 383);
            this.btEduDel.Name = "btEduDel";
            this.btEduDel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEduDel.Size = new System.Drawing.Size(240, 24);
            this.btEduDel.TabIndex = 1;
            this.btEduDel.Text = "Удалить место работы из архива";
            this.btEduDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEduDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEduDel.Click += new System.EventHandler(this.btEduDel_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tAKINGDATEDataGridViewTextBoxColumn,
            this.fIREDDATEDataGridViewTextBoxColumn,
            this.wORKPLACEIDDataGridViewTextBoxColumn,
            this.pOSTDataGridViewTextBoxColumn});
            this.dgv.Location = new System.Drawing.Point(5, 19);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(607, 358);
            this.dgv.TabIndex = 0;
            // 
            // tAKINGDATEDataGridViewTextBoxColumn
            // 
            this.tAKINGDATEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tAKINGDATEDataGridViewTextBoxColumn.DataPropertyName = "TAKING_DATE";
            this.tAKINGDATEDataGridViewTextBoxColumn.HeaderText = "Дата приема";
            this.tAKINGDATEDataGridViewTextBoxColumn.Name = "tAKINGDATEDataGridViewTextBoxColumn";
            this.tAKINGDATEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fIREDDATEDataGridViewTextBoxColumn
            // 
            this.fIREDDATEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.fIREDDATEDataGridViewTextBoxColumn.DataPropertyName = "FIRED_DATE";
            this.fIREDDATEDataGridViewTextBoxColumn.HeaderText = "Дата уволнения";
            this.fIREDDATEDataGridViewTextBoxColumn.Name = "fIREDDATEDataGridViewTextBoxColumn";
            this.fIREDDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.fIREDDATEDataGridViewTextBoxColumn.Width = 115;
            // 
            // wORKPLACEIDDataGridViewTextBoxColumn
            // 
            this.wORKPLACEIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.wORKPLACEIDDataGridViewTextBoxColumn.DataPropertyName = "WORK_PLACE_ID";
            this.wORKPLACEIDDataGridViewTextBoxColumn.DataSource = this.dst.Tables["ORGS_LIST"];
            this.wORKPLACEIDDataGridViewTextBoxColumn.DisplayMember = "ORG_NAME";
            this.wORKPLACEIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.wORKPLACEIDDataGridViewTextBoxColumn.HeaderText = "Организация";
            this.wORKPLACEIDDataGridViewTextBoxColumn.Name = "wORKPLACEIDDataGridViewTextBoxColumn";
            this.wORKPLACEIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.wORKPLACEIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.wORKPLACEIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.wORKPLACEIDDataGridViewTextBoxColumn.ValueMember = "ORG_ID";
            this.wORKPLACEIDDataGridViewTextBoxColumn.Width = 108;
            // 
            // pOSTDataGridViewTextBoxColumn
            // 
            this.pOSTDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.pOSTDataGridViewTextBoxColumn.DataPropertyName = "POST";
            this.pOSTDataGridViewTextBoxColumn.HeaderText = "Должность";
            this.pOSTDataGridViewTextBoxColumn.Name = "pOSTDataGridViewTextBoxColumn";
            this.pOSTDataGridViewTextBoxColumn.ReadOnly = true;
            this.pOSTDataGridViewTextBoxColumn.Width = 98;
            // 
            // btShowJur
            // 
            this.btShowJur.AnimationLength = 100;
            this.btShowJur.BackColor = System.Drawing.Color.Gainsboro;
            this.btShowJur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btShowJur.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btShowJur.ForeColor = System.Drawing.Color.Black;
            this.btShowJur.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btShowJur.Image = ((System.Drawing.Image)(resources.GetObject("btShowJur.Image")));
            this.btShowJur.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btShowJur.Location = new System.Drawing.Point(597, 71);
            this.btShowJur.Name = "btShowJur";
            this.btShowJur.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btShowJur.Size = new System.Drawing.Size(24, 24);
            this.btShowJur.TabIndex = 5;
            this.btShowJur.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btShowJur.Click += new System.EventHandler(this.btShowJur_Click);
            // 
            // vlDocArch
            // 
            this.vlDocArch.ActiveLinkColor = System.Drawing.Color.FromArgb(93, 102, 211);
            this.vlDocArch.AutoSize = true;
            this.vlDocArch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vlDocArch.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.vlDocArch.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.calendar_add;
            this.vlDocArch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vlDocArch.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.vlDocArch.LinkColor = System.Drawing.Color.FromArgb(93, 102, 211);
            this.vlDocArch.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vlDocArch.Location = new System.Drawing.Point(436, 150);
            this.vlDocArch.Name = "vlDocArch";
            this.vlDocArch.Padding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.vlDocArch.Size = new System.Drawing.Size(185, 15);
            this.vlDocArch.TabIndex = 10;
            this.vlDocArch.TabStop = true;
            this.vlDocArch.Text = "Поместить данные в архив";
            this.vlDocArch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vlDocArch.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.vlDocArch.Click += new System.EventHandler(this.btArchive_Click);
            // 
            // Work
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(625, 597);
            this.Controls.Add(this.vlDocArch);
            this.Controls.Add(this.btShowJur);
            this.Controls.Add(this.vistaGroupBox1);
            this.Controls.Add(this.dtpFire);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboxPost);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboxOrg);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpTaking);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Work";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "fmDb";
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArchive)).EndInit();
            this.vistaGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


		#endregion
		#endregion

		private Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
		/// <summary>
		/// Holds PERSON_WORK, ORGS_LIST and BOOK_APPOINTMENT. With EnforceConstraints false, the
		/// dataset does not check constraints on its tables.
		/// </summary>
		private dstWork dst;
		private System.Windows.Forms.BindingSource bs;
		private BindingSource bsArchive;
		private Label label1;
		private Core.Controls.ixdariaDateTimePicker dtpTaking;
		private Label label2;
		/// <summary>
		/// SelectedValue is bound to WORK_PLACE_ID and the list values are ORG_ID, so the row
		/// stores the organisation's id and the combo shows ORG_NAME.
		/// </summary>
		private Core.Controls.ixdariaComboBox cboxOrg;
		/// <summary>
		/// Text is bound to POST, so the row stores the post's title text. Because binding goes
		/// through Text, a typed value that is not in the list is kept as well.
		/// </summary>
		private Core.Controls.ixdariaComboBox cboxPost;
		private Label label3;
		private Core.Controls.ixdariaDateTimePicker dtpFire;
		private Label label4;
		private Core.Controls.ixdariaGroupBox vistaGroupBox1;
		private Core.Controls.ixdariaButton btEduDel;
		private DataGridView dgv;
		private DataGridViewTextBoxColumn tAKINGDATEDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn fIREDDATEDataGridViewTextBoxColumn;
		/// <summary>
		/// Turns WORK_PLACE_ID into ORG_NAME for archived rows, using the same ORGS_LIST as
		/// cboxOrg.
		/// </summary>
		private DataGridViewComboBoxColumn wORKPLACEIDDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn pOSTDataGridViewTextBoxColumn;
		private Core.Controls.ixdariaButton btShowJur;
		private Core.Controls.ixdariaColoredLinkLabel vlDocArch;
	}
}
