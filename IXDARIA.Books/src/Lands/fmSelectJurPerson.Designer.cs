using IXDARIA.Core.Controls;

namespace IXDARIA.Books.Lands
{
    partial class fmSelectJurPerson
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvJurPersons = new System.Windows.Forms.DataGridView();
            this.dstJurPersons = new System.Data.DataSet();
            this.Table = new System.Data.DataTable();
            this.ID = new System.Data.DataColumn();
            this.NAME = new System.Data.DataColumn();
            this.OKTMO = new System.Data.DataColumn();
            this.INN = new System.Data.DataColumn();
            this.KPP = new System.Data.DataColumn();
            this.tbFind = new System.Windows.Forms.TextBox();
            this.separatorLine1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.btOK = new IXDARIA.Core.Controls.ixdariaButton();
            this.btCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.dgvtitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOktmo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvinn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvkpp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJurPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstJurPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Table)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvJurPersons
            // 
            this.dgvJurPersons.AllowUserToAddRows = false;
            this.dgvJurPersons.AllowUserToDeleteRows = false;
            this.dgvJurPersons.AllowUserToResizeColumns = false;
            this.dgvJurPersons.AllowUserToResizeRows = false;
            this.dgvJurPersons.AutoGenerateColumns = false;
            this.dgvJurPersons.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvJurPersons.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvJurPersons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvJurPersons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtitle,
            this.dgvOktmo,
            this.dgvinn,
            this.dgvkpp});
            this.dgvJurPersons.DataMember = "JurPersons";
            this.dgvJurPersons.DataSource = this.dstJurPersons;
            this.dgvJurPersons.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgvJurPersons.GridColor = System.Drawing.Color.DarkGray;
            this.dgvJurPersons.Location = new System.Drawing.Point(6, 6);
            this.dgvJurPersons.MultiSelect = false;
            this.dgvJurPersons.Name = "dgvJurPersons";
            this.dgvJurPersons.RowHeadersWidth = 5;
            this.dgvJurPersons.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvJurPersons.RowTemplate.Height = 18;
            this.dgvJurPersons.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvJurPersons.Size = new System.Drawing.Size(457, 356);
            this.dgvJurPersons.TabIndex = 3;
            // 
            // dstJurPersons
            // 
            this.dstJurPersons.DataSetName = "dstJurPersons";
            this.dstJurPersons.Namespace = "http://www.tempuri.org/dstJurPersons.xsd";
            this.dstJurPersons.Tables.AddRange(new System.Data.DataTable[] {
            this.Table});
            // 
            // Table
            // 
            this.Table.Columns.AddRange(new System.Data.DataColumn[] {
            this.ID,
            this.NAME,
            this.OKTMO,
            this.INN,
            this.KPP});
            this.Table.TableName = "JurPersons";
            // 
            // ID
            // 
            this.ID.ColumnName = "ID";
            this.ID.DataType = typeof(int);
            // 
            // NAME
            // 
            this.NAME.ColumnName = "NAME";
            this.NAME.MaxLength = 300;
            // 
            // OKTMO
            // 
            this.OKTMO.ColumnName = "OKTMO";
            this.OKTMO.MaxLength = 11;
            // 
            // INN
            // 
            this.INN.ColumnName = "INN";
            this.INN.MaxLength = 50;
            // 
            // KPP
            // 
            this.KPP.ColumnName = "KPP";
            this.KPP.MaxLength = 20;
            // 
            // tbFind
            // 
            this.tbFind.Location = new System.Drawing.Point(6, 368);
            this.tbFind.Name = "tbFind";
            this.tbFind.Size = new System.Drawing.Size(457, 20);
            this.tbFind.TabIndex = 0;
            this.tbFind.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.tbFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbFind_KeyDown);
            // 
            // separatorLine1
            // 
            this.separatorLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.separatorLine1.Location = new System.Drawing.Point(6, 394);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Standart;
            this.separatorLine1.Size = new System.Drawing.Size(457, 2);
            this.separatorLine1.TabIndex = 4;
            this.separatorLine1.TabStop = false;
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
            this.btOK.Location = new System.Drawing.Point(157, 406);
            this.btOK.Name = "btOK";
            this.btOK.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "ОК";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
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
            this.btCancel.Location = new System.Drawing.Point(238, 406);
            this.btCancel.Name = "btCancel";
            this.btCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // dgvtitle
            // 
            this.dgvtitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtitle.DataPropertyName = "NAME";
            this.dgvtitle.HeaderText = "Наименование";
            this.dgvtitle.Name = "dgvtitle";
            // 
            // dgvOktmo
            // 
            this.dgvOktmo.DataPropertyName = "OKTMO";
            this.dgvOktmo.HeaderText = "ОКТМО";
            this.dgvOktmo.Name = "dgvOktmo";
            // 
            // dgvinn
            // 
            this.dgvinn.DataPropertyName = "INN";
            this.dgvinn.HeaderText = "ИНН";
            this.dgvinn.Name = "dgvinn";
            this.dgvinn.Width = 80;
            // 
            // dgvkpp
            // 
            this.dgvkpp.DataPropertyName = "KPP";
            this.dgvkpp.HeaderText = "КПП";
            this.dgvkpp.Name = "dgvkpp";
            this.dgvkpp.Width = 80;
            // 
            // fmSelectJurPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(470, 438);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.separatorLine1);
            this.Controls.Add(this.tbFind);
            this.Controls.Add(this.dgvJurPersons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmSelectJurPerson";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Юридические лица";
            ((System.ComponentModel.ISupportInitialize)(this.dgvJurPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstJurPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Table)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView dgvJurPersons;
        private System.Windows.Forms.TextBox tbFind;
        private IXDARIA.Core.Controls.ixdariaSeparator separatorLine1;
        private ixdariaButton btOK;
        private ixdariaButton btCancel;
        private System.Data.DataSet dstJurPersons;
        private System.Data.DataTable Table;
        private System.Data.DataColumn ID;
        private System.Data.DataColumn NAME;
        private System.Data.DataColumn OKTMO;
        private System.Data.DataColumn INN;
        private System.Data.DataColumn KPP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOktmo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvinn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvkpp;
    }
}
