namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    partial class cmdPersonBase
    {
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.DataGridView dgvP;
        protected System.Data.DataSet dst;
        private System.Data.DataTable dataTable1;
        protected System.Windows.Forms.BindingSource bsPersons;
        protected IXDARIA.Core.Controls.ixdariaButton btEdit;
        protected IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private System.Windows.Forms.TextBox tbAccountFilter;
        private System.Windows.Forms.Label label2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn fullnameDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn regaddrDataGridViewTextBoxColumn;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.dgvP = new System.Windows.Forms.DataGridView();
            this.bsPersons = new System.Windows.Forms.BindingSource(this.components);
            this.dst = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.btEdit = new IXDARIA.Core.Controls.ixdariaButton();
            this.tbAccountFilter = new System.Windows.Forms.TextBox();
            this.fullnameDataGridViewTextBoxColumn = DataErrorViewerColumns.Create("FullName", "ФИО");
            this.accountDataGridViewTextBoxColumn = DataErrorViewerColumns.Create("account", "№ЛС");
            this.regaddrDataGridViewTextBoxColumn = DataErrorViewerColumns.Create("reg_addr", "Регистрация");
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            //
            // vistaHeaderPanel1
            //
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentText = "";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(0, 51, 153);
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(669, 29);
            this.vistaHeaderPanel1.TabIndex = 12;
            this.vistaHeaderPanel1.Text = "Жители";
            //
            // dataTable1
            //
            this.dataTable1.Columns.Add("ID", typeof(int));
            this.dataTable1.Columns.Add("FullName");
            this.dataTable1.Columns.Add("reg_addr");
            this.dataTable1.Columns.Add("account");
            this.dataTable1.Columns.Add("FarmID", typeof(int));
            this.dataTable1.TableName = "Persons";
            //
            // dst
            //
            this.dst.DataSetName = "NewDataSet";
            this.dst.Tables.AddRange(new System.Data.DataTable[] { this.dataTable1 });
            //
            // bsPersons
            //
            this.bsPersons.DataSource = this.dst;
            this.bsPersons.DataMember = "Persons";
            //
            // dgvP
            //
            this.dgvP.AllowUserToAddRows = false;
            this.dgvP.AllowUserToDeleteRows = false;
            this.dgvP.AllowUserToResizeRows = false;
            this.dgvP.AutoGenerateColumns = false;
            this.dgvP.BackgroundColor = System.Drawing.Color.White;
            this.dgvP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fullnameDataGridViewTextBoxColumn,
            this.accountDataGridViewTextBoxColumn,
            this.regaddrDataGridViewTextBoxColumn});
            this.dgvP.DataSource = this.bsPersons;
            this.dgvP.Location = new System.Drawing.Point(3, 38);
            this.dgvP.MultiSelect = false;
            this.dgvP.Name = "dgvP";
            this.dgvP.ReadOnly = true;
            this.dgvP.RowHeadersVisible = false;
            this.dgvP.RowTemplate.Height = 18;
            this.dgvP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvP.Size = new System.Drawing.Size(669, 441);
            this.dgvP.TabIndex = 13;
            this.dgvP.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvP_CellDoubleClick);
            //
            // btEdit
            //
            this.btEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEdit.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.edit;
            this.btEdit.Location = new System.Drawing.Point(555, 485);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(114, 24);
            this.btEdit.TabIndex = 14;
            this.btEdit.Text = "Редактировать";
            this.btEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            //
            // tbAccountFilter
            //
            this.tbAccountFilter.Location = new System.Drawing.Point(95, 488);
            this.tbAccountFilter.Name = "tbAccountFilter";
            this.tbAccountFilter.Size = new System.Drawing.Size(80, 20);
            this.tbAccountFilter.TabIndex = 20;
            this.tbAccountFilter.TextChanged += new System.EventHandler(this.tbAccountFilter_TextChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 491);
            this.label2.Name = "label2";
            this.label2.TabIndex = 19;
            this.label2.Text = "Поиск по № ЛС:";
            //
            // cmdPersonBase
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(675, 515);
            this.Controls.Add(this.tbAccountFilter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.dgvP);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "cmdPersonBase";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "fmDb";
            ((System.ComponentModel.ISupportInitialize)(this.dgvP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.bsPersons.Sort = "account";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
