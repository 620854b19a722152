/*
 * Shows a read-only grid of the land plots in one zone, read from a Firebird database over a
 * connection and transaction the caller passes in. InitData takes these values in order: zone id,
 * zone title, connection and transaction. It sets the header text and calls LoadLands, which fills
 * the "lands" table that the binding source feeds to the grid. The edit button opens the selected
 * plot in a separately loaded properties module, and the list reloads when that module reports
 * success.
 */
namespace IXDARIA.Books.Lands
{
    using FirebirdSql.Data.FirebirdClient;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using IXDARIA.Core;
    using IXDARIA.Core.Controls;
    using IXDARIA.Core.Forms;
    using IXDARIA.Core.Kernel;
    using IXDARIA.Books.Properties;

    public class fmLandsList : DataEditorDialog
    {
        private FbConnection _conn;
        private FbTransaction _tr;
        public AddressItem AI;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataTable dataTable1;
        private DataSet dst;
        private IContainer components;
        public string LoadSQL = string.Empty;
        private ixdariaButton btEdit;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cadastreDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn lsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn squareDataGridViewTextBoxColumn;
        private BindingSource bs;
        private ixdariaHeaderPanel vistaHeaderPanel1;
        private object zone;
        private string zone_title = "";

        public fmLandsList()
        {
            this.InitializeComponent();
        }

