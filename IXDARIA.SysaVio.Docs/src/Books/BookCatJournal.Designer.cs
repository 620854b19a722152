namespace IXDARIA.SysaVio.Docs.Books
{
  partial class BookCatJournal
  {
    /// <summary>
    /// Требуется переменная конструктора.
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

    #region Код, автоматически созданный конструктором компонентов

    /// <summary>
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
      this.dataGridView1 = new System.Windows.Forms.DataGridView();
      this.tITLEDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.bsCat = new System.Windows.Forms.BindingSource(this.components);
      this.dst = new IXDARIA.SysaVio.Docs.Books.dstBooks();
      this.dataGridView2 = new System.Windows.Forms.DataGridView();
      this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NUM_PREFIX = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NUM_POSTFIX = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.bsJ = new System.Windows.Forms.BindingSource(this.components);
      this.btNewCat = new IXDARIA.Core.Controls.ixdariaButton();
      this.btDelCat = new IXDARIA.Core.Controls.ixdariaButton();
      this.btDelJ = new IXDARIA.Core.Controls.ixdariaButton();
      this.btNewJ = new IXDARIA.Core.Controls.ixdariaButton();
      this.btEdit = new IXDARIA.Core.Controls.ixdariaButton();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsCat)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsJ)).BeginInit();
      this.SuspendLayout();
      // 
      // separatorLine1
      // 
      this.separatorLine1.Location = new System.Drawing.Point(6, 388);
      this.separatorLine1.Size = new System.Drawing.Size(770, 2);
      // 
      // btOk
      // 
      this.btOk.Location = new System.Drawing.Point(313, 396);
      // 
      // btCancel
      // 
      this.btCancel.Location = new System.Drawing.Point(394, 396);
      // 
      // vistaHeaderPanel1
      // 
      this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
      this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
      this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vistaHeaderPanel1.CommentText = "Отредактируйте список категорий и добавьте в них журналы...";
      this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
      this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
      this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
      this.vistaHeaderPanel1.Size = new System.Drawing.Size(776, 40);
      this.vistaHeaderPanel1.TabIndex = 3;
      this.vistaHeaderPanel1.Text = "Категории и журналы";
      // 
      // dataGridView1
      // 
      this.dataGridView1.AllowUserToAddRows = false;
      this.dataGridView1.AllowUserToDeleteRows = false;
      this.dataGridView1.AllowUserToResizeRows = false;
      this.dataGridView1.AutoGenerateColumns = false;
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
            this.tITLEDataGridViewTextBoxColumn1});
      this.dataGridView1.DataSource = this.bsCat;
      this.dataGridView1.Location = new System.Drawing.Point(3, 49);
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.RowHeadersVisible = false;
      this.dataGridView1.RowTemplate.Height = 18;
      this.dataGridView1.ShowCellToolTips = false;
      this.dataGridView1.Size = new System.Drawing.Size(281, 303);
      this.dataGridView1.TabIndex = 4;
      // 
      // tITLEDataGridViewTextBoxColumn1
      // 
      this.tITLEDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.tITLEDataGridViewTextBoxColumn1.DataPropertyName = "TITLE";
      this.tITLEDataGridViewTextBoxColumn1.HeaderText = "Категории";
      this.tITLEDataGridViewTextBoxColumn1.Name = "tITLEDataGridViewTextBoxColumn1";
      // 
      // bsCat
      // 
      this.bsCat.DataMember = "D_BOOK_JOURNALS";
      this.bsCat.DataSource = this.dst;
      this.bsCat.Filter = "parent_id is null";
      this.bsCat.CurrentChanged += new System.EventHandler(this.bsCat_CurrentChanged);
      // 
      // dst
      // 
      this.dst.DataSetName = "dstBooks";
      this.dst.EnforceConstraints = false;
      this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // dataGridView2
      // 
      this.dataGridView2.AllowUserToAddRows = false;
      this.dataGridView2.AllowUserToDeleteRows = false;
      this.dataGridView2.AllowUserToResizeRows = false;
      this.dataGridView2.AutoGenerateColumns = false;
      this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tITLEDataGridViewTextBoxColumn,
            this.NUM_PREFIX,
            this.NUM_POSTFIX});
      this.dataGridView2.DataSource = this.bsJ;
      this.dataGridView2.Location = new System.Drawing.Point(290, 49);
      this.dataGridView2.Name = "dataGridView2";
      this.dataGridView2.ReadOnly = true;
      this.dataGridView2.RowHeadersVisible = false;
      this.dataGridView2.RowTemplate.Height = 18;
      this.dataGridView2.ShowCellToolTips = false;
      this.dataGridView2.Size = new System.Drawing.Size(489, 303);
      this.dataGridView2.TabIndex = 5;
      // 
      // tITLEDataGridViewTextBoxColumn
      // 
      this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
      this.tITLEDataGridViewTextBoxColumn.HeaderText = "Журналы";
      this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
      this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // NUM_PREFIX
      // 
      this.NUM_PREFIX.DataPropertyName = "NUM_PREFIX";
      this.NUM_PREFIX.HeaderText = "Префикс";
      this.NUM_PREFIX.Name = "NUM_PREFIX";
      this.NUM_PREFIX.ReadOnly = true;
      // 
      // NUM_POSTFIX
      // 
      this.NUM_POSTFIX.DataPropertyName = "NUM_POSTFIX";
      this.NUM_POSTFIX.HeaderText = "Постфикс";
      this.NUM_POSTFIX.Name = "NUM_POSTFIX";
      this.NUM_POSTFIX.ReadOnly = true;
      // 
      // bsJ
      // 
      this.bsJ.DataMember = "D_BOOK_JOURNALS";
      this.bsJ.DataSource = this.dst;
      // 
      // btNewCat
      // 
      this.btNewCat.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.add;
      this.btNewCat.Location = new System.Drawing.Point(230, 358);
      this.btNewCat.Name = "btNewCat";
      this.btNewCat.Size = new System.Drawing.Size(24, 24);
      this.btNewCat.TabIndex = 6;
      this.btNewCat.UseVisualStyleBackColor = true;
      this.btNewCat.Click += new System.EventHandler(this.btNewCat_Click);
      // 
      // btDelCat
      // 
      this.btDelCat.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.delete;
      this.btDelCat.Location = new System.Drawing.Point(260, 358);
      this.btDelCat.Name = "btDelCat";
      this.btDelCat.Size = new System.Drawing.Size(24, 24);
      this.btDelCat.TabIndex = 7;
      this.btDelCat.UseVisualStyleBackColor = true;
      this.btDelCat.Click += new System.EventHandler(this.btDelCat_Click);
      // 
      // btDelJ
      // 
      this.btDelJ.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.delete;
      this.btDelJ.Location = new System.Drawing.Point(752, 358);
      this.btDelJ.Name = "btDelJ";
      this.btDelJ.Size = new System.Drawing.Size(24, 24);
      this.btDelJ.TabIndex = 9;
      this.btDelJ.UseVisualStyleBackColor = true;
      this.btDelJ.Click += new System.EventHandler(this.btDelJ_Click);
      // 
      // btNewJ
      // 
      this.btNewJ.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.add;
      this.btNewJ.Location = new System.Drawing.Point(692, 358);
      this.btNewJ.Name = "btNewJ";
      this.btNewJ.Size = new System.Drawing.Size(24, 24);
      this.btNewJ.TabIndex = 8;
      this.btNewJ.UseVisualStyleBackColor = true;
      this.btNewJ.Click += new System.EventHandler(this.btNewJ_Click);
      // 
      // btEdit
      // 
      this.btEdit.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.pencil;
      this.btEdit.Location = new System.Drawing.Point(722, 358);
      this.btEdit.Name = "btEdit";
      this.btEdit.Size = new System.Drawing.Size(24, 24);
      this.btEdit.TabIndex = 10;
      this.btEdit.UseVisualStyleBackColor = true;
      this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
      // 
      // BookCatJournal
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(782, 425);
      this.ControlBox = false;
      this.Controls.Add(this.btEdit);
      this.Controls.Add(this.btDelJ);
      this.Controls.Add(this.btNewJ);
      this.Controls.Add(this.btDelCat);
      this.Controls.Add(this.btNewCat);
      this.Controls.Add(this.dataGridView2);
      this.Controls.Add(this.vistaHeaderPanel1);
      this.Controls.Add(this.dataGridView1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "BookCatJournal";
      this.Text = "Категории и журналы";
      this.Load += new System.EventHandler(this.BookCatJournal_Load);
      this.Controls.SetChildIndex(this.dataGridView1, 0);
      this.Controls.SetChildIndex(this.vistaHeaderPanel1, 0);
      this.Controls.SetChildIndex(this.separatorLine1, 0);
      this.Controls.SetChildIndex(this.btOk, 0);
      this.Controls.SetChildIndex(this.btCancel, 0);
      this.Controls.SetChildIndex(this.dataGridView2, 0);
      this.Controls.SetChildIndex(this.btNewCat, 0);
      this.Controls.SetChildIndex(this.btDelCat, 0);
      this.Controls.SetChildIndex(this.btNewJ, 0);
      this.Controls.SetChildIndex(this.btDelJ, 0);
      this.Controls.SetChildIndex(this.btEdit, 0);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsCat)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsJ)).EndInit();
      // Mono sorts only a bound list and matches the column name's case
      this.bsCat.Sort = "TITLE";
      this.bsJ.Sort = "TITLE";
      this.ResumeLayout(false);

    }

    #endregion

    private Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
    private dstBooks dst;
    private System.Windows.Forms.BindingSource bsCat;
    private System.Windows.Forms.BindingSource bsJ;
    private System.Windows.Forms.DataGridView dataGridView1;
    private System.Windows.Forms.DataGridView dataGridView2;
    private Core.Controls.ixdariaButton btNewCat;
    private Core.Controls.ixdariaButton btDelCat;
    private Core.Controls.ixdariaButton btDelJ;
    private Core.Controls.ixdariaButton btNewJ;
    private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn1;
    private Core.Controls.ixdariaButton btEdit;
    private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn NUM_PREFIX;
    private System.Windows.Forms.DataGridViewTextBoxColumn NUM_POSTFIX;
  }
}
