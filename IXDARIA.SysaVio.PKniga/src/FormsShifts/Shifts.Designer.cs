namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    partial class Shifts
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
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.btDel = new IXDARIA.Core.Controls.ixdariaButton();
            this.btNewShift = new IXDARIA.Core.Controls.ixdariaButton();
            this.dst = new IXDARIA.SysaVio.PKniga.FormsShifts.dstShifts();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.ixdariaDataGridView1 = new IXDARIA.Core.Controls.ixdariaDataGridView();
            this.wbEdit = new IXDARIA.Core.Controls.ixdariaButton();
            this.sHIFTDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sHIFTTYPEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cONTRACTORDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nOTEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ixdariaDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Укажите причины перемещения лицевого счета";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(1, 1);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(623, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Перемещение лицевого счета";
            // 
            // btDel
            // 
            this.btDel.AnimationLength = 100;
            this.btDel.BackColor = System.Drawing.Color.Gainsboro;
            this.btDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btDel.ForeColor = System.Drawing.Color.Black;
            this.btDel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btDel.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
            this.btDel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btDel.Location = new System.Drawing.Point(598, 569);
            this.btDel.Name = "btDel";
            this.btDel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btDel.Size = new System.Drawing.Size(23, 24);
            this.btDel.TabIndex = 3;
            this.btDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btDel.Click += new System.EventHandler(this.btDel_Click);
            // 
            // btNewShift
            // 
            this.btNewShift.AnimationLength = 100;
            this.btNewShift.BackColor = System.Drawing.Color.Gainsboro;
            this.btNewShift.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNewShift.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btNewShift.ForeColor = System.Drawing.Color.Black;
            this.btNewShift.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btNewShift.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.add;
            this.btNewShift.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btNewShift.Location = new System.Drawing.Point(435, 569);
            this.btNewShift.Name = "btNewShift";
            this.btNewShift.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btNewShift.Size = new System.Drawing.Size(157, 24);
            this.btNewShift.TabIndex = 2;
            this.btNewShift.Text = "Добавить перемещение";
            this.btNewShift.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btNewShift.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btNewShift.Click += new System.EventHandler(this.btNewShift_Click);
            // 
            // dst
            // 
            this.dst.DataSetName = "dstShifts";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bs
            // 
            this.bs.DataSource = this.dst;
            this.bs.DataMember = "VW_PKNIGA_FARM_SHIFTS";
            // 
            // ixdariaDataGridView1
            // 
            this.ixdariaDataGridView1.AllowUserToAddRows = false;
            this.ixdariaDataGridView1.AllowUserToDeleteRows = false;
            this.ixdariaDataGridView1.AllowUserToResizeRows = false;
            this.ixdariaDataGridView1.AutoGenerateColumns = false;
            this.ixdariaDataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ixdariaDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ixdariaDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ixdariaDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sHIFTDATEDataGridViewTextBoxColumn,
            this.sHIFTTYPEDataGridViewTextBoxColumn,
            this.cONTRACTORDataGridViewTextBoxColumn,
            this.nOTEDataGridViewTextBoxColumn});
            this.ixdariaDataGridView1.DataSource = this.bs;
            this.ixdariaDataGridView1.EvenRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
            this.ixdariaDataGridView1.EvenRowColorMaxRows = 2000;
            this.ixdariaDataGridView1.Location = new System.Drawing.Point(1, 47);
            this.ixdariaDataGridView1.MultiSelect = false;
            this.ixdariaDataGridView1.Name = "ixdariaDataGridView1";
            this.ixdariaDataGridView1.RowHeadersVisible = false;
            this.ixdariaDataGridView1.RowTemplate.Height = 18;
            this.ixdariaDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ixdariaDataGridView1.ShowCellErrors = false;
            this.ixdariaDataGridView1.ShowCellToolTips = false;
            this.ixdariaDataGridView1.Size = new System.Drawing.Size(623, 516);
            this.ixdariaDataGridView1.TabIndex = 1;
            // 
            // wbEdit
            // 
            this.wbEdit.AnimationLength = 100;
            this.wbEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.wbEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.wbEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.wbEdit.ForeColor = System.Drawing.Color.Black;
            this.wbEdit.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.wbEdit.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.edit;
            this.wbEdit.InnerBorderColor = System.Drawing.Color.DimGray;
            this.wbEdit.Location = new System.Drawing.Point(272, 569);
            this.wbEdit.Name = "wbEdit";
            this.wbEdit.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.wbEdit.Size = new System.Drawing.Size(157, 24);
            this.wbEdit.TabIndex = 4;
            this.wbEdit.Text = "Редактировать дату";
            this.wbEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.wbEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.wbEdit.Click += new System.EventHandler(this.wbEdit_Click);
            // 
            // sHIFTDATEDataGridViewTextBoxColumn
            // 
            this.sHIFTDATEDataGridViewTextBoxColumn.DataPropertyName = "SHIFT_DATE";
            this.sHIFTDATEDataGridViewTextBoxColumn.HeaderText = "Дата";
            this.sHIFTDATEDataGridViewTextBoxColumn.Name = "sHIFTDATEDataGridViewTextBoxColumn";
            this.sHIFTDATEDataGridViewTextBoxColumn.Width = 80;
            // 
            // sHIFTTYPEDataGridViewTextBoxColumn
            // 
            this.sHIFTTYPEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.sHIFTTYPEDataGridViewTextBoxColumn.DataPropertyName = "SHIFT_TYPE";
            this.sHIFTTYPEDataGridViewTextBoxColumn.HeaderText = "Тип перемещения";
            this.sHIFTTYPEDataGridViewTextBoxColumn.Name = "sHIFTTYPEDataGridViewTextBoxColumn";
            this.sHIFTTYPEDataGridViewTextBoxColumn.Width = 114;
            // 
            // cONTRACTORDataGridViewTextBoxColumn
            // 
            this.cONTRACTORDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cONTRACTORDataGridViewTextBoxColumn.DataPropertyName = "CONTRACTOR";
            this.cONTRACTORDataGridViewTextBoxColumn.HeaderText = "№ ЛС";
            this.cONTRACTORDataGridViewTextBoxColumn.Name = "cONTRACTORDataGridViewTextBoxColumn";
            this.cONTRACTORDataGridViewTextBoxColumn.Width = 57;
            // 
            // nOTEDataGridViewTextBoxColumn
            // 
            this.nOTEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.nOTEDataGridViewTextBoxColumn.DataPropertyName = "NOTE";
            this.nOTEDataGridViewTextBoxColumn.HeaderText = "Примечение";
            this.nOTEDataGridViewTextBoxColumn.Name = "nOTEDataGridViewTextBoxColumn";
            this.nOTEDataGridViewTextBoxColumn.Width = 95;
            // 
            // Shifts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(625, 597);
            this.Controls.Add(this.wbEdit);
            this.Controls.Add(this.ixdariaDataGridView1);
            this.Controls.Add(this.btDel);
            this.Controls.Add(this.btNewShift);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Shifts";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "fmDb";
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bs.Sort = "SHIFT_DATE";
            ((System.ComponentModel.ISupportInitialize)(this.ixdariaDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private Core.Controls.ixdariaButton btDel;
        private Core.Controls.ixdariaButton btNewShift;
        private dstShifts dst;
        private System.Windows.Forms.BindingSource bs;
        private Core.Controls.ixdariaDataGridView ixdariaDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sHIFTDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sHIFTTYPEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cONTRACTORDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nOTEDataGridViewTextBoxColumn;
        private Core.Controls.ixdariaButton wbEdit;
    }
}
