namespace IXDARIA.Books.PKniga
{
    partial class fmPKnigaBooks
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            FirebirdSql.Data.FirebirdClient.FbParameter deleteIdParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter insertIdParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter insertCreateDateParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter insertCommentParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter insertToDateParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter updateIdParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter updateCreateDateParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter updateCommentParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter updateOriginalIdParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter updateToDateParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmPKnigaBooks));
            this.btAddBook = new IXDARIA.Core.Controls.ixdariaButton();
            this.btDelBook = new IXDARIA.Core.Controls.ixdariaButton();
            this.btCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.btOK = new IXDARIA.Core.Controls.ixdariaButton();
            this.separatorLine1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.dgvBooks = new System.Windows.Forms.DataGridView();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sort_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cREATEDATEDataGridViewTextBoxColumn = new IXDARIA.Core.Controls.ixdariaDataGridViewDateTimeColumn();
            this.dataGridViewTextBoxColumn1 = new IXDARIA.Core.Controls.ixdariaDataGridViewDateTimeColumn();
            this.cOMMENTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsBooks = new System.Windows.Forms.BindingSource(this.components);
            this.dstBooks = new System.Data.DataSet();
            this.Table = new System.Data.DataTable();
            this.ID = new System.Data.DataColumn();
            this.CREATE_DATE = new System.Data.DataColumn();
            this.COMMENT = new System.Data.DataColumn();
            this.TO_DATE = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.daBooks = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.fbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.fbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.fbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.btnPrint = new IXDARIA.Core.Controls.ixdariaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBooks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBooks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstBooks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Table)).BeginInit();
            this.SuspendLayout();
            // 
            // btAddBook
            // 
            this.btAddBook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAddBook.AnimationLength = 100;
            this.btAddBook.BackColor = System.Drawing.Color.Gainsboro;
            this.btAddBook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddBook.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAddBook.ForeColor = System.Drawing.Color.Black;
            this.btAddBook.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btAddBook.Image = global::IXDARIA.Books.Properties.Resources.add;
            this.btAddBook.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btAddBook.Location = new System.Drawing.Point(565, 440);
            this.btAddBook.Name = "btAddBook";
            this.btAddBook.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btAddBook.Size = new System.Drawing.Size(23, 23);
            this.btAddBook.TabIndex = 18;
            this.btAddBook.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAddBook.Click += new System.EventHandler(this.btAddBook_Click);
            // 
            // btDelBook
            // 
            this.btDelBook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDelBook.AnimationLength = 100;
            this.btDelBook.BackColor = System.Drawing.Color.Gainsboro;
            this.btDelBook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDelBook.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btDelBook.ForeColor = System.Drawing.Color.Black;
            this.btDelBook.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btDelBook.Image = global::IXDARIA.Books.Properties.Resources.delete;
            this.btDelBook.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btDelBook.Location = new System.Drawing.Point(594, 440);
            this.btDelBook.Name = "btDelBook";
            this.btDelBook.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btDelBook.Size = new System.Drawing.Size(23, 23);
            this.btDelBook.TabIndex = 19;
            this.btDelBook.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btDelBook.Click += new System.EventHandler(this.btDelBook_Click);
            // 
            // btCancel
            // 
            this.btCancel.AnimationLength = 100;
            this.btCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.ForeColor = System.Drawing.Color.Black;
            this.btCancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btCancel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btCancel.Location = new System.Drawing.Point(314, 485);
            this.btCancel.Name = "btCancel";
            this.btCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 17;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btOK
            // 
            this.btOK.AnimationLength = 100;
            this.btOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOK.ForeColor = System.Drawing.Color.Black;
            this.btOK.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btOK.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btOK.Location = new System.Drawing.Point(233, 485);
            this.btOK.Name = "btOK";
            this.btOK.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 16;
            this.btOK.Text = "OK";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // separatorLine1
            // 
            this.separatorLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.separatorLine1.Location = new System.Drawing.Point(3, 473);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.separatorLine1.Size = new System.Drawing.Size(617, 2);
            this.separatorLine1.TabIndex = 15;
            this.separatorLine1.TabStop = false;
            // 
            // dgvBooks
            // 
            this.dgvBooks.AllowUserToAddRows = false;
            this.dgvBooks.AllowUserToDeleteRows = false;
            this.dgvBooks.AllowUserToResizeColumns = false;
            this.dgvBooks.AllowUserToResizeRows = false;
            this.dgvBooks.AutoGenerateColumns = false;
            this.dgvBooks.BackgroundColor = System.Drawing.Color.White;
            this.dgvBooks.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBooks.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvBooks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBooks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvID,
            this.sort_id,
            this.cREATEDATEDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1,
            this.cOMMENTDataGridViewTextBoxColumn});
            this.dgvBooks.DataSource = this.bsBooks;
            this.dgvBooks.GridColor = System.Drawing.Color.DarkGray;
            this.dgvBooks.Location = new System.Drawing.Point(3, 6);
            this.dgvBooks.MultiSelect = false;
            this.dgvBooks.Name = "dgvBooks";
            this.dgvBooks.RowHeadersWidth = 5;
            this.dgvBooks.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvBooks.RowTemplate.Height = 18;
            this.dgvBooks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvBooks.Size = new System.Drawing.Size(617, 428);
            this.dgvBooks.TabIndex = 14;
            this.dgvBooks.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvBooks_CellValidating);
            this.dgvBooks.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBooks_CellValueChanged);
            this.dgvBooks.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvBooks_ColumnHeaderMouseClick);
            this.dgvBooks.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBooks_DataError);
            // 
            // dgvID
            // 
            this.dgvID.DataPropertyName = "ID";
            this.dgvID.HeaderText = "Номер книги";
            this.dgvID.Name = "dgvID";
            this.dgvID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // sort_id
            // 
            this.sort_id.DataPropertyName = "sort_id";
            this.sort_id.HeaderText = "sort_id";
            this.sort_id.Name = "sort_id";
            this.sort_id.Visible = false;
            // 
            // cREATEDATEDataGridViewTextBoxColumn
            // 
            this.cREATEDATEDataGridViewTextBoxColumn.DataPropertyName = "CREATE_DATE";
            this.cREATEDATEDataGridViewTextBoxColumn.HeaderText = "Дата создания";
            this.cREATEDATEDataGridViewTextBoxColumn.Name = "cREATEDATEDataGridViewTextBoxColumn";
            this.cREATEDATEDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cREATEDATEDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "TO_DATE";
            this.dataGridViewTextBoxColumn1.HeaderText = "Дата окончания";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cOMMENTDataGridViewTextBoxColumn
            // 
            this.cOMMENTDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cOMMENTDataGridViewTextBoxColumn.DataPropertyName = "COMMENT";
            this.cOMMENTDataGridViewTextBoxColumn.HeaderText = "Комментарий";
            this.cOMMENTDataGridViewTextBoxColumn.Name = "cOMMENTDataGridViewTextBoxColumn";
            // 
            // bsBooks
            // 
            this.bsBooks.DataSource = this.dstBooks;
            this.bsBooks.DataMember = "Books";
            // 
            // dstBooks
            // 
            this.dstBooks.CaseSensitive = true;
            this.dstBooks.DataSetName = "dstBooks";
            this.dstBooks.Namespace = "http://www.tempuri.org/dstBooks.xsd";
            this.dstBooks.Tables.AddRange(new System.Data.DataTable[] {
            this.Table});
            // 
            // Table
            // 
            this.Table.Columns.AddRange(new System.Data.DataColumn[] {
            this.ID,
            this.CREATE_DATE,
            this.COMMENT,
            this.TO_DATE,
            this.dataColumn1});
            this.Table.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ID"}, true)});
            this.Table.PrimaryKey = new System.Data.DataColumn[] {
        this.ID};
            this.Table.TableName = "Books";
            // 
            // ID
            // 
            this.ID.AllowDBNull = false;
            this.ID.ColumnName = "ID";
            this.ID.MaxLength = 10;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.ColumnName = "CREATE_DATE";
            this.CREATE_DATE.DataType = typeof(System.DateTime);
            // 
            // COMMENT
            // 
            this.COMMENT.ColumnName = "COMMENT";
            this.COMMENT.MaxLength = 100;
            // 
            // TO_DATE
            // 
            this.TO_DATE.ColumnName = "TO_DATE";
            this.TO_DATE.DataType = typeof(System.DateTime);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "sort_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // daBooks
            // 
            this.daBooks.DeleteCommand = this.fbCommand4;
            this.daBooks.InsertCommand = this.fbCommand2;
            this.daBooks.SelectCommand = this.fbCommand1;
            this.daBooks.UpdateCommand = this.fbCommand3;
            // 
            // fbCommand4
            // 
            this.fbCommand4.CommandText = "DELETE FROM PKNIGA_BOOKS WHERE ((ID = @p1))";
            this.fbCommand4.CommandTimeout = 30;
            deleteIdParameter.ParameterName = "@p1";
            deleteIdParameter.Size = 10;
            deleteIdParameter.SourceColumn = "ID";
            deleteIdParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this.fbCommand4.Parameters.Add(deleteIdParameter);
            // 
            // fbCommand2
            // 
            this.fbCommand2.CommandText = "INSERT INTO PKNIGA_BOOKS (ID, CREATE_DATE, COMMENT, TO_DATE) VALUES (@p1, @p2, @p3, @p5)";
            this.fbCommand2.CommandTimeout = 30;
            insertIdParameter.ParameterName = "@p1";
            insertIdParameter.Size = 10;
            insertIdParameter.SourceColumn = "ID";
            insertCreateDateParameter.FbDbType = FirebirdSql.Data.FirebirdClient.FbDbType.Date;
            insertCreateDateParameter.ParameterName = "@p2";
            insertCreateDateParameter.Size = 4;
            insertCreateDateParameter.SourceColumn = "CREATE_DATE";
            insertCommentParameter.ParameterName = "@p3";
            insertCommentParameter.Size = 100;
            insertCommentParameter.SourceColumn = "COMMENT";
            insertToDateParameter.FbDbType = FirebirdSql.Data.FirebirdClient.FbDbType.Date;
            insertToDateParameter.ParameterName = "@p5";
            insertToDateParameter.Size = 4;
            insertToDateParameter.SourceColumn = "TO_DATE";
            this.fbCommand2.Parameters.Add(insertIdParameter);
            this.fbCommand2.Parameters.Add(insertCreateDateParameter);
            this.fbCommand2.Parameters.Add(insertCommentParameter);
            this.fbCommand2.Parameters.Add(insertToDateParameter);
            // 
            // fbCommand1
            // 
            this.fbCommand1.CommandText = "select id, create_date, comment,  to_date, (select num from strnum_to_int(id)) as sort_id from pkniga_books";
            this.fbCommand1.CommandTimeout = 30;
            // 
            // fbCommand3
            // 
            this.fbCommand3.CommandText = "UPDATE PKNIGA_BOOKS SET ID = @p1, CREATE_DATE = @p2, COMMENT = @p3, TO_DATE = @p5 WHERE ((ID = @p4))";
            this.fbCommand3.CommandTimeout = 30;
            updateIdParameter.ParameterName = "@p1";
            updateIdParameter.Size = 10;
            updateIdParameter.SourceColumn = "ID";
            updateCreateDateParameter.ParameterName = "@p2";
            updateCreateDateParameter.Size = 4;
            updateCreateDateParameter.SourceColumn = "CREATE_DATE";
            updateCommentParameter.ParameterName = "@p3";
            updateCommentParameter.Size = 100;
            updateCommentParameter.SourceColumn = "COMMENT";
            updateOriginalIdParameter.ParameterName = "@p4";
            updateOriginalIdParameter.Size = 10;
            updateOriginalIdParameter.SourceColumn = "ID";
            updateOriginalIdParameter.SourceVersion = System.Data.DataRowVersion.Original;
            updateToDateParameter.ParameterName = "@p5";
            updateToDateParameter.Size = 4;
            updateToDateParameter.SourceColumn = "TO_DATE";
            this.fbCommand3.Parameters.Add(updateIdParameter);
            this.fbCommand3.Parameters.Add(updateCreateDateParameter);
            this.fbCommand3.Parameters.Add(updateCommentParameter);
            this.fbCommand3.Parameters.Add(updateOriginalIdParameter);
            this.fbCommand3.Parameters.Add(updateToDateParameter);
            // 
            // btnPrint
            // 
            this.btnPrint.AnimationLength = 100;
            this.btnPrint.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnPrint.Image = global::IXDARIA.Books.Properties.Resources.printer;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnPrint.Location = new System.Drawing.Point(6, 440);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.Size = new System.Drawing.Size(95, 24);
            this.btnPrint.TabIndex = 20;
            this.btnPrint.Text = " Печать";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // fmPKnigaBooks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(623, 515);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btAddBook);
            this.Controls.Add(this.btDelBook);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.separatorLine1);
            this.Controls.Add(this.dgvBooks);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmPKnigaBooks";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Справочник \"Похозяйственные книги\"";
            this.Load += new System.EventHandler(this.fmPKnigaBooks_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBooks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBooks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstBooks)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bsBooks.Sort = "sort_id ASC";
            ((System.ComponentModel.ISupportInitialize)(this.Table)).EndInit();
            this.ResumeLayout(false);

        }

        private IXDARIA.Core.Controls.ixdariaButton btAddBook;
        private IXDARIA.Core.Controls.ixdariaButton btDelBook;
        private IXDARIA.Core.Controls.ixdariaButton btCancel;
        private IXDARIA.Core.Controls.ixdariaButton btOK;
        private IXDARIA.Core.Controls.ixdariaSeparator separatorLine1;
        public System.Windows.Forms.DataGridView dgvBooks;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daBooks;
        private FirebirdSql.Data.FirebirdClient.FbCommand fbCommand4;
        private FirebirdSql.Data.FirebirdClient.FbCommand fbCommand2;
        private FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1;
        private FirebirdSql.Data.FirebirdClient.FbCommand fbCommand3;
        private System.Data.DataSet dstBooks;
        private System.Data.DataTable Table;
        private System.Data.DataColumn ID;
        private System.Data.DataColumn CREATE_DATE;
        private System.Data.DataColumn COMMENT;
        private System.Windows.Forms.BindingSource bsBooks;
        private System.Data.DataColumn TO_DATE;
        private System.Data.DataColumn dataColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sort_id;
        private IXDARIA.Core.Controls.ixdariaDataGridViewDateTimeColumn cREATEDATEDataGridViewTextBoxColumn;
        private IXDARIA.Core.Controls.ixdariaDataGridViewDateTimeColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOMMENTDataGridViewTextBoxColumn;
        private IXDARIA.Core.Controls.ixdariaButton btnPrint;
    }
}
