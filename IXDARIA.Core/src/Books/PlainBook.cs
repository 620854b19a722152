/*
 * Edits one reference list in a modal dialog, driven by a handler module whose name is passed to
 * Run. Run looks up the handler, opens its database, starts a transaction, fills the "data" table
 * with the handler's select query and builds the grid columns from the handler's fields, in that
 * order, before showing the dialog. New, edit and delete requests from the links, the context menu
 * and a double-click all go through EditData, which passes rows to the handler or asks it whether
 * a row may be removed. Changes collect in the DataSet; OK writes them through the adapter and
 * commits, and any other close rolls back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Autofac;
using FirebirdSql.Data.FirebirdClient;
using System.ComponentModel;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Controls;
using Stimulsoft.Report;

namespace IXDARIA.Core.Books
{
    /// <summary>
    /// Dialog that edits one reference list through an IBookPerformer handler; all row changes are
    /// saved in one database transaction on OK.
    /// </summary>
    [Module("IXDARIA.Core.PlainBook")]
    public class PlainBook : ComponentContainer
    {
        public PlainBook()
            : base()
        {
            this.InitializeComponent();
            // Set after InitializeComponent, because that method assigns Name = "PlainBook" and
            // would otherwise overwrite this value.
            Name = "IXDARIA.Core.PlainBook";
        }

        /// <summary>
        /// Parameters[0] is the module name of the handler. The explicit cast throws if the module
        /// is not an IBookPerformer, so the null check covers only a null result.
        /// </summary>
        public override void Run(params object[] Parameters)
        {
            Performer = (IBookPerformer)SystemManager.Instance.GetModule(Parameters[0].ToString());
            if (Performer == null)
                throw new Exception("Не найден обработчик справочника с именем " + Parameters[0].ToString());
            // Every later step uses this connection, so the handler's ConnectionString decides
            // which database the list is read from and saved to.
            Database.Open(Performer.ConnectionString);
            // The transaction must be open before LoadData, which binds the select command to it.
            Database.BeginTransaction();
            Text = Performer.Title;
            LoadData();
            // Columns come only from the handler's GridFields, since the grid does not generate
            // its own.
            CreateGrid();

            // ShowDialog blocks until vplOK_Click or vplCancel_Click sets DialogResult; closing
            // the window any other way gives Cancel, so the rollback branch runs.
            if (ShowDialog() == DialogResult.OK)
            {
                // Row edits stay in the DataSet until this call writes the inserted, changed and
                // deleted rows.
                da.Update(dst.Tables["data"]);
                // Commit comes after Update, so the writes for every row edited during the dialog
                // are saved together.
                Database.Commit();
                // Set only on OK, so a caller can tell a saved run from a cancelled one.
                this.Parameters["OkResult"] = true;
            }
            else
                Database.Rollback();
            // The connection is closed after either commit or rollback, so each Run opens and
            // closes its own connection.
            Database.Close();
        }

        /// <summary>
        /// Rebuilds the columns from scratch; Clear keeps a second call from adding duplicate
        /// columns.
        /// </summary>
        private void CreateGrid()
        {
            dgv.Columns.Clear();
            foreach (BookField field in Performer.GridFields)
            {
                DataGridViewColumn col = new DataGridViewColumn();
                col.HeaderText = field.Title;
                // Binds the column through bs to the column of the "data" table with this name, so
                // the name must match a column returned by SelectSQL.
                col.DataPropertyName = field.DataPropertyName;
                // None and NotSet fall back to the fixed Width given by the field.
                if ((field.AutoSizeMode != DataGridViewAutoSizeColumnMode.None) && (field.AutoSizeMode != DataGridViewAutoSizeColumnMode.NotSet))
                    col.AutoSizeMode = field.AutoSizeMode;
                else
                    col.Width = field.Width;

                // A bare DataGridViewColumn has no cell template, and the grid will not accept it
                // without one.
                DataGridViewCell dc = new DataGridViewTextBoxCell();
                col.CellTemplate = dc;
                dgv.Columns.Add(col);
            }
        }

        /// <summary>
        /// The adapter is kept in the da field, because Run calls its Update on OK with the
        /// commands built here.
        /// </summary>
        private void LoadData()
        {
            da = new FbDataAdapter(Performer.SelectSQL, Database.Connection);
            // Binds the select to the open transaction, so the rows are read inside it.
            da.SelectCommand.Transaction = Database.Transaction;
            // The builder derives the delete, update and insert SQL from SelectSQL, which needs a
            // key column in its result.
            FbCommandBuilder cb = new FbCommandBuilder(da);
            da.DeleteCommand = cb.GetDeleteCommand();
            da.UpdateCommand = cb.GetUpdateCommand();
            da.InsertCommand = cb.GetInsertCommand();
            // FillSchema runs first so the table has its columns, types and key before any rows
            // arrive.
            da.FillSchema(dst.Tables["data"], SchemaType.Source);
            // Fills the same table that bs shows through DataMember "data", so the grid displays
            // the rows without further binding.
            da.Fill(dst.Tables["data"]);
        }

        /// <summary>
        /// Create adds a keyed row and hands it to the handler; Edit hands the current row to the
        /// handler; Delete asks the user and then the handler before removing the current row.
        /// Nothing reaches the database here.
        /// </summary>
        private void EditData(EditFlag flag )
        {
            // Edit and delete need a current row; Create is allowed on an empty list.
            if ((bs.Count == 0) && (flag != EditFlag.Create))
                return;
            DataRow r;
            if (flag == EditFlag.Delete)
            {
                // Answering No leaves the list unchanged.
                if (MessageBox.Show("Удалить выделенную запись?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // An empty string from the handler means the row may be deleted; any other
                    // text is shown as the reason.
                    string result = Performer.CheckCanDeleteRow((bs.Current as DataRowView).Row,Database);
                    if (result == string.Empty)
                    {
                        // A loaded row is marked deleted and goes to the database only on OK; a
                        // row added in this session is simply dropped.
                        bs.RemoveCurrent();
                    }
                    else
                        MessageBox.Show(result, "Удаление записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                    // Every Delete path ends here, so a delete never goes on to the edit code
                    // below.
                    return;
            }
            r = null;
            if (flag == EditFlag.Create)
            {
                // Table lookup by name ignores case when only one table matches, so "Data" finds
                // the "data" table.
                r = dst.Tables["Data"].Rows.Add();
                // The key comes from the generator at once, so the handler edits a row that
                // already has its key.
                r[Performer.KeyField] = Database.GenID(Performer.GeneratorName); 
            }
            else
            {
                 // The handler changes the current row in place; the grid shows the new values at
                 // once, and they are saved only on OK.
                 r = (bs.Current as DataRowView).Row;
            }
            // The handler gets the row by reference and may replace it.
            DialogResult dr = Performer.Run(ref r);
            {
                // Only a cancelled new row is undone; Delete on an added row removes it from the
                // table.
                if ((dr != DialogResult.OK) && (flag==EditFlag.Create))
                {
                    // Removes whatever row r holds after Performer.Run, which is the row the
                    // handler returned if it replaced it.
                    r.Delete();
                }
            }
        }

        /// <summary>
        /// The "Добавить" context menu item uses this handler too.
        /// </summary>
        private void vplNew_Click(object sender, EventArgs e)
        {
            EditData(EditFlag.Create);
        }

        private void vplEdit_Click(object sender, EventArgs e)
        {
            EditData(EditFlag.Edit);
        }

        private void vplDelete_Click(object sender, EventArgs e)
        {
            EditData(EditFlag.Delete);
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, and control returns to Run after
        /// ShowDialog.
        /// </summary>
        private void vplOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void vplCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Row and column are not checked, so a double-click on any cell, the header row included,
        /// edits the current row.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditData(EditFlag.Edit);
        }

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
        /// The grid is read-only, has no add or delete rows and does not generate columns, so every
        /// edit goes through EditData and every column comes from CreateGrid. The DataSet has
        /// constraints off, and its one table "data" starts empty until LoadData fills it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlainBook));
            this.dgv = new System.Windows.Forms.DataGridView();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.добавитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.редактироватьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.удалитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.dst = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.vistaGroupBox1 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.vplCancel = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.vplOK = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.separatorLine1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.vplNew = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.vplDelete = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.vplEdit = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.vistaGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.ContextMenuStrip = this.cms;
            this.dgv.DataSource = this.bs;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(666, 340);
            this.dgv.TabIndex = 0;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.добавитьToolStripMenuItem,
            this.редактироватьToolStripMenuItem,
            this.удалитьToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(154, 70);
            // 
            // добавитьToolStripMenuItem
            // 
            this.добавитьToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("добавитьToolStripMenuItem.Image")));
            this.добавитьToolStripMenuItem.Name = "добавитьToolStripMenuItem";
            this.добавитьToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.добавитьToolStripMenuItem.Text = "Добавить";
            this.добавитьToolStripMenuItem.Click += new System.EventHandler(this.vplNew_Click);
            // 
            // редактироватьToolStripMenuItem
            // 
            this.редактироватьToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("редактироватьToolStripMenuItem.Image")));
            this.редактироватьToolStripMenuItem.Name = "редактироватьToolStripMenuItem";
            this.редактироватьToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.редактироватьToolStripMenuItem.Text = "Редактировать";
            this.редактироватьToolStripMenuItem.Click += new System.EventHandler(this.vplEdit_Click);
            // 
            // удалитьToolStripMenuItem
            // 
            this.удалитьToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("удалитьToolStripMenuItem.Image")));
            this.удалитьToolStripMenuItem.Name = "удалитьToolStripMenuItem";
            this.удалитьToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.удалитьToolStripMenuItem.Text = "Удалить";
            this.удалитьToolStripMenuItem.Click += new System.EventHandler(this.vplDelete_Click);
            // 
            // bs
            // 
            this.bs.DataSource = this.dst;
            this.bs.DataMember = "data";
            // 
            // dst
            // 
            this.dst.DataSetName = "NewDataSet";
            this.dst.EnforceConstraints = false;
            this.dst.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.TableName = "data";
            // 
            // vistaGroupBox1
            // 
            this.vistaGroupBox1.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox1.Controls.Add(this.vplCancel);
            this.vistaGroupBox1.Controls.Add(this.vplOK);
            this.vistaGroupBox1.Controls.Add(this.separatorLine1);
            this.vistaGroupBox1.Controls.Add(this.vplNew);
            this.vistaGroupBox1.Controls.Add(this.vplDelete);
            this.vistaGroupBox1.Controls.Add(this.vplEdit);
            this.vistaGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vistaGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox1.Location = new System.Drawing.Point(0, 340);
            this.vistaGroupBox1.Name = "vistaGroupBox1";
            this.vistaGroupBox1.Padding = new System.Windows.Forms.Padding(2, 16, 2, 2);
            this.vistaGroupBox1.Size = new System.Drawing.Size(666, 122);
            this.vistaGroupBox1.TabIndex = 1;
            this.vistaGroupBox1.Text = "Действия";
            // 
            // vplCancel
            // 
            this.vplCancel.Image = ((System.Drawing.Image)(resources.GetObject("vplCancel.Image")));
            this.vplCancel.Text = "Отмена";
            this.vplCancel.Location = new System.Drawing.Point(326, 91);
            this.vplCancel.Name = "vplCancel";
            this.vplCancel.Size = new System.Drawing.Size(73, 18);
            this.vplCancel.TabIndex = 5;
            this.vplCancel.Click += new System.EventHandler(this.vplCancel_Click);
            // 
            // vplOK
            // 
            this.vplOK.Image = ((System.Drawing.Image)(resources.GetObject("vplOK.Image")));
            this.vplOK.Text = "ОК";
            this.vplOK.Location = new System.Drawing.Point(267, 91);
            this.vplOK.Name = "vplOK";
            this.vplOK.Size = new System.Drawing.Size(44, 18);
            this.vplOK.TabIndex = 4;
            this.vplOK.Click += new System.EventHandler(this.vplOK_Click);
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(5, 79);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine1.Size = new System.Drawing.Size(656, 2);
            this.separatorLine1.TabIndex = 3;
            this.separatorLine1.TabStop = false;
            // 
            // vplNew
            // 
            this.vplNew.Image = ((System.Drawing.Image)(resources.GetObject("vplNew.Image")));
            this.vplNew.Text = "Добавить";
            this.vplNew.Location = new System.Drawing.Point(539, 15);
            this.vplNew.Name = "vplNew";
            this.vplNew.Size = new System.Drawing.Size(85, 18);
            this.vplNew.TabIndex = 0;
            this.vplNew.Click += new System.EventHandler(this.vplNew_Click);
            // 
            // vplDelete
            // 
            this.vplDelete.Image = ((System.Drawing.Image)(resources.GetObject("vplDelete.Image")));
            this.vplDelete.Text = "Удалить";
            this.vplDelete.Location = new System.Drawing.Point(539, 51);
            this.vplDelete.Name = "vplDelete";
            this.vplDelete.Size = new System.Drawing.Size(90, 18);
            this.vplDelete.TabIndex = 2;
            this.vplDelete.Click += new System.EventHandler(this.vplDelete_Click);
            // 
            // vplEdit
            // 
            this.vplEdit.Image = ((System.Drawing.Image)(resources.GetObject("vplEdit.Image")));
            this.vplEdit.Text = "Редактировать";
            this.vplEdit.Location = new System.Drawing.Point(539, 33);
            this.vplEdit.Name = "vplEdit";
            this.vplEdit.Size = new System.Drawing.Size(118, 18);
            this.vplEdit.TabIndex = 1;
            this.vplEdit.Click += new System.EventHandler(this.vplEdit_Click);
            // 
            // PlainBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 462);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.vistaGroupBox1);
            this.Name = "PlainBook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "fmBook";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.vistaGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Set once in Run; every other method reads it, so none of them may run before Run.
        /// </summary>
        private IBookPerformer Performer;
        /// <summary>
        /// Kept between LoadData and the end of Run, whose Update call uses the commands built in
        /// LoadData.
        /// </summary>
        private FbDataAdapter da;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgv;
        private IXDARIA.Core.Controls.ixdariaGroupBox vistaGroupBox1;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel vplNew;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel vplDelete;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel vplEdit;
        private IXDARIA.Core.Controls.ixdariaSeparator separatorLine1;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel vplOK;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel vplCancel;
        /// <summary>
        /// Holds the single table "data", which LoadData fills, bs shows and Run saves.
        /// </summary>
        private System.Data.DataSet dst;
        /// <summary>
        /// Its Current row is the row that EditData edits or deletes.
        /// </summary>
        private System.Windows.Forms.BindingSource bs;
        private System.Data.DataTable dataTable1;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem добавитьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem редактироватьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem;
        private string _BookPerformer = string.Empty;

        
    }
}
