namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    partial class cmdFarmBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvF;
        protected System.Data.DataSet dst;
        private System.Data.DataTable dataTable1;
        protected System.Windows.Forms.BindingSource bsFarms;
        private IXDARIA.Core.Controls.ixdariaButton btEditFarm;
        protected IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        protected IXDARIA.Core.Controls.ixdariaButton delete_button;
        private System.Windows.Forms.TextBox tbAccountFilter;
        private System.Windows.Forms.Label label2;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.dgvF = new System.Windows.Forms.DataGridView();
            this.bsFarms = new System.Windows.Forms.BindingSource(this.components);
            this.dst = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.btEditFarm = new IXDARIA.Core.Controls.ixdariaButton();
            this.delete_button = new IXDARIA.Core.Controls.ixdariaButton();
            this.tbAccountFilter = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFarms)).BeginInit();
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
            this.vistaHeaderPanel1.Text = "Хозяйства";
            //
            // dataTable1
            //
            this.dataTable1.Columns.Add("FarmID", typeof(int));
            this.dataTable1.Columns.Add("account");
            this.dataTable1.Columns.Add("Book");
            this.dataTable1.Columns.Add("Page", typeof(int));
            this.dataTable1.Columns.Add("BookType", typeof(int));
            this.dataTable1.Columns.Add("Addr");
            this.dataTable1.TableName = "Farms";
            //
            // dst
            //
            this.dst.DataSetName = "NewDataSet";
            this.dst.Tables.AddRange(new System.Data.DataTable[] { this.dataTable1 });
            //
            // bsFarms
            //
            this.bsFarms.DataSource = this.dst;
            this.bsFarms.DataMember = "Farms";
            //
            // dgvF
            //
            this.dgvF.AllowUserToAddRows = false;
            this.dgvF.AllowUserToDeleteRows = false;
            this.dgvF.AllowUserToResizeRows = false;
            this.dgvF.AutoGenerateColumns = false;
            this.dgvF.BackgroundColor = System.Drawing.Color.White;
            this.dgvF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvF.Columns.Add(DataErrorViewerColumns.Create("FarmID", "FarmID", false));
            this.dgvF.Columns.Add(DataErrorViewerColumns.Create("account", "№ЛС"));
            this.dgvF.Columns.Add(DataErrorViewerColumns.Create("Book", "Книга"));
            this.dgvF.Columns.Add(DataErrorViewerColumns.Create("Page", "Страница"));
            this.dgvF.Columns.Add(DataErrorViewerColumns.Create("BookType", "Тип книги"));
            this.dgvF.Columns.Add(DataErrorViewerColumns.Create("Addr", "Адрес"));
            this.dgvF.DataSource = this.bsFarms;
            this.dgvF.Location = new System.Drawing.Point(3, 38);
            this.dgvF.MultiSelect = false;
            this.dgvF.Name = "dgvF";
            this.dgvF.ReadOnly = true;
            this.dgvF.RowHeadersVisible = false;
            this.dgvF.RowTemplate.Height = 18;
            this.dgvF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvF.Size = new System.Drawing.Size(669, 441);
            this.dgvF.TabIndex = 13;
            this.dgvF.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvF_CellDoubleClick);
            //
            // btEditFarm
            //
            this.btEditFarm.BackColor = System.Drawing.Color.Gainsboro;
            this.btEditFarm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditFarm.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.edit;
            this.btEditFarm.Location = new System.Drawing.Point(555, 485);
            this.btEditFarm.Name = "btEditFarm";
            this.btEditFarm.Size = new System.Drawing.Size(114, 24);
            this.btEditFarm.TabIndex = 14;
            this.btEditFarm.Text = "Редактировать";
            this.btEditFarm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEditFarm.Click += new System.EventHandler(this.btEditFarm_Click);
            //
            // delete_button
            //
            this.delete_button.BackColor = System.Drawing.Color.Gainsboro;
            this.delete_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.delete_button.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
            this.delete_button.Location = new System.Drawing.Point(474, 485);
            this.delete_button.Name = "delete_button";
            this.delete_button.Size = new System.Drawing.Size(75, 24);
            this.delete_button.TabIndex = 15;
            this.delete_button.Text = "Удалить";
            this.delete_button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.delete_button.Click += new System.EventHandler(this.delete_button_Click);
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
            // cmdFarmBase
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(675, 515);
            this.Controls.Add(this.tbAccountFilter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.delete_button);
            this.Controls.Add(this.btEditFarm);
            this.Controls.Add(this.dgvF);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "cmdFarmBase";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "fmDb";
            ((System.ComponentModel.ISupportInitialize)(this.dgvF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.bsFarms.Sort = "account";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