        private void EditLand(object sender, EventArgs e)
        {
            if (this.bs.Count != 0)
            {
                IModule module = SystemManager.Instance.GetModule("IXDARIA.MP.Object.Properties");
                module.Parameters["HideTopPanel"] = true;
                module.Parameters["PanelsPostfix"] = "PKniga";
                // The selected row's id is passed, then EditFlag.Read and the table name
                // "MP_LANDS". The cast works because bs is bound to a DataTable, so Current is a
                // DataRowView.
                module.Run(new object[] { ((DataRowView) this.bs.Current).Row["id"], EditFlag.Read, "MP_LANDS", null, null, false });
                // The cast expects the module to leave a bool under "OkResult". Any other value
                // throws here.
                if ((bool) module.Parameters["OkResult"])
                {
                    this.LoadLands(this.zone);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            vistaHeaderPanel1 = new ixdariaHeaderPanel();
            this.dataGridView1 = new DataGridView();
            this.addressDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.cadastreDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.lsDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.squareDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.bs = new BindingSource(this.components);
            this.dst = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.btEdit = new ixdariaButton();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            ((ISupportInitialize) this.bs).BeginInit();
            ((ISupportInitialize) this.dst).BeginInit();
            ((ISupportInitialize) this.dataTable1).BeginInit();
            base.SuspendLayout();
            this.separatorLine1.Location = new Point(6, 0x1c5);
            this.separatorLine1.Size = new Size(0x360, 2);
            this.btOk.Location = new Point(360, 0x1cd);
            this.btCancel.Location = new Point(0x1b9, 0x1cd);
            vistaHeaderPanel1.BackColor = Color.White;
            vistaHeaderPanel1.CommentColor = Color.FromArgb(160, 160, 160);
            vistaHeaderPanel1.CommentFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            vistaHeaderPanel1.CommentText = "";
            vistaHeaderPanel1.Dock = DockStyle.Top;
            vistaHeaderPanel1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            vistaHeaderPanel1.ForeColor = Color.FromArgb(6, 0x67, 0xc2);
            vistaHeaderPanel1.Location = new Point(3, 3);
            vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            vistaHeaderPanel1.Size = new Size(870, 40);
            vistaHeaderPanel1.TabIndex = 3;
            vistaHeaderPanel1.Text = "Список земельных участков";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = Color.White;
            style1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style1.BackColor = SystemColors.Control;
            style1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style1.ForeColor = SystemColors.WindowText;
            style1.SelectionBackColor = SystemColors.Highlight;
            style1.SelectionForeColor = SystemColors.HighlightText;
            style1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = style1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.addressDataGridViewTextBoxColumn, this.cadastreDataGridViewTextBoxColumn, this.lsDataGridViewTextBoxColumn, this.squareDataGridViewTextBoxColumn });
            this.dataGridView1.DataSource = this.bs;
            this.dataGridView1.Location = new Point(6, 0x31);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 0x12;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x360, 0x171);
            this.dataGridView1.TabIndex = 4;
            this.addressDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "address";
            this.addressDataGridViewTextBoxColumn.HeaderText = "Адрес";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            this.addressDataGridViewTextBoxColumn.Width = 0x3f;
            this.cadastreDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cadastreDataGridViewTextBoxColumn.DataPropertyName = "cadastre";
            this.cadastreDataGridViewTextBoxColumn.HeaderText = "Кадастровый №";
            this.cadastreDataGridViewTextBoxColumn.Name = "cadastreDataGridViewTextBoxColumn";
            this.cadastreDataGridViewTextBoxColumn.ReadOnly = true;
            this.cadastreDataGridViewTextBoxColumn.Width = 0x69;
            this.lsDataGridViewTextBoxColumn.DataPropertyName = "ls";
            this.lsDataGridViewTextBoxColumn.HeaderText = "№ ЛС";
            this.lsDataGridViewTextBoxColumn.Name = "lsDataGridViewTextBoxColumn";
            this.lsDataGridViewTextBoxColumn.ReadOnly = true;
            this.lsDataGridViewTextBoxColumn.Width = 60;
            this.squareDataGridViewTextBoxColumn.DataPropertyName = "square";
            this.squareDataGridViewTextBoxColumn.HeaderText = "Площадь";
            this.squareDataGridViewTextBoxColumn.Name = "squareDataGridViewTextBoxColumn";
            this.squareDataGridViewTextBoxColumn.ReadOnly = true;
            this.bs.DataMember = "lands";
            this.bs.DataSource = this.dst;
            this.dst.DataSetName = "NewDataSet";
            this.dst.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5 });
            this.dataTable1.TableName = "lands";
            this.dataColumn1.ColumnName = "id";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn2.ColumnName = "address";
            this.dataColumn3.ColumnName = "cadastre";
            this.dataColumn4.ColumnName = "ls";
            this.dataColumn5.ColumnName = "square";
            this.dataColumn5.DataType = typeof(double);
            this.btEdit.Image = Resources.pencil;
            this.btEdit.Location = new Point(0x2e5, 0x1a8);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new Size(0x81, 0x18);
            this.btEdit.TabIndex = 5;
            this.btEdit.Text = "Редактировать ЗУ";
            this.btEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new EventHandler(this.EditLand);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x36c, 490);
            base.Controls.Add(vistaHeaderPanel1);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.btEdit);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "fmLandsList";
            this.Text = "Список земельных участков";
            base.Controls.SetChildIndex(this.btEdit, 0);
            base.Controls.SetChildIndex(this.dataGridView1, 0);
            base.Controls.SetChildIndex(vistaHeaderPanel1, 0);
            base.Controls.SetChildIndex(this.separatorLine1, 0);
            base.Controls.SetChildIndex(this.btOk, 0);
            base.Controls.SetChildIndex(this.btCancel, 0);
            ((ISupportInitialize) this.dataGridView1).EndInit();
            ((ISupportInitialize) this.bs).EndInit();
            ((ISupportInitialize) this.dst).EndInit();
            ((ISupportInitialize) this.dataTable1).EndInit();
            base.ResumeLayout(false);
        }

        protected override bool InitData(params object[] Params)
        {
            // Params needs at least four elements in this order, or the indexing or casts throw.
            this.zone = Params[0];
            this.zone_title = Params[1].ToString();
            this._conn = (FbConnection) Params[2];
            this._tr = (FbTransaction) Params[3];
            vistaHeaderPanel1.Text = "Список земельных участков. Зона \"" + this.zone_title + "\"";
            this.LoadLands(this.zone);
            return true;
        }

        private void LoadLands(object zone_id)
        {
            WaitForm.Show("Загрузка списка земельных участков...");
            // Without clearing, a reload would add the fetched rows after the previous list.
            this.dst.Tables["lands"].Clear();
            string cmdText = "select gid as id, addr as address, ls, square, cadastre_num as cadastre from lands_items(null) where zone_id = @zone_id";
            if (this.LoadSQL != string.Empty)
            {
                cmdText = this.LoadSQL;
            }
            FbCommand command = new FbCommand(cmdText, this._conn, this._tr);
            if (this.LoadSQL == string.Empty)
            {
                command.Parameters.AddWithValue("@zone_id", zone_id);
            }
            FbDataReader reader = command.ExecuteReader();
            // Load matches reader columns to table columns by name, so the query's aliases must be
            // id, address, cadastre, ls and square.
            this.dst.Tables["lands"].Load(reader);
            reader.Close();
            WaitForm.Close();
        }
    }
}
