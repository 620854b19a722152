/*
 * Shows a read-only grid of archived registration and deregistration rows, and lets the user
 * remove the selected one after confirming. The grid reads through bsRegistration, so the ARCHIVED
 * filter and each removal act directly on dstReg1. The OK button sets DialogResult.OK, which
 * closes the form when it is shown as a dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.SysaVio.PKniga.Properties;

namespace IXDARIA.SysaVio.PKniga.FormsWar
{
    /// <summary>
    /// Lists only the WAR_REGISTRATION rows of dstReg1 that have ARCHIVED=1.
    /// </summary>
    public class fmRegistrationHistory : Form
    {
        /// <summary>
        /// Owns bsRegistration, so Dispose releases it along with the form.
        /// </summary>
        private IContainer components;
        private DataGridView dgv_cars_char;
        public BindingSource bsRegistration;
        private ixdariaButton btDel;
        private ixdariaSeparator separatorLine1;
        private ixdariaButton btOK;
        private ixdariaHeaderPanel vistaHeaderPanel1;
        /// <summary>
        /// InitializeComponent creates this data set empty, so rows appear only after it is given
        /// WAR_REGISTRATION data. Being public, it lets a caller supply that data or read it back
        /// after removals.
        /// </summary>
        public dstReg dstReg1;
        private DataGridViewTextBoxColumn REG_DATE;
        private DataGridViewTextBoxColumn REG33;
        private DataGridViewTextBoxColumn REG_PLACE;
        private DataGridViewTextBoxColumn REG_PLACE_NOTES;
        private DataGridViewTextBoxColumn REG_IN_VKR_DATE;
        private DataGridViewTextBoxColumn FALL_DATE;
        private DataGridViewTextBoxColumn FALL33;
        /// <summary>
        /// Bound to FALL_PLACE rather than to the data column it is named after; the next field
        /// displays FALL_FROM_VKR_DATE.
        /// </summary>
        private DataGridViewTextBoxColumn FALL_FROM_VKR_DATE;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;

        public fmRegistrationHistory()
        {
            InitializeComponent();
        }

        private void fmRegistrationHistory_Load(object sender, EventArgs e)
        {

        }

        private void btDel_Click(object sender, EventArgs e)
        {
            // Current is null when no row passes the filter, so an empty list asks nothing and
            // deletes nothing.
            if (bsRegistration.Current != null && MessageBox.Show("Вы действительно хотите удалить данные из архива?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Marks the row deleted in dstReg1 and drops it from the grid; nothing in this
                // form writes that change back to storage.
                bsRegistration.RemoveCurrent();
            }
        }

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
            this.components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.dgv_cars_char = new DataGridView();
            this.bsRegistration = new BindingSource(this.components);
            this.dstReg1 = new dstReg();
            this.btDel = new ixdariaButton();
            this.separatorLine1 = new ixdariaSeparator();
            this.btOK = new ixdariaButton();
            this.vistaHeaderPanel1 = new ixdariaHeaderPanel();
            this.REG_DATE = new DataGridViewTextBoxColumn();
            this.REG33 = new DataGridViewTextBoxColumn();
            this.REG_PLACE = new DataGridViewTextBoxColumn();
            this.REG_PLACE_NOTES = new DataGridViewTextBoxColumn();
            this.REG_IN_VKR_DATE = new DataGridViewTextBoxColumn();
            this.FALL_DATE = new DataGridViewTextBoxColumn();
            this.FALL33 = new DataGridViewTextBoxColumn();
            this.FALL_FROM_VKR_DATE = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgv_cars_char)).BeginInit();
            ((ISupportInitialize)(this.bsRegistration)).BeginInit();
            ((ISupportInitialize)(this.dstReg1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_cars_char
            // 
            this.dgv_cars_char.AllowUserToAddRows = false;
            this.dgv_cars_char.AllowUserToDeleteRows = false;
            this.dgv_cars_char.AutoGenerateColumns = false;
            this.dgv_cars_char.BackgroundColor = SystemColors.Window;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_cars_char.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv_cars_char.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_cars_char.Columns.AddRange(new DataGridViewColumn[] {
                this.REG_DATE,
                this.REG33,
                this.REG_PLACE,
                this.REG_PLACE_NOTES,
                this.REG_IN_VKR_DATE,
                this.FALL_DATE,
                this.FALL33,
                this.FALL_FROM_VKR_DATE,
                this.dataGridViewTextBoxColumn1,
                this.iDDataGridViewTextBoxColumn});
            this.dgv_cars_char.DataSource = this.bsRegistration;
            this.dgv_cars_char.Location = new Point(5, 46);
            this.dgv_cars_char.Name = "dgv_cars_char";
            this.dgv_cars_char.ReadOnly = true;
            this.dgv_cars_char.RowHeadersWidth = 5;
            this.dgv_cars_char.RowTemplate.Height = 18;
            this.dgv_cars_char.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_cars_char.Size = new Size(637, 302);
            this.dgv_cars_char.TabIndex = 1;
            this.dgv_cars_char.TabStop = false;
            // 
            // bsRegistration
            // 
            this.bsRegistration.DataMember = "WAR_REGISTRATION";
            this.bsRegistration.DataSource = this.dstReg1;
            this.bsRegistration.Filter = "ARCHIVED=1";
            // 
            // dstReg1
            // 
            this.dstReg1.DataSetName = "dstReg";
            this.dstReg1.EnforceConstraints = false;
            this.dstReg1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btDel
            // 
            this.btDel.AnimationLength = 100;
            this.btDel.BackColor = Color.Gainsboro;
            this.btDel.Cursor = Cursors.Hand;
            this.btDel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btDel.ForeColor = Color.Black;
            this.btDel.GlowColor = Color.FromArgb(255, 128, 0);
            this.btDel.Image = Resources.delete;
            this.btDel.InnerBorderColor = Color.DimGray;
            this.btDel.Location = new Point(613, 354);
            this.btDel.Name = "btDel";
            this.btDel.OuterBorderColor = Color.WhiteSmoke;
            this.btDel.Size = new Size(26, 23);
            this.btDel.TabIndex = 2;
            this.btDel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btDel.Click += new EventHandler(this.btDel_Click);
            // 
            // separatorLine1
            // 
            this.separatorLine1.ForeColor = Color.FromArgb(171, 188, 205);
            this.separatorLine1.Location = new Point(5, 383);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = Orientation.Horizontal;
            this.separatorLine1.SeparatorTheme = ixdariaControlThemeColor.Blue;
            this.separatorLine1.Size = new Size(637, 2);
            this.separatorLine1.TabIndex = 3;
            this.separatorLine1.TabStop = false;
            // 
            // btOK
            // 
            this.btOK.AnimationLength = 100;
            this.btOK.BackColor = Color.Gainsboro;
            this.btOK.Cursor = Cursors.Hand;
            this.btOK.DialogResult = DialogResult.OK;
            this.btOK.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btOK.ForeColor = Color.Black;
            this.btOK.GlowColor = Color.FromArgb(255, 128, 0);
            this.btOK.InnerBorderColor = Color.DimGray;
            this.btOK.Location = new Point(279, 391);
            this.btOK.Name = "btOK";
            this.btOK.OuterBorderColor = Color.WhiteSmoke;
            this.btOK.Size = new Size(83, 23);
            this.btOK.TabIndex = 4;
            this.btOK.Text = "OK";
            this.btOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = Color.White;
            this.vistaHeaderPanel1.CommentColor = Color.FromArgb(160, 160, 160);
            this.vistaHeaderPanel1.CommentFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Просмотр данных о документах...";
            this.vistaHeaderPanel1.Dock = DockStyle.Top;
            this.vistaHeaderPanel1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = Color.FromArgb(0, 51, 153);
            this.vistaHeaderPanel1.Location = new Point(0, 0);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new Size(645, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Архивные данные  военнообязанного о постановке и снятии с учета";
            // 
            // REG_DATE
            // 
            this.REG_DATE.DataPropertyName = "REG_DATE";
            this.REG_DATE.HeaderText = "Дата постановки на учет";
            this.REG_DATE.Name = "REG_DATE";
            this.REG_DATE.ReadOnly = true;
            // 
            // REG33
            // 
            this.REG33.DataPropertyName = "REG33";
            this.REG33.HeaderText = "ф 33 выслано в";
            this.REG33.Name = "REG33";
            this.REG33.ReadOnly = true;
            // 
            // REG_PLACE
            // 
            this.REG_PLACE.DataPropertyName = "REG_PLACE";
            this.REG_PLACE.HeaderText = "От куда прибыл";
            this.REG_PLACE.Name = "REG_PLACE";
            this.REG_PLACE.ReadOnly = true;
            this.REG_PLACE.Width = 200;
            // 
            // REG_PLACE_NOTES
            // 
            this.REG_PLACE_NOTES.DataPropertyName = "REG_PLACE_NOTES";
            this.REG_PLACE_NOTES.HeaderText = "Примечание";
            this.REG_PLACE_NOTES.Name = "REG_PLACE_NOTES";
            this.REG_PLACE_NOTES.ReadOnly = true;
            // 
            // REG_IN_VKR_DATE
            // 
            this.REG_IN_VKR_DATE.DataPropertyName = "REG_IN_VKR_DATE";
            this.REG_IN_VKR_DATE.HeaderText = "Дата сообщения в военкомат о прибытии";
            this.REG_IN_VKR_DATE.Name = "REG_IN_VKR_DATE";
            this.REG_IN_VKR_DATE.ReadOnly = true;
            // 
            // FALL_DATE
            // 
            this.FALL_DATE.DataPropertyName = "FALL_DATE";
            this.FALL_DATE.HeaderText = "Дата снятия с учета";
            this.FALL_DATE.Name = "FALL_DATE";
            this.FALL_DATE.ReadOnly = true;
            // 
            // FALL33
            // 
            this.FALL33.DataPropertyName = "FALL33";
            this.FALL33.HeaderText = "ф 33 поступило из";
            this.FALL33.Name = "FALL33";
            this.FALL33.ReadOnly = true;
            // 
            // FALL_FROM_VKR_DATE
            // 
            this.FALL_FROM_VKR_DATE.DataPropertyName = "FALL_PLACE";
            this.FALL_FROM_VKR_DATE.HeaderText = "Место, куда выбыл";
            this.FALL_FROM_VKR_DATE.Name = "FALL_FROM_VKR_DATE";
            this.FALL_FROM_VKR_DATE.ReadOnly = true;
            this.FALL_FROM_VKR_DATE.Width = 200;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "FALL_FROM_VKR_DATE";
            this.dataGridViewTextBoxColumn1.HeaderText = "Дата сообщения в военкомат о выбытии";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // fmRegistrationHistory
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(645, 426);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.separatorLine1);
            this.Controls.Add(this.btDel);
            this.Controls.Add(this.dgv_cars_char);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "fmRegistrationHistory";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Архив документов";
            this.Load += new EventHandler(this.fmRegistrationHistory_Load);
            ((ISupportInitialize)(this.dgv_cars_char)).EndInit();
            ((ISupportInitialize)(this.bsRegistration)).EndInit();
            ((ISupportInitialize)(this.dstReg1)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
