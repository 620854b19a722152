/*
 * Lets a user edit one person's main profession and list of education records inside a panel
 * hosted by a component container. InitComponent runs once: it fills the lookup tables in dstB,
 * builds two table adapters on the database's connection and transaction, and then loads the
 * person through UpdateComponent. After that the container calls ShowComponent to place the form
 * and show or hide it. The profession combo is bound to the PERSONS row in dst, and the read-only
 * grid shows PERSON_EDUCATION through bs. The add, edit and delete buttons change dst rows only,
 * and SaveComponent writes both tables back. Database and ComponentContainer must be set before
 * InitComponent.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using IXDARIA.Core;
    using IXDARIA.Core.Controls;
    using IXDARIA.Core.Database;
    using IXDARIA.Core.Forms;

    /// <summary>
    /// Компонент для ввода сведений об образовании и основной профессии
    /// </summary>
    [Component("IXDARIA.PKniga.Person.Education", "", "")]
    public class Education : Form, IFormComponent
    {
        #region CreateComponent

        /// <summary>
        /// Ссылка на свойство Database типа FbDatabase
        /// </summary>
        private FbDatabase _Database;

        /// <summary>
        /// Конструктор
        /// </summary>
        public Education()
        {
            // Creates every control, both data sets and all bindings, so the two lines below can
            // use dgvEducation and bs.
            this.InitializeComponent();
            // Mono binds a grid's columns only to a data source given after InitializeComponent
            this.dgvEducation.DataSource = this.bs;
            // Mono's combo cell shows its value as it is: the level, speciality and document are shown by their titles from dstB
            IXDARIA.Core.Forms.ControlsService.NameComboValues(this.dgvEducation);
        }

        /// <summary>
        /// Для совместимости
        /// </summary>
        /// <param name="Params">не используется</param>
        /// <returns></returns>
        public string CheckAttentions(params object[] Params)
        {
            // Always returns an empty string, whatever Params holds.
            return string.Empty;
        }

        /// <summary>
        /// Путь к контроллеру CASE компонента. Не используется
        /// </summary>
        public string ControllerPath
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Ссылка на базу данных
        /// </summary>
        public FbDatabase Database
        {
            // Set by the host. LoadBooks, CreateAdapters and EditEducation (through GenID) read
            // it, so it must be set before InitComponent.
            get { return this._Database; }
            set { this._Database = value; }
        }

        /// <summary>
        /// Показать компонент
        /// </summary>
        public void ShowComponent()
        {
            // Position and size always come from the container. The form is brought to front and
            // the wait window is closed even when it stays hidden.
            this.Location = this.ComponentContainer.ComponentLocation;
            this.Size = this.ComponentContainer.ComponentSize;
            if (this.canShow)
            {
                base.Show();
                // Mono selects the list's first profession when the list is first shown: the person's own is read again
                this.cboxMainProf.DataBindings["SelectedValue"].ReadValue();
                // and without one the list keeps the first profession's text
                if (this.cboxMainProf.SelectedIndex < 0)
                    this.cboxMainProf.Clear();
            }
            else
            {
                // Taken when UpdateComponent found no person id and cleared canShow.
                this.Hide();
            }
            this.BringToFront();
            WaitForm.Close();
        }

        /// <summary>
        /// Делает форму дочерней и помещает её в родительский элемент управления
        /// </summary>
        public void SetParentControl(Control parent)
        {
            // A Form must stop being top-level before it can be placed inside another control.
            this.TopLevel = false;
            // Setting Parent only after TopLevel is false lets the form be placed inside the given
            // control.
            this.Parent = parent;
        }

        /// <summary>
        /// Ссылка на контейнер компонентов
        /// </summary>
        public ComponentContainer ComponentContainer
        {
            // UpdateComponent and ShowComponent use this without a null check, so it must be set
            // before either runs.
            get { return this._ComponentContainer; }
            set { this._ComponentContainer = value; }
        }

        /// <summary>
        /// Ссылка на свойство ComponentContainer
        /// </summary>
        private ComponentContainer _ComponentContainer;

        #endregion

        #region IFormComponent Members

        /// <summary>
        /// Имя компонента
        /// </summary>
        public string ComponentName
        {
            // Returns the same string as the Component attribute on the class.
            get { return "IXDARIA.PKniga.Person.Education"; }
        }

        /// <summary>
        /// Текстовое название компонента
        /// </summary>
        public string ComponentText
        {
            get { return "База данных"; }
        }

        /// <summary>
        /// Загружает справочники и создаёт адаптеры
        /// Устанавливает подключение и транзакцию для адаптеров
        /// </summary>
        public bool InitComponent(params object[] Params)
        {
            // Lookup tables and adapters are set up only once. Later calls do nothing and still
            // return true, so reloading a person goes through UpdateComponent.
            if (!this.inited)
            {
                // This wait window is closed in ShowComponent.
                WaitForm.Show("Загрузка справочника образований и специальностей...");
                // The lookups are filled before any person rows are loaded, so the grid's combo
                // columns and cboxMainProf can resolve ids to titles as soon as rows arrive.
                this.LoadBooks();
                this.CreateAdapters();
                this.UpdateComponent( Params );
                // The flag is set only after all three calls return. If one throws, the next call
                // repeats the whole setup.
                this.inited = true;
            }
            return true;
        }

        /// <summary>
        /// Guards InitComponent so the lookups and adapters are built once per form.
        /// </summary>
        bool inited = false;

        /// <summary>
        /// Lookup tables are read on the database's current connection and transaction. Each
        /// adapter is disposed once its table is filled, because only the data is kept.
        /// </summary>
        private void LoadBooks()
        {
            // Специализация
            var tbaSpeciality = new dstBOOKSTableAdapters.tbaVW_BOOK_SPECIALITY_LIST();
            tbaSpeciality.Connection = this.Database.Connection;
            tbaSpeciality.Transaction = this.Database.Transaction;
            // Each lookup table filled here is the data source of a grid combo column or of
            // cboxMainProf.
            tbaSpeciality.Fill(this.dstB.VW_BOOK_SPECIALITY_LIST);
            tbaSpeciality.Dispose();

            // Профессия
            var tbaProfession = new dstBOOKSTableAdapters.tbaBOOK_APPOINTMENT();
            tbaProfession.Connection = this.Database.Connection;
            tbaProfession.Transaction = this.Database.Transaction;
            tbaProfession.Fill(this.dstB.BOOK_APPOINTMENT);
            tbaProfession.Dispose();

            // Диплом
            var tbaDiploma = new dstBOOKSTableAdapters.tbaBOOK_DIPLOMA();
            tbaDiploma.Connection = this.Database.Connection;
            tbaDiploma.Transaction = this.Database.Transaction;
            tbaDiploma.Fill(this.dstB.BOOK_DIPLOMA);
            tbaDiploma.Dispose();

            // Образование
            var tbaEducation = new dstBOOKSTableAdapters.BOOK_EDUCATIONTableAdapter();
            tbaEducation.Connection = this.Database.Connection;
            tbaEducation.Transaction = this.Database.Transaction;
            tbaEducation.Fill(this.dstB.BOOK_EDUCATION);
            tbaEducation.Dispose();
        }

        /// <summary>
        /// The adapters keep the connection and transaction read here for the life of the form. A
        /// transaction the database returns later is not picked up.
        /// </summary>
        private void CreateAdapters()
        {
            this.tba = new dstEducationTableAdapters.tbaPERSONS();
            this.tba.Connection = this.Database.Connection;
            this.tba.Transaction = this.Database.Transaction;

            this.tbaE = new dstEducationTableAdapters.tbaPERSON_EDUCATION();
            this.tbaE.Connection = this.Database.Connection;
            this.tbaE.Transaction = this.Database.Transaction;
        }

        dstEducationTableAdapters.tbaPERSONS tba;
        dstEducationTableAdapters.tbaPERSON_EDUCATION tbaE;
        /// <summary>
        /// Holds Params[1] exactly as it was passed, and EditEducation copies it into person_id on
        /// new rows.
        /// </summary>
        private object personID;

        public bool UpdateComponent(params object[] Params)
        {
            // Pending edits of the previous person are written before new rows are loaded. On the
            // first call from InitComponent both tables are still empty, so nothing is written.
            // The adapters must already exist, which is why InitComponent runs CreateAdapters
            // first.
            this.SaveComponent();

            // Params[1] is the person id. When it is null the panel is hidden and nothing is
            // loaded. Otherwise its text must parse as an int, or int.Parse throws.
            this.personID = Params[1];
            if (this.personID == null)
            {
                this.canShow = false;
                return false;
            }

            this.canShow = true;
            // For example, Params[1] = 42 or "42" gives 42, while "abc" throws FormatException.
            int personId = int.Parse(Params[1].ToString());

            // Both tables are filled with the rows for this one person id.
            this.tba.Fill(this.dst.PERSONS, personId);
            this.tbaE.Fill(this.dst.PERSON_EDUCATION, personId);
            // Rows added later by EditEducation are not put into edit mode here. They reach the
            // table as added rows directly.
            this.BeginEdit();
            // Called by name on the container with this form as the argument, after the rows are
            // loaded and in edit mode.
            this.ComponentContainer.InvokeMethod("SetPanelEditingPermissions", this);
            return true;
        }

        /// <summary>
        /// Every loaded row enters edit mode, so values set by bound controls stay proposed until
        /// EndEdit.
        /// </summary>
        private void BeginEdit()
        {
            foreach (DataRow row in this.dst.PERSONS.Rows)
            {
                row.BeginEdit();
            }
            foreach (DataRow row in this.dst.PERSON_EDUCATION.Rows)
            {
                row.BeginEdit();
            }
        }

        /// <summary>
        /// Commits the proposed values of every row, so the adapters see them as modifications.
        /// </summary>
        private void EndEdit()
        {
            foreach (DataRow row in this.dst.PERSONS.Rows)
            {
                row.EndEdit();
            }
            foreach (DataRow row in this.dst.PERSON_EDUCATION.Rows)
            {
                row.EndEdit();
            }
        }

        /// <summary>
        /// Params is ignored. PERSONS is sent before PERSON_EDUCATION, both inside the transaction
        /// taken in CreateAdapters. The transaction is not committed here.
        /// </summary>
        public bool SaveComponent(params object[] Params)
        {
            // Values typed into bound controls stay proposed while rows are in edit mode. EndEdit
            // commits them so that Update sees them as changes.
            this.EndEdit();

            // Сохранение основной профессии
            this.tba.Update(this.dst.PERSONS);

            // Сохранение образования
            this.tbaE.Update(this.dst.PERSON_EDUCATION);


            // Rows are put back into edit mode so the next save follows the same path.
            this.BeginEdit();

            // Always returns true. An exception from either Update passes to the caller.
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            // Always returns an empty string, whatever Params holds.
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// This flag is cleared by UpdateComponent when no person id is given. ShowComponent reads
        /// it to decide whether to show or hide the form.
        /// </summary>
        private bool canShow = true;

        /// <summary>
        /// bs is created with the components container, so it is disposed here along with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and bindings. bs reads dst.PERSON_EDUCATION, and the grid columns bind
        /// by DataPropertyName. The combo columns look up TITLE by ID in dstB, and cboxMainProf
        /// binds SelectedValue to PERSONS.MAIN_PROFESSION_ID with its list from BOOK_APPOINTMENT.
        /// Both data sets turn EnforceConstraints off, so loaded rows are not checked against keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.dst = new IXDARIA.SysaVio.PKniga.FormsPerson.dstEducation();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.vistaGroupBox1 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.btEduDel = new IXDARIA.Core.Controls.ixdariaButton();
            this.btEduEdit = new IXDARIA.Core.Controls.ixdariaButton();
            this.btEduNew = new IXDARIA.Core.Controls.ixdariaButton();
            this.dgvEducation = new System.Windows.Forms.DataGridView();
            this.eDUCATIONIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dstB = new IXDARIA.SysaVio.PKniga.dstBOOKS();
            this.sPECIALITYIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.iNSTITUTEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gRADUATEYEARDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dIPLOMASERIADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dIPLOMANUMBERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cboxMainProf = new IXDARIA.Core.Controls.ixdariaComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.vistaGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEducation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstB)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Укажите основную профессию и дипломы об образовании...";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(1, 1);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(623, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Образование";
            // 
            // dst
            // 
            this.dst.DataSetName = "dstEducation";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bs
            // 
            this.bs.DataSource = this.dst;
            this.bs.DataMember = "PERSON_EDUCATION";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Основная профессия:";
            // 
            // vistaGroupBox1
            // 
            this.vistaGroupBox1.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox1.Controls.Add(this.btEduDel);
            this.vistaGroupBox1.Controls.Add(this.btEduEdit);
            this.vistaGroupBox1.Controls.Add(this.btEduNew);
            this.vistaGroupBox1.Controls.Add(this.dgvEducation);
            this.vistaGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox1.Location = new System.Drawing.Point(4, 87);
            this.vistaGroupBox1.Name = "vistaGroupBox1";
            this.vistaGroupBox1.Padding = new System.Windows.Forms.Padding(2, 16, 2, 2);
            this.vistaGroupBox1.Size = new System.Drawing.Size(617, 506);
            this.vistaGroupBox1.TabIndex = 3;
            this.vistaGroupBox1.Text = "Сведения об образовании";
            // 
            // btEduDel
            // 
            this.btEduDel.AnimationLength = 100;
            this.btEduDel.BackColor = System.Drawing.Color.Gainsboro;
            this.btEduDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEduDel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btEduDel.ForeColor = System.Drawing.Color.Black;
            this.btEduDel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btEduDel.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
            this.btEduDel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btEduDel.Location = new System.Drawing.Point(588, 477);
            this.btEduDel.Name = "btEduDel";
            this.btEduDel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEduDel.Size = new System.Drawing.Size(24, 24);
            this.btEduDel.TabIndex = 3;
            this.btEduDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEduDel.Click += new System.EventHandler(this.btEduDel_Click);
            // 
            // btEduEdit
            // 
            this.btEduEdit.AnimationLength = 100;
            this.btEduEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btEduEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEduEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btEduEdit.ForeColor = System.Drawing.Color.Black;
            this.btEduEdit.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btEduEdit.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.edit;
            this.btEduEdit.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btEduEdit.Location = new System.Drawing.Point(559, 477);
            this.btEduEdit.Name = "btEduEdit";
            this.btEduEdit.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEduEdit.Size = new System.Drawing.Size(24, 24);
            this.btEduEdit.TabIndex = 2;
            this.btEduEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEduEdit.Click += new System.EventHandler(this.btEduEdit_Click);
            // 
            // btEduNew
            // 
            this.btEduNew.AnimationLength = 100;
            this.btEduNew.BackColor = System.Drawing.Color.Gainsboro;
            this.btEduNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEduNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btEduNew.ForeColor = System.Drawing.Color.Black;
            this.btEduNew.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btEduNew.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.add;
            this.btEduNew.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btEduNew.Location = new System.Drawing.Point(530, 477);
            this.btEduNew.Name = "btEduNew";
            this.btEduNew.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEduNew.Size = new System.Drawing.Size(24, 24);
            this.btEduNew.TabIndex = 1;
            this.btEduNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEduNew.Click += new System.EventHandler(this.btEduNew_Click);
            // 
            // dgvEducation
            // 
            this.dgvEducation.AllowUserToAddRows = false;
            this.dgvEducation.AllowUserToDeleteRows = false;
            this.dgvEducation.AllowUserToResizeRows = false;
            this.dgvEducation.AutoGenerateColumns = false;
            this.dgvEducation.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEducation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEducation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEducation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.eDUCATIONIDDataGridViewTextBoxColumn,
            this.sPECIALITYIDDataGridViewTextBoxColumn,
            this.iNSTITUTEDataGridViewTextBoxColumn,
            this.gRADUATEYEARDataGridViewTextBoxColumn,
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn,
            this.dIPLOMASERIADataGridViewTextBoxColumn,
            this.dIPLOMANUMBERDataGridViewTextBoxColumn});
            this.dgvEducation.Location = new System.Drawing.Point(5, 19);
            this.dgvEducation.Name = "dgvEducation";
            this.dgvEducation.ReadOnly = true;
            this.dgvEducation.RowHeadersWidth = 5;
            this.dgvEducation.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.dgvEducation.RowTemplate.Height = 21;
            this.dgvEducation.Size = new System.Drawing.Size(607, 452);
            this.dgvEducation.TabIndex = 0;
            this.dgvEducation.TabStop = false;
            // 
            // eDUCATIONIDDataGridViewTextBoxColumn
            // 
            this.eDUCATIONIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.eDUCATIONIDDataGridViewTextBoxColumn.DataPropertyName = "EDUCATION_ID";
            this.eDUCATIONIDDataGridViewTextBoxColumn.DataSource = this.dstB.Tables["BOOK_EDUCATION"];
            this.eDUCATIONIDDataGridViewTextBoxColumn.DisplayMember = "TITLE";
            this.eDUCATIONIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.eDUCATIONIDDataGridViewTextBoxColumn.HeaderText = "Образование";
            this.eDUCATIONIDDataGridViewTextBoxColumn.Name = "eDUCATIONIDDataGridViewTextBoxColumn";
            this.eDUCATIONIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.eDUCATIONIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.eDUCATIONIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.eDUCATIONIDDataGridViewTextBoxColumn.ValueMember = "ID";
            this.eDUCATIONIDDataGridViewTextBoxColumn.Width = 110;
            // 
            // dstB
            // 
            this.dstB.DataSetName = "dstBOOKS";
            this.dstB.EnforceConstraints = false;
            this.dstB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sPECIALITYIDDataGridViewTextBoxColumn
            // 
            this.sPECIALITYIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.sPECIALITYIDDataGridViewTextBoxColumn.DataPropertyName = "SPECIALITY_ID";
            this.sPECIALITYIDDataGridViewTextBoxColumn.DataSource = this.dstB.Tables["VW_BOOK_SPECIALITY_LIST"];
            this.sPECIALITYIDDataGridViewTextBoxColumn.DisplayMember = "TITLE";
            this.sPECIALITYIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.sPECIALITYIDDataGridViewTextBoxColumn.HeaderText = "Специальность";
            this.sPECIALITYIDDataGridViewTextBoxColumn.Name = "sPECIALITYIDDataGridViewTextBoxColumn";
            this.sPECIALITYIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.sPECIALITYIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sPECIALITYIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sPECIALITYIDDataGridViewTextBoxColumn.ValueMember = "ID";
            this.sPECIALITYIDDataGridViewTextBoxColumn.Width = 123;
            // 
            // iNSTITUTEDataGridViewTextBoxColumn
            // 
            this.iNSTITUTEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.iNSTITUTEDataGridViewTextBoxColumn.DataPropertyName = "INSTITUTE";
            this.iNSTITUTEDataGridViewTextBoxColumn.HeaderText = "Учебное заведение";
            this.iNSTITUTEDataGridViewTextBoxColumn.Name = "iNSTITUTEDataGridViewTextBoxColumn";
            this.iNSTITUTEDataGridViewTextBoxColumn.ReadOnly = true;
            this.iNSTITUTEDataGridViewTextBoxColumn.Width = 133;
            // 
            // gRADUATEYEARDataGridViewTextBoxColumn
            // 
            this.gRADUATEYEARDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gRADUATEYEARDataGridViewTextBoxColumn.DataPropertyName = "GRADUATE_YEAR";
            this.gRADUATEYEARDataGridViewTextBoxColumn.HeaderText = "Год окончания";
            this.gRADUATEYEARDataGridViewTextBoxColumn.Name = "gRADUATEYEARDataGridViewTextBoxColumn";
            this.gRADUATEYEARDataGridViewTextBoxColumn.ReadOnly = true;
            this.gRADUATEYEARDataGridViewTextBoxColumn.Width = 107;
            // 
            // dIPLOMATYPEIDDataGridViewTextBoxColumn
            // 
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn.DataPropertyName = "DIPLOMA_TYPE_ID";
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn.DataSource = this.dstB.Tables["BOOK_DIPLOMA"];
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn.DisplayMember = "TITLE";
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn.HeaderText = "Вид документа";
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn.Name = "dIPLOMATYPEIDDataGridViewTextBoxColumn";
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn.ValueMember = "ID";
            this.dIPLOMATYPEIDDataGridViewTextBoxColumn.Width = 109;
            // 
            // dIPLOMASERIADataGridViewTextBoxColumn
            // 
            this.dIPLOMASERIADataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dIPLOMASERIADataGridViewTextBoxColumn.DataPropertyName = "DIPLOMA_SERIA";
            this.dIPLOMASERIADataGridViewTextBoxColumn.HeaderText = "Серия";
            this.dIPLOMASERIADataGridViewTextBoxColumn.Name = "dIPLOMASERIADataGridViewTextBoxColumn";
            this.dIPLOMASERIADataGridViewTextBoxColumn.ReadOnly = true;
            this.dIPLOMASERIADataGridViewTextBoxColumn.Width = 68;
            // 
            // dIPLOMANUMBERDataGridViewTextBoxColumn
            // 
            this.dIPLOMANUMBERDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dIPLOMANUMBERDataGridViewTextBoxColumn.DataPropertyName = "DIPLOMA_NUMBER";
            this.dIPLOMANUMBERDataGridViewTextBoxColumn.HeaderText = "Номер";
            this.dIPLOMANUMBERDataGridViewTextBoxColumn.Name = "dIPLOMANUMBERDataGridViewTextBoxColumn";
            this.dIPLOMANUMBERDataGridViewTextBoxColumn.ReadOnly = true;
            this.dIPLOMANUMBERDataGridViewTextBoxColumn.Width = 71;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewComboBoxColumn1.DataPropertyName = "EDUCATION_ID";
            this.dataGridViewComboBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewComboBoxColumn1.HeaderText = "Образование";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewComboBoxColumn2
            // 
            this.dataGridViewComboBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewComboBoxColumn2.DataPropertyName = "SPECIALITY_ID";
            this.dataGridViewComboBoxColumn2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewComboBoxColumn2.HeaderText = "Специальность";
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            this.dataGridViewComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewComboBoxColumn3
            // 
            this.dataGridViewComboBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewComboBoxColumn3.DataPropertyName = "DIPLOMA_TYPE_ID";
            this.dataGridViewComboBoxColumn3.HeaderText = "Вид документа";
            this.dataGridViewComboBoxColumn3.Name = "dataGridViewComboBoxColumn3";
            this.dataGridViewComboBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cboxMainProf
            // 
            this.cboxMainProf.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxMainProf.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxMainProf.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dst, "PERSONS.MAIN_PROFESSION_ID", true));
            this.cboxMainProf.DataSource = this.dstB.Tables["BOOK_APPOINTMENT"];
            this.cboxMainProf.DisplayMember = "TITLE";
            this.cboxMainProf.FormattingEnabled = true;
            this.cboxMainProf.Location = new System.Drawing.Point(7, 60);
            this.cboxMainProf.Name = "cboxMainProf";
            this.cboxMainProf.Size = new System.Drawing.Size(614, 21);
            this.cboxMainProf.TabIndex = 2;
            this.cboxMainProf.ValueMember = "ID";
            // 
            // Education
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(625, 597);
            this.Controls.Add(this.vistaGroupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboxMainProf);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Education";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "fmDb";
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.vistaGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEducation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void btEduEdit_Click(object sender, EventArgs e)
        {
            // Edit and delete work on bs.Current, which has no row when the list is empty.
            if (this.bs.Count == 0) return;

            this.EditEducation(EditFlag.Edit);
        }

        private void btEduDel_Click(object sender, EventArgs e)
        {
            if (this.bs.Count == 0) return;

            this.EditEducation(EditFlag.Delete);
        }

        /// <summary>
        /// Adding needs no current row, so unlike edit and delete there is no count check.
        /// </summary>
        private void btEduNew_Click(object sender, EventArgs e)
        {
            this.EditEducation(EditFlag.AddNew);
        }

        /// <summary>
        /// Handles all three actions on the PERSON_EDUCATION rows. Delete only asks for
        /// confirmation. Add and Edit open fmEditEducation, and only a confirmed dialog writes its
        /// values into a row of dst.
        /// </summary>
        private void EditEducation(EditFlag flag)
        {
            // Deletion only removes the row from the dataset. The database row is deleted on the
            // next SaveComponent.
            if (flag == EditFlag.Delete)
            {
                if (MessageBox.Show("Удалить запись об образовании?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    // A row added since the last save is dropped at once. A row loaded from the
                    // database is marked deleted and stays in the table until Update runs.
                    this.bs.RemoveCurrent();
                }
                return;
            }

            fmEditEducation frm = new fmEditEducation();
            // The dialog's lookup lists are bound before any SelectedValue is set below, so the
            // combos already have items to match the row's ids.
            frm.bsEdu.DataSource = this.dstB;
            frm.bsEdu.DataMember = "BOOK_EDUCATION";

            frm.bsSpec.DataSource = this.dstB;
            frm.bsSpec.DataMember = "VW_BOOK_SPECIALITY_LIST";

            frm.bsDiploma.DataSource = this.dstB;
            frm.bsDiploma.DataMember = "BOOK_DIPLOMA";
            DataRow row = null;
            if (flag == EditFlag.Edit)
            {
                // Editing changes the selected row in place. If the dialog is cancelled, the row
                // is left untouched.
                row = ((DataRowView)this.bs.Current).Row;
                // The DataRow indexer also finds these upper-case columns from their lower-case
                // names, because column lookup by name ignores case.
                frm.cboxEdu.SelectedValue = row["education_id"];
                frm.cboxSpec.SelectedValue = row["speciality_id"];
                frm.cboxDoc.SelectedValue = row["diploma_type_id"];
                // A NULL column gives DBNull, whose ToString is an empty string, so the text box
                // is empty.
                frm.tbInst.Text = row["institute"].ToString();
                frm.tbNum.Text = row["diploma_number"].ToString();
                frm.tbSeria.Text = row["diploma_seria"].ToString();
                frm.tbYear.Text = row["graduate_year"].ToString();
            }
            if (flag == EditFlag.AddNew)
            {
                // The combos are cleared so a new record starts with no choice.
                frm.cboxDoc.Clear();
                frm.cboxEdu.Clear();
                frm.cboxSpec.Clear();
            }

            // Run returns true only when the user confirms. On false nothing below runs, so a new
            // row is never created for a cancelled add.
            if (frm.Run(flag))
            {
                if (flag == EditFlag.AddNew)
                {
                    // Rows.Add with no values adds the row as Added, and it appears in bs and the
                    // grid at once.
                    row = this.dst.PERSON_EDUCATION.Rows.Add();
                    // The key is taken from the generator before the insert, so the new row
                    // already holds its id when Update sends it.
                    row["id"] = Database.GenID("gen_person_education_id");
                    // personID is the raw object passed to UpdateComponent, not the parsed int.
                    row["person_id"] = this.personID;
                }

                // A combo with nothing selected is stored as DBNull, so a cleared choice is saved
                // as NULL.
                if (frm.cboxEdu.SelectedValue != null)
                {
                    row["education_id"] = frm.cboxEdu.SelectedValue;
                }
                else
                {
                    row["education_id"] = DBNull.Value;
                }

                if (frm.cboxSpec.SelectedValue != null)
                {
                    row["speciality_id"] = frm.cboxSpec.SelectedValue;
                }
                else
                {
                    row["speciality_id"] = DBNull.Value;
                }

                if (frm.cboxDoc.SelectedValue != null)
                {
                    row["diploma_type_id"] = frm.cboxDoc.SelectedValue;
                }
                else
                {
                    row["diploma_type_id"] = DBNull.Value;
                }

                // Text fields are stored trimmed, and blank text is saved as an empty string, not
                // NULL. For example, "  MSU " becomes "MSU".
                row["institute"] = frm.tbInst.Text.Trim();
                row["diploma_number"] = frm.tbNum.Text.Trim();
                row["diploma_seria"] = frm.tbSeria.Text.Trim();
                // An empty year is stored as NULL. Any other text is converted to the column's
                // type on assignment, and text that cannot be converted throws there.
                if (frm.tbYear.Text.Trim() != string.Empty)
                {
                    // For example, " 2005 " is trimmed to "2005" before it is converted.
                    row["graduate_year"] = frm.tbYear.Text.Trim();
                }
                else
                {
                    row["graduate_year"] = DBNull.Value;
                }
            }
            // The dialog is disposed whether or not it was confirmed.
            frm.Dispose();

            // The grid is redrawn so the lookup titles match the changed ids.
            this.dgvEducation.Update();
            this.dgvEducation.Refresh();
        }

        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        /// <summary>
        /// Holds the current person's PERSONS and PERSON_EDUCATION rows, which the adapters fill
        /// and update.
        /// </summary>
        private dstEducation dst;
        /// <summary>
        /// Binds the grid to dst.PERSON_EDUCATION. The edit and delete actions use its Current row.
        /// </summary>
        private System.Windows.Forms.BindingSource bs;
        /// <summary>
        /// Holds the lookup tables filled once by LoadBooks and shared by the grid, cboxMainProf
        /// and the edit dialog.
        /// </summary>
        private dstBOOKS dstB;
        /// <summary>
        /// Its SelectedValue is bound to PERSONS.MAIN_PROFESSION_ID, so choosing an item changes
        /// the PERSONS row that SaveComponent writes.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaComboBox cboxMainProf;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaGroupBox vistaGroupBox1;
        private IXDARIA.Core.Controls.ixdariaButton btEduDel;
        private IXDARIA.Core.Controls.ixdariaButton btEduEdit;
        private IXDARIA.Core.Controls.ixdariaButton btEduNew;
        /// <summary>
        /// Shows the education rows read-only, with user add and delete turned off. Changes go
        /// through the three buttons only.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvEducation;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn3;
        private System.Windows.Forms.DataGridViewComboBoxColumn eDUCATIONIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn sPECIALITYIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iNSTITUTEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gRADUATEYEARDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn dIPLOMATYPEIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dIPLOMASERIADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dIPLOMANUMBERDataGridViewTextBoxColumn;
        private IContainer components;
    }
}
