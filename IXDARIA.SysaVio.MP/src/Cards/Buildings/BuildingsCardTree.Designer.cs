namespace IXDARIA.SysaVio.MP.Cards.Buildings
{
    partial class BuildingsCardTree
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tgv = new IXDARIA.Core.Controls.ixdariaTreeGridDataView();
            this.pnFooter = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.lNalog = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lArend = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OBJ_TYPE = new IXDARIA.Core.Controls.ixdariaTreeGridColumn();
            this.COUNTRY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OPERATION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RENTTAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OWNER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SQUARE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELIMINATED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARENT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tgv)).BeginInit();
            this.pnFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tgv
            // 
            this.tgv.AllowUserToAddRows = false;
            this.tgv.AllowUserToDeleteRows = false;
            this.tgv.AllowUserToResizeRows = false;
            this.tgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.tgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OBJ_TYPE,
            this.COUNTRY,
            this.OPERATION,
            this.RENTTAX,
            this.OWNER,
            this.SQUARE,
            this.TITLE,
            this.ID,
            this.ELIMINATED,
            this.PARENT_ID,
            this.TAX,
            this.RENT});
            this.tgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.tgv.IdName = null;
            this.tgv.ImageList = null;
            this.tgv.IsRootDetector = null;
            this.tgv.Location = new System.Drawing.Point(0, 0);
            this.tgv.MinusImage = null;
            this.tgv.MultiSelect = false;
            this.tgv.Name = "tgv";
            this.tgv.ParentIdName = null;
            this.tgv.PlusImage = null;
            this.tgv.ReadOnly = true;
            this.tgv.RowHeadersVisible = false;
            this.tgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.tgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tgv.Size = new System.Drawing.Size(548, 365);
            this.tgv.TabIndex = 0;
            this.tgv.Table = null;
            this.tgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgv_CellContentClick);
            this.tgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Calc_RentAndTax);
            // 
            // pnFooter
            // 
            this.pnFooter.AutoSize = true;
            this.pnFooter.BackColor = System.Drawing.Color.FromArgb(245, 211, 232);
            this.pnFooter.Controls.Add(this.label2);
            this.pnFooter.Controls.Add(this.lNalog);
            this.pnFooter.Controls.Add(this.label3);
            this.pnFooter.Controls.Add(this.lArend);
            this.pnFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnFooter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnFooter.Location = new System.Drawing.Point(0, 366);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(548, 27);
            this.pnFooter.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label2.Size = new System.Drawing.Size(99, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Итого по налогу:";
            // 
            // lNalog
            // 
            this.lNalog.AutoSize = true;
            this.lNalog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lNalog.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lNalog.Location = new System.Drawing.Point(99, 4);
            this.lNalog.Margin = new System.Windows.Forms.Padding(0, 4, 0, 5);
            this.lNalog.Name = "lNalog";
            this.lNalog.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lNalog.Size = new System.Drawing.Size(49, 18);
            this.lNalog.TabIndex = 1;
            this.lNalog.Text = "0,00 р.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(148, 5);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label3.Size = new System.Drawing.Size(101, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Итого по аренде:";
            // 
            // lArend
            // 
            this.lArend.AutoSize = true;
            this.lArend.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lArend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lArend.Location = new System.Drawing.Point(249, 4);
            this.lArend.Margin = new System.Windows.Forms.Padding(0, 4, 0, 5);
            this.lArend.Name = "lArend";
            this.lArend.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lArend.Size = new System.Drawing.Size(49, 18);
            this.lArend.TabIndex = 2;
            this.lArend.Text = "0,00 р.";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 365);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(548, 1);
            this.label1.TabIndex = 6;
            // 
            // OBJ_TYPE
            // 
            this.OBJ_TYPE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OBJ_TYPE.DefaultNodeImage = null;
            this.OBJ_TYPE.FillWeight = 20F;
            this.OBJ_TYPE.HeaderText = "Объект";
            this.OBJ_TYPE.MinimumWidth = 100;
            this.OBJ_TYPE.Name = "OBJ_TYPE";
            this.OBJ_TYPE.ReadOnly = true;
            this.OBJ_TYPE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OBJ_TYPE.Width = 120;
            // 
            // COUNTRY
            // 
            this.COUNTRY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.COUNTRY.FillWeight = 20F;
            this.COUNTRY.HeaderText = "Адрес";
            this.COUNTRY.MinimumWidth = 100;
            this.COUNTRY.Name = "COUNTRY";
            this.COUNTRY.ReadOnly = true;
            this.COUNTRY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.COUNTRY.Width = 250;
            // 
            // OPERATION
            // 
            this.OPERATION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OPERATION.FillWeight = 20F;
            this.OPERATION.HeaderText = "Операция";
            this.OPERATION.MinimumWidth = 100;
            this.OPERATION.Name = "OPERATION";
            this.OPERATION.ReadOnly = true;
            this.OPERATION.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OPERATION.Width = 120;
            // 
            // RENTTAX
            // 
            this.RENTTAX.HeaderText = "Начислено за год";
            this.RENTTAX.MinimumWidth = 120;
            this.RENTTAX.Name = "RENTTAX";
            this.RENTTAX.ReadOnly = true;
            this.RENTTAX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RENTTAX.Width = 120;
            // 
            // OWNER
            // 
            this.OWNER.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OWNER.FillWeight = 20F;
            this.OWNER.HeaderText = "Правообладатель";
            this.OWNER.MinimumWidth = 100;
            this.OWNER.Name = "OWNER";
            this.OWNER.ReadOnly = true;
            this.OWNER.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OWNER.Width = 250;
            // 
            // SQUARE
            // 
            this.SQUARE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SQUARE.FillWeight = 6.381436F;
            this.SQUARE.HeaderText = "Площадь";
            this.SQUARE.MinimumWidth = 70;
            this.SQUARE.Name = "SQUARE";
            this.SQUARE.ReadOnly = true;
            this.SQUARE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SQUARE.Width = 70;
            // 
            // TITLE
            // 
            this.TITLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TITLE.FillWeight = 20F;
            this.TITLE.HeaderText = "Название";
            this.TITLE.MinimumWidth = 100;
            this.TITLE.Name = "TITLE";
            this.TITLE.ReadOnly = true;
            this.TITLE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TITLE.Width = 170;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Visible = false;
            // 
            // ELIMINATED
            // 
            this.ELIMINATED.HeaderText = "ELIMINATED";
            this.ELIMINATED.Name = "ELIMINATED";
            this.ELIMINATED.ReadOnly = true;
            this.ELIMINATED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ELIMINATED.Visible = false;
            // 
            // PARENT_ID
            // 
            this.PARENT_ID.HeaderText = "PARENT_ID";
            this.PARENT_ID.Name = "PARENT_ID";
            this.PARENT_ID.ReadOnly = true;
            this.PARENT_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PARENT_ID.Visible = false;
            // 
            // TAX
            // 
            this.TAX.HeaderText = "Налог";
            this.TAX.Name = "TAX";
            this.TAX.ReadOnly = true;
            this.TAX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TAX.Visible = false;
            // 
            // RENT
            // 
            this.RENT.HeaderText = "Аренда";
            this.RENT.Name = "RENT";
            this.RENT.ReadOnly = true;
            this.RENT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RENT.Visible = false;
            // 
            // BuildingsCardTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tgv);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnFooter);
            this.Name = "BuildingsCardTree";
            this.Size = new System.Drawing.Size(548, 393);
            ((System.ComponentModel.ISupportInitialize)(this.tgv)).EndInit();
            this.pnFooter.ResumeLayout(false);
            this.pnFooter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IXDARIA.Core.Controls.ixdariaTreeGridDataView tgv;
        private System.Windows.Forms.FlowLayoutPanel pnFooter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lNalog;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lArend;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaTreeGridColumn OBJ_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn COUNTRY;
        private System.Windows.Forms.DataGridViewTextBoxColumn OPERATION;
        private System.Windows.Forms.DataGridViewTextBoxColumn RENTTAX;
        private System.Windows.Forms.DataGridViewTextBoxColumn OWNER;
        private System.Windows.Forms.DataGridViewTextBoxColumn SQUARE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ELIMINATED;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARENT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAX;
        private System.Windows.Forms.DataGridViewTextBoxColumn RENT;
    }
}
