namespace IXDARIA.SysaVio.PKniga.FormsCattle
{
    partial class Cattle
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.dst = new IXDARIA.SysaVio.PKniga.FormsCattle.dstCattle();
            this.label1 = new System.Windows.Forms.Label();
            this.cboxYear = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.dgvCattle = new System.Windows.Forms.DataGridView();
            this.tYPEIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.yEARDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qUARTER1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qUARTER2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qUARTER3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qUARTER4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.bt3_stock_char = new IXDARIA.Core.Controls.ixdariaButton();
            this.bt1_stock_char = new IXDARIA.Core.Controls.ixdariaButton();
            this.bt2_stock_char = new IXDARIA.Core.Controls.ixdariaButton();
            this.btMoving = new IXDARIA.Core.Controls.ixdariaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCattle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Укажите количество скота по кварталам нужного года...";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(1, 1);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(623, 40);
            this.vistaHeaderPanel1.TabIndex = 1;
            this.vistaHeaderPanel1.Text = "Скот";
            // 
            // dst
            // 
            this.dst.DataSetName = "dstCattle";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(538, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Год:";
            // 
            // cboxYear
            // 
            this.cboxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxYear.FormattingEnabled = true;
            this.cboxYear.Location = new System.Drawing.Point(566, 47);
            this.cboxYear.Name = "cboxYear";
            this.cboxYear.Size = new System.Drawing.Size(55, 21);
            this.cboxYear.TabIndex = 3;
            this.cboxYear.SelectedIndexChanged += new System.EventHandler(this.cboxYear_SelectedIndexChanged);
            // 
            // dgvCattle
            // 
            this.dgvCattle.AllowUserToAddRows = false;
            this.dgvCattle.AllowUserToDeleteRows = false;
            this.dgvCattle.AllowUserToResizeRows = false;
            this.dgvCattle.AutoGenerateColumns = false;
            this.dgvCattle.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCattle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCattle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCattle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tYPEIDDataGridViewTextBoxColumn,
            this.yEARDataGridViewTextBoxColumn,
            this.qUARTER1DataGridViewTextBoxColumn,
            this.qUARTER2DataGridViewTextBoxColumn,
            this.qUARTER3DataGridViewTextBoxColumn,
            this.qUARTER4DataGridViewTextBoxColumn});
            this.dgvCattle.DataSource = this.bs;
            this.dgvCattle.Location = new System.Drawing.Point(4, 74);
            this.dgvCattle.Name = "dgvCattle";
            this.dgvCattle.ReadOnly = true;
            this.dgvCattle.RowHeadersWidth = 5;
            this.dgvCattle.RowTemplate.Height = 18;
            this.dgvCattle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCattle.Size = new System.Drawing.Size(617, 489);
            this.dgvCattle.TabIndex = 15;
            this.dgvCattle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCattle_CellDoubleClick);
            // 
            // tYPEIDDataGridViewTextBoxColumn
            // 
            this.tYPEIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tYPEIDDataGridViewTextBoxColumn.DataPropertyName = "TYPE_ID";
            this.tYPEIDDataGridViewTextBoxColumn.DataSource = this.dst.Tables["BOOK_ANIMALS"];
            this.tYPEIDDataGridViewTextBoxColumn.DisplayMember = "TITLE";
            this.tYPEIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.tYPEIDDataGridViewTextBoxColumn.HeaderText = "Вид скота";
            this.tYPEIDDataGridViewTextBoxColumn.Name = "tYPEIDDataGridViewTextBoxColumn";
            this.tYPEIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.tYPEIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tYPEIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tYPEIDDataGridViewTextBoxColumn.ValueMember = "ID";
            // 
            // yEARDataGridViewTextBoxColumn
            // 
            this.yEARDataGridViewTextBoxColumn.DataPropertyName = "YEAR";
            this.yEARDataGridViewTextBoxColumn.HeaderText = "Год";
            this.yEARDataGridViewTextBoxColumn.Name = "yEARDataGridViewTextBoxColumn";
            this.yEARDataGridViewTextBoxColumn.ReadOnly = true;
            this.yEARDataGridViewTextBoxColumn.Width = 60;
            // 
            // qUARTER1DataGridViewTextBoxColumn
            // 
            this.qUARTER1DataGridViewTextBoxColumn.DataPropertyName = "QUARTER1";
            this.qUARTER1DataGridViewTextBoxColumn.HeaderText = "Квартал I";
            this.qUARTER1DataGridViewTextBoxColumn.Name = "qUARTER1DataGridViewTextBoxColumn";
            this.qUARTER1DataGridViewTextBoxColumn.ReadOnly = true;
            this.qUARTER1DataGridViewTextBoxColumn.Width = 60;
            // 
            // qUARTER2DataGridViewTextBoxColumn
            // 
            this.qUARTER2DataGridViewTextBoxColumn.DataPropertyName = "QUARTER2";
            this.qUARTER2DataGridViewTextBoxColumn.HeaderText = "Квартал II";
            this.qUARTER2DataGridViewTextBoxColumn.Name = "qUARTER2DataGridViewTextBoxColumn";
            this.qUARTER2DataGridViewTextBoxColumn.ReadOnly = true;
            this.qUARTER2DataGridViewTextBoxColumn.Width = 60;
            // 
            // qUARTER3DataGridViewTextBoxColumn
            // 
            this.qUARTER3DataGridViewTextBoxColumn.DataPropertyName = "QUARTER3";
            this.qUARTER3DataGridViewTextBoxColumn.HeaderText = "Квартал III";
            this.qUARTER3DataGridViewTextBoxColumn.Name = "qUARTER3DataGridViewTextBoxColumn";
            this.qUARTER3DataGridViewTextBoxColumn.ReadOnly = true;
            this.qUARTER3DataGridViewTextBoxColumn.Width = 60;
            // 
            // qUARTER4DataGridViewTextBoxColumn
            // 
            this.qUARTER4DataGridViewTextBoxColumn.DataPropertyName = "QUARTER4";
            this.qUARTER4DataGridViewTextBoxColumn.HeaderText = "Квартал IV";
            this.qUARTER4DataGridViewTextBoxColumn.Name = "qUARTER4DataGridViewTextBoxColumn";
            this.qUARTER4DataGridViewTextBoxColumn.ReadOnly = true;
            this.qUARTER4DataGridViewTextBoxColumn.Width = 60;
            // 
            // bs
            // 
            this.bs.DataSource = this.dst;
            this.bs.DataMember = "PKNIGA_CATTLE";
            // 
            // bt3_stock_char
            // 
            this.bt3_stock_char.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
            this.bt3_stock_char.Location = new System.Drawing.Point(596, 569);
            this.bt3_stock_char.Name = "bt3_stock_char";
            this.bt3_stock_char.Size = new System.Drawing.Size(25, 24);
            this.bt3_stock_char.TabIndex = 18;
            this.bt3_stock_char.UseVisualStyleBackColor = true;
            this.bt3_stock_char.Click += new System.EventHandler(this.bt3_stock_char_Click);
            // 
            // bt1_stock_char
            // 
            this.bt1_stock_char.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.add;
            this.bt1_stock_char.Location = new System.Drawing.Point(534, 569);
            this.bt1_stock_char.Name = "bt1_stock_char";
            this.bt1_stock_char.Size = new System.Drawing.Size(25, 24);
            this.bt1_stock_char.TabIndex = 16;
            this.bt1_stock_char.UseVisualStyleBackColor = true;
            this.bt1_stock_char.Click += new System.EventHandler(this.bt1_stock_char_Click);
            // 
            // bt2_stock_char
            // 
            this.bt2_stock_char.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.edit;
            this.bt2_stock_char.Location = new System.Drawing.Point(565, 569);
            this.bt2_stock_char.Name = "bt2_stock_char";
            this.bt2_stock_char.Size = new System.Drawing.Size(25, 24);
            this.bt2_stock_char.TabIndex = 17;
            this.bt2_stock_char.UseVisualStyleBackColor = true;
            this.bt2_stock_char.Click += new System.EventHandler(this.bt2_stock_char_Click);
            // 
            // btMoving
            // 
            this.btMoving.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.move_to_folder;
            this.btMoving.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoving.Location = new System.Drawing.Point(4, 569);
            this.btMoving.Name = "btMoving";
            this.btMoving.Size = new System.Drawing.Size(75, 24);
            this.btMoving.TabIndex = 19;
            this.btMoving.Text = "Перенос";
            this.btMoving.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btMoving.UseVisualStyleBackColor = true;
            this.btMoving.Click += new System.EventHandler(this.btMoving_Click);
            // 
            // Cattle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(625, 597);
            this.Controls.Add(this.btMoving);
            this.Controls.Add(this.dgvCattle);
            this.Controls.Add(this.bt3_stock_char);
            this.Controls.Add(this.bt1_stock_char);
            this.Controls.Add(this.bt2_stock_char);
            this.Controls.Add(this.cboxYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Cattle";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "fmDb";
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCattle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private dstCattle dst;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxYear;
        public System.Windows.Forms.DataGridView dgvCattle;
        private IXDARIA.Core.Controls.ixdariaButton bt3_stock_char;
        private IXDARIA.Core.Controls.ixdariaButton bt1_stock_char;
        private IXDARIA.Core.Controls.ixdariaButton bt2_stock_char;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.DataGridViewComboBoxColumn tYPEIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yEARDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qUARTER1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qUARTER2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qUARTER3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qUARTER4DataGridViewTextBoxColumn;
        private IXDARIA.Core.Controls.ixdariaButton btMoving;
    }
}
