namespace IXDARIA.SysaVio.Reports.ПХК.Справки
{
    partial class fmSelectLands
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.separatorLine1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.button1 = new IXDARIA.Core.Controls.ixdariaButton();
            this.button2 = new IXDARIA.Core.Controls.ixdariaButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.titleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.funcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.squareDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.landidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsLandsList = new System.Windows.Forms.BindingSource(this.components);
            this.LandsList = new System.Data.DataSet();
            this.Lands = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLandsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LandsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lands)).BeginInit();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(5, 114);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine1.Size = new System.Drawing.Size(484, 2);
            this.separatorLine1.TabIndex = 0;
            this.separatorLine1.TabStop = false;
            // 
            // button1
            // 
            this.button1.AnimationLength = 100;
            this.button1.BackColor = System.Drawing.Color.Gainsboro;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.button1.InnerBorderColor = System.Drawing.Color.DimGray;
            this.button1.Location = new System.Drawing.Point(169, 122);
            this.button1.Name = "button1";
            this.button1.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // button2
            // 
            this.button2.AnimationLength = 100;
            this.button2.BackColor = System.Drawing.Color.Gainsboro;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.button2.InnerBorderColor = System.Drawing.Color.DimGray;
            this.button2.Location = new System.Drawing.Point(250, 122);
            this.button2.Name = "button2";
            this.button2.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Отмена";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.titleDataGridViewTextBoxColumn,
            this.funcDataGridViewTextBoxColumn,
            this.squareDataGridViewTextBoxColumn,
            this.landidDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.bsLandsList;
            this.dataGridView1.Location = new System.Drawing.Point(5, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 18;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(484, 96);
            this.dataGridView1.TabIndex = 3;
            // 
            // titleDataGridViewTextBoxColumn
            // 
            this.titleDataGridViewTextBoxColumn.DataPropertyName = "title";
            this.titleDataGridViewTextBoxColumn.FillWeight = 110F;
            this.titleDataGridViewTextBoxColumn.HeaderText = "Наименование";
            this.titleDataGridViewTextBoxColumn.Name = "titleDataGridViewTextBoxColumn";
            this.titleDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // funcDataGridViewTextBoxColumn
            // 
            this.funcDataGridViewTextBoxColumn.DataPropertyName = "func";
            this.funcDataGridViewTextBoxColumn.FillWeight = 110F;
            this.funcDataGridViewTextBoxColumn.HeaderText = "Разрешенное использование";
            this.funcDataGridViewTextBoxColumn.Name = "funcDataGridViewTextBoxColumn";
            this.funcDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // squareDataGridViewTextBoxColumn
            // 
            this.squareDataGridViewTextBoxColumn.DataPropertyName = "square";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.squareDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.squareDataGridViewTextBoxColumn.FillWeight = 36.13675F;
            this.squareDataGridViewTextBoxColumn.HeaderText = "Площадь (кв.м.)";
            this.squareDataGridViewTextBoxColumn.Name = "squareDataGridViewTextBoxColumn";
            this.squareDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // landidDataGridViewTextBoxColumn
            // 
            this.landidDataGridViewTextBoxColumn.DataPropertyName = "land_id";
            this.landidDataGridViewTextBoxColumn.HeaderText = "land_id";
            this.landidDataGridViewTextBoxColumn.Name = "landidDataGridViewTextBoxColumn";
            this.landidDataGridViewTextBoxColumn.ReadOnly = true;
            this.landidDataGridViewTextBoxColumn.Visible = false;
            // 
            // bsLandsList
            // 
            this.bsLandsList.DataSource = this.LandsList;
            this.bsLandsList.DataMember = "Lands";
            // 
            // LandsList
            // 
            this.LandsList.DataSetName = "LandsList";
            this.LandsList.Tables.AddRange(new System.Data.DataTable[] {
            this.Lands});
            // 
            // Lands
            // 
            this.Lands.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.Lands.TableName = "Lands";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "title";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "func";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "square";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "land_id";
            // 
            // fmSelectLands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(495, 152);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.separatorLine1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmSelectLands";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выбор земельного участка";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLandsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LandsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lands)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.ixdariaSeparator separatorLine1;
        private Core.Controls.ixdariaButton button1;
        private Core.Controls.ixdariaButton button2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Data.DataSet LandsList;
        private System.Data.DataTable Lands;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Windows.Forms.BindingSource bsLandsList;
        private System.Windows.Forms.DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn funcDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn squareDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn landidDataGridViewTextBoxColumn;
    }
}
