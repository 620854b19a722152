namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    partial class TempFall
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFallDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.dst = new IXDARIA.SysaVio.PKniga.FormsPerson.dstTempFall();
            this.cboxReason = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpReturn = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.vistaGroupBox1 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.btEduDel = new IXDARIA.Core.Controls.ixdariaButton();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.fALLDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rETURNDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fALLREASONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bsArchive = new System.Windows.Forms.BindingSource(this.components);
            this.vlDocArch = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            this.vistaGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArchive)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Укажите дату временного выбытия жителя, а также причину...";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(1, 1);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(623, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Временное отсутствие";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Дата выбытия:";
            // 
            // dtpFallDate
            // 
            this.dtpFallDate.CustomFormat = "dd.MM.yyyy";
            this.dtpFallDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "FALL_DATE", true));
            this.dtpFallDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFallDate.Location = new System.Drawing.Point(112, 47);
            this.dtpFallDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpFallDate.Name = "dtpFallDate";
            this.dtpFallDate.NullValue = "";
            this.dtpFallDate.Size = new System.Drawing.Size(83, 20);
            this.dtpFallDate.TabIndex = 2;
            this.dtpFallDate.Value = new System.DateTime(2009, 2, 27, 11, 9, 27, 62);
            // 
            // bs
            // 
            this.bs.DataSource = this.dst;
            this.bs.DataMember = "PERSON_TEMP_FALL";
            this.bs.Filter = "archived <> 1";
            // 
            // dst
            // 
            this.dst.DataSetName = "dstTempFall";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cboxReason
            // 
            this.cboxReason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxReason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxReason.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bs, "FALL_REASON", true));
            this.cboxReason.DataSource = this.dst.Tables["BOOK_TEMP_FALLS"];
            this.cboxReason.DisplayMember = "TITLE";
            this.cboxReason.FormattingEnabled = true;
            this.cboxReason.Location = new System.Drawing.Point(112, 73);
            this.cboxReason.Name = "cboxReason";
            this.cboxReason.Size = new System.Drawing.Size(509, 21);
            this.cboxReason.TabIndex = 4;
            this.cboxReason.ValueMember = "ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Причина выбытия:";
            // 
            // dtpReturn
            // 
            this.dtpReturn.CustomFormat = "dd.MM.yyyy";
            this.dtpReturn.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "RETURN_DATE", true));
            this.dtpReturn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReturn.Location = new System.Drawing.Point(112, 100);
            this.dtpReturn.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpReturn.Name = "dtpReturn";
            this.dtpReturn.NullValue = "";
            this.dtpReturn.Size = new System.Drawing.Size(83, 20);
            this.dtpReturn.TabIndex = 6;
            this.dtpReturn.Value = new System.DateTime(2009, 2, 27, 11, 9, 27, 62);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Дата возвращения:";
            // 
            // vistaGroupBox1
            // 
            this.vistaGroupBox1.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox1.Controls.Add(this.btEduDel);
            this.vistaGroupBox1.Controls.Add(this.dgv);
            this.vistaGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox1.Location = new System.Drawing.Point(4, 155);
            this.vistaGroupBox1.Name = "vistaGroupBox1";
            this.vistaGroupBox1.Padding = new System.Windows.Forms.Padding(2, 16, 2, 2);
            this.vistaGroupBox1.Size = new System.Drawing.Size(617, 438);
            this.vistaGroupBox1.TabIndex = 8;
            this.vistaGroupBox1.Text = "Предыдущие записи о временном выбытии";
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
            this.btEduDel.Location = new System.Drawing.Point(336, 409);
            this.btEduDel.Name = "btEduDel";
            this.btEduDel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEduDel.Size = new System.Drawing.Size(276, 24);
            this.btEduDel.TabIndex = 1;
            this.btEduDel.Text = "Удалить временное выбытие из архива";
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
            this.fALLDATEDataGridViewTextBoxColumn,
            this.rETURNDATEDataGridViewTextBoxColumn,
            this.fALLREASONDataGridViewTextBoxColumn});
            this.dgv.Location = new System.Drawing.Point(5, 19);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(607, 384);
            this.dgv.TabIndex = 0;
            // 
            // fALLDATEDataGridViewTextBoxColumn
            // 
            this.fALLDATEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.fALLDATEDataGridViewTextBoxColumn.DataPropertyName = "FALL_DATE";
            this.fALLDATEDataGridViewTextBoxColumn.HeaderText = "Дата выбытия";
            this.fALLDATEDataGridViewTextBoxColumn.Name = "fALLDATEDataGridViewTextBoxColumn";
            this.fALLDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.fALLDATEDataGridViewTextBoxColumn.Width = 108;
            // 
            // rETURNDATEDataGridViewTextBoxColumn
            // 
            this.rETURNDATEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.rETURNDATEDataGridViewTextBoxColumn.DataPropertyName = "RETURN_DATE";
            this.rETURNDATEDataGridViewTextBoxColumn.HeaderText = "Дата возвращения";
            this.rETURNDATEDataGridViewTextBoxColumn.Name = "rETURNDATEDataGridViewTextBoxColumn";
            this.rETURNDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.rETURNDATEDataGridViewTextBoxColumn.Width = 131;
            // 
            // fALLREASONDataGridViewTextBoxColumn
            // 
            this.fALLREASONDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.fALLREASONDataGridViewTextBoxColumn.DataPropertyName = "FALL_REASON";
            this.fALLREASONDataGridViewTextBoxColumn.DataSource = this.dst.Tables["BOOK_TEMP_FALLS"];
            this.fALLREASONDataGridViewTextBoxColumn.DisplayMember = "TITLE";
            this.fALLREASONDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.fALLREASONDataGridViewTextBoxColumn.HeaderText = "Причина выбытия";
            this.fALLREASONDataGridViewTextBoxColumn.Name = "fALLREASONDataGridViewTextBoxColumn";
            this.fALLREASONDataGridViewTextBoxColumn.ReadOnly = true;
            this.fALLREASONDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fALLREASONDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.fALLREASONDataGridViewTextBoxColumn.ValueMember = "ID";
            this.fALLREASONDataGridViewTextBoxColumn.Width = 126;
            // 
            // bsArchive
            // 
            this.bsArchive.DataSource = this.dst;
            this.bsArchive.DataMember = "PERSON_TEMP_FALL";
            this.bsArchive.Filter = "archived = 1";
            // 
            // vlDocArch
            // 
            this.vlDocArch.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(102)))), ((int)(((byte)(211)))));
            this.vlDocArch.AutoSize = true;
            this.vlDocArch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vlDocArch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vlDocArch.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.calendar_add;
            this.vlDocArch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vlDocArch.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.vlDocArch.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(102)))), ((int)(((byte)(211)))));
            this.vlDocArch.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vlDocArch.Location = new System.Drawing.Point(431, 126);
            this.vlDocArch.Name = "vlDocArch";
            this.vlDocArch.Padding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.vlDocArch.Size = new System.Drawing.Size(185, 15);
            this.vlDocArch.TabIndex = 7;
            this.vlDocArch.TabStop = true;
            this.vlDocArch.Text = "Поместить данные в архив";
            this.vlDocArch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vlDocArch.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vlDocArch.Click += new System.EventHandler(this.btArchive_Click);
            // 
            // TempFall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(625, 597);
            this.Controls.Add(this.vlDocArch);
            this.Controls.Add(this.vistaGroupBox1);
            this.Controls.Add(this.dtpReturn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboxReason);
            this.Controls.Add(this.dtpFallDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TempFall";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "fmDb";
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            this.vistaGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArchive)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bsArchive.Sort = "FALL_DATE";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private dstTempFall dst;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.BindingSource bsArchive;
        private System.Windows.Forms.Label label1;
        private Core.Controls.ixdariaDateTimePicker dtpFallDate;
        private Core.Controls.ixdariaComboBox cboxReason;
        private System.Windows.Forms.Label label2;
        private Core.Controls.ixdariaDateTimePicker dtpReturn;
        private System.Windows.Forms.Label label3;
        private Core.Controls.ixdariaGroupBox vistaGroupBox1;
        private Core.Controls.ixdariaButton btEduDel;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn fALLDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rETURNDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn fALLREASONDataGridViewTextBoxColumn;
        private Core.Controls.ixdariaColoredLinkLabel vlDocArch;
    }
}
