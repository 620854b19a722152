/*
 * Edits one service entry with a date picker shown as dd.MM.yyyy and a combo fed by bs, which
 * points at BOOK_SERVICES of the form's own dstService until a caller rebinds it. Both inputs are
 * public, so callers set and read them directly.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Dialog for one service entry. Callers rebind bs to their own dataset before Run, so the
    /// combo lists that dataset's BOOK_SERVICES titles and SelectedValue yields the ID.
    /// </summary>
    public class fmEditService : IXDARIA.Core.Forms.DataEditorDialog
    {
        private System.ComponentModel.IContainer components;
        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private Label label1;
        private dstService dst;
        public IXDARIA.Core.Controls.ixdariaDateTimePicker dtpDate;
        public IXDARIA.Core.Controls.ixdariaComboBox cboxService;
        public BindingSource bs;
        Label label2;

        public fmEditService()
        {
            InitializeComponent();
            // Mono binds the lists only when the form is shown, on their first items: bound now, they keep the values the caller selects
            this.BindingContext = new BindingContext();
        }

        private void fmEditService_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // bs was created inside components, so disposing the container disposes bs too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// separatorLine1, btOk and btCancel come from the base dialog and are only repositioned
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.cboxService = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.dst = new IXDARIA.SysaVio.PKniga.FormsPerson.dstService();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 105);
            this.separatorLine1.Size = new System.Drawing.Size(469, 2);
            this.separatorLine1.TabIndex = 5;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(162, 113);
            this.btOk.TabIndex = 6;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(243, 113);
            this.btCancel.TabIndex = 7;
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(475, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Редактирование услуги";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Дата оказания услуги:";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd.MM.yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(129, 49);
            this.dtpDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullValue = "";
            this.dtpDate.Size = new System.Drawing.Size(83, 20);
            this.dtpDate.TabIndex = 2;
            this.dtpDate.Value = new System.DateTime(2009, 2, 27, 10, 43, 22, 44);
            // 
            // cboxService
            // 
            this.cboxService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxService.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxService.DataSource = this.bs;
            this.cboxService.DisplayMember = "TITLE";
            this.cboxService.FormattingEnabled = true;
            this.cboxService.Location = new System.Drawing.Point(129, 75);
            this.cboxService.Name = "cboxService";
            this.cboxService.Size = new System.Drawing.Size(346, 21);
            this.cboxService.TabIndex = 4;
            this.cboxService.ValueMember = "ID";
            // 
            // bs
            // 
            this.bs.DataSource = this.dst;
            this.bs.DataMember = "BOOK_SERVICES";
            // 
            // dst
            // 
            this.dst.DataSetName = "dstService";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Вид услуги:";
            // 
            // fmEditService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(481, 142);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboxService);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmEditService";
            this.Text = "Редактирование услуги";
            this.Load += new System.EventHandler(this.fmEditService_Load);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.vistaHeaderPanel1, 0);
            this.Controls.SetChildIndex(this.cboxService, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
