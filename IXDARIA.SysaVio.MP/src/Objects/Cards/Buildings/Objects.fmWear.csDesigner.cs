/*
 * Lays out the form: a header panel, a read-only grid that selects whole rows and is bound through
 * mPWEARBindingSource to the MP_WEAR table, and three buttons wired to the new, edit and delete
 * handlers. The grid has six columns, with ID and GID hidden. The STATE combo column turns STATE
 * IDs into TITLE text through bsStates over the STATE_TYPES table of the same dataSet.
 */
namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings
{
    partial class fmWear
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
            // Only components that were registered with the container, such as the two binding
            // sources, are disposed here.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vistaHeaderPanel = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.mPWEARBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet = new IXDARIA.SysaVio.MP.Objects.Cards.Wear.DataSet();
            this.taWear = new IXDARIA.SysaVio.MP.Objects.Cards.Wear.DataSetTableAdapters.taWear();
            this.btEditSol = new IXDARIA.Core.Controls.ixdariaButton();
            this.btDelSol = new IXDARIA.Core.Controls.ixdariaButton();
            this.btNewSol = new IXDARIA.Core.Controls.ixdariaButton();
            this.bsStates = new System.Windows.Forms.BindingSource(this.components);
            this.wEARDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERCENTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATE = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cOSTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPWEARBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStates)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel
            // 
            this.vistaHeaderPanel.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel.CommentFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.CommentText = "Информация об износе объекта...";
            this.vistaHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.vistaHeaderPanel.Name = "vistaHeaderPanel";
            this.vistaHeaderPanel.Size = new System.Drawing.Size(600, 43);
            this.vistaHeaderPanel.TabIndex = 0;
            this.vistaHeaderPanel.Text = "Износ";
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wEARDATEDataGridViewTextBoxColumn,
            this.pERCENTDataGridViewTextBoxColumn,
            this.STATE,
            this.cOSTDataGridViewTextBoxColumn,
            this.gIDDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn});
            this.dataGridView.DataSource = this.mPWEARBindingSource;
            this.dataGridView.Location = new System.Drawing.Point(12, 50);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(576, 360);
            this.dataGridView.TabIndex = 1;
            this.dataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
            // 
            // mPWEARBindingSource
            // 
            this.mPWEARBindingSource.DataMember = "MP_WEAR";
            this.mPWEARBindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DataSet";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // taWear
            // 
            this.taWear.ClearBeforeFill = true;
            // 
            // btEditSol
            // 
            this.btEditSol.AnimationLength = 100;
            this.btEditSol.BackColor = System.Drawing.Color.Gainsboro;
            this.btEditSol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditSol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btEditSol.ForeColor = System.Drawing.Color.Black;
            this.btEditSol.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btEditSol.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.pencil;
            this.btEditSol.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btEditSol.Location = new System.Drawing.Point(534, 416);
            this.btEditSol.Name = "btEditSol";
            this.btEditSol.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEditSol.Size = new System.Drawing.Size(24, 24);
            this.btEditSol.TabIndex = 54;
            this.btEditSol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEditSol.Click += new System.EventHandler(this.vplnkEdit_Click);
            // 
            // btDelSol
            // 
            this.btDelSol.AnimationLength = 100;
            this.btDelSol.BackColor = System.Drawing.Color.Gainsboro;
            this.btDelSol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDelSol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btDelSol.ForeColor = System.Drawing.Color.Black;
            this.btDelSol.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btDelSol.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.delete;
            this.btDelSol.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btDelSol.Location = new System.Drawing.Point(564, 416);
            this.btDelSol.Name = "btDelSol";
            this.btDelSol.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btDelSol.Size = new System.Drawing.Size(24, 24);
            this.btDelSol.TabIndex = 53;
            this.btDelSol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btDelSol.Click += new System.EventHandler(this.vplnkDelete_Click);
            // 
            // btNewSol
            // 
            this.btNewSol.AnimationLength = 100;
            this.btNewSol.BackColor = System.Drawing.Color.Gainsboro;
            this.btNewSol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNewSol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btNewSol.ForeColor = System.Drawing.Color.Black;
            this.btNewSol.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btNewSol.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.add;
            this.btNewSol.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btNewSol.Location = new System.Drawing.Point(504, 416);
            this.btNewSol.Name = "btNewSol";
            this.btNewSol.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btNewSol.Size = new System.Drawing.Size(24, 24);
            this.btNewSol.TabIndex = 52;
            this.btNewSol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btNewSol.Click += new System.EventHandler(this.vplnkNew_Click);
            // 
            // bsStates
            // 
            this.bsStates.DataMember = "STATE_TYPES";
            this.bsStates.DataSource = this.dataSet;
            // 
            // wEARDATEDataGridViewTextBoxColumn
            // 
            this.wEARDATEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.wEARDATEDataGridViewTextBoxColumn.DataPropertyName = "WEAR_DATE";
            this.wEARDATEDataGridViewTextBoxColumn.FillWeight = 20F;
            this.wEARDATEDataGridViewTextBoxColumn.HeaderText = "Дата износа";
            this.wEARDATEDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.wEARDATEDataGridViewTextBoxColumn.Name = "wEARDATEDataGridViewTextBoxColumn";
            this.wEARDATEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pERCENTDataGridViewTextBoxColumn
            // 
            this.pERCENTDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pERCENTDataGridViewTextBoxColumn.DataPropertyName = "PERCENT";
            this.pERCENTDataGridViewTextBoxColumn.FillWeight = 20F;
            this.pERCENTDataGridViewTextBoxColumn.HeaderText = "Процент износа";
            this.pERCENTDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.pERCENTDataGridViewTextBoxColumn.Name = "pERCENTDataGridViewTextBoxColumn";
            this.pERCENTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // STATE
            // 
            this.STATE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.STATE.DataPropertyName = "STATE";
            this.STATE.DataSource = this.bsStates;
            this.STATE.DisplayMember = "TITLE";
            this.STATE.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.STATE.HeaderText = "Состояние";
            this.STATE.Name = "STATE";
            this.STATE.ReadOnly = true;
            this.STATE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.STATE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.STATE.ValueMember = "ID";
            this.STATE.Width = 87;
            // 
            // cOSTDataGridViewTextBoxColumn
            // 
            this.cOSTDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cOSTDataGridViewTextBoxColumn.DataPropertyName = "COST";
            dataGridViewCellStyle2.Format = "C";
            this.cOSTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.cOSTDataGridViewTextBoxColumn.FillWeight = 60F;
            this.cOSTDataGridViewTextBoxColumn.HeaderText = "Остаточная стоимость";
            this.cOSTDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.cOSTDataGridViewTextBoxColumn.Name = "cOSTDataGridViewTextBoxColumn";
            this.cOSTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // gIDDataGridViewTextBoxColumn
            // 
            this.gIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gIDDataGridViewTextBoxColumn.DataPropertyName = "GID";
            this.gIDDataGridViewTextBoxColumn.HeaderText = "GID";
            this.gIDDataGridViewTextBoxColumn.Name = "gIDDataGridViewTextBoxColumn";
            this.gIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.gIDDataGridViewTextBoxColumn.Visible = false;
            this.gIDDataGridViewTextBoxColumn.Width = 114;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            this.iDDataGridViewTextBoxColumn.Width = 115;
            // 
            // fmWear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 452);
            this.Controls.Add(this.btEditSol);
            this.Controls.Add(this.btDelSol);
            this.Controls.Add(this.btNewSol);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.vistaHeaderPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fmWear";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPWEARBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStates)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.ixdariaHeaderPanel vistaHeaderPanel;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.BindingSource mPWEARBindingSource;
        /// <summary>
        /// Holds both MP_WEAR and STATE_TYPES, so the grid rows and the state lookup share one
        /// instance.
        /// </summary>
        private SysaVio.MP.Objects.Cards.Wear.DataSet dataSet;
        /// <summary>
        /// Filled with the object key through the host's connection, not from a connection of its
        /// own.
        /// </summary>
        private SysaVio.MP.Objects.Cards.Wear.DataSetTableAdapters.taWear taWear;
        private Core.Controls.ixdariaButton btEditSol;
        private Core.Controls.ixdariaButton btDelSol;
        private Core.Controls.ixdariaButton btNewSol;
        private System.Windows.Forms.BindingSource bsStates;
        private System.Windows.Forms.DataGridViewTextBoxColumn wEARDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERCENTDataGridViewTextBoxColumn;
        /// <summary>
        /// DisplayStyle Nothing draws the looked-up TITLE as plain text, without a drop-down
        /// button.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn STATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOSTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gIDDataGridViewTextBoxColumn;
        /// <summary>
        /// Hidden, because the handlers read ID from the bound DataRow and not from this column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
 

    }
}
