namespace IXDARIA.SysaVio.PKniga.FormsWar
{
	partial class fmEditMedical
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
			this.label4 = new System.Windows.Forms.Label();
			this.mscRecertDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.bs = new System.Windows.Forms.BindingSource(this.components);
			this.dst = new IXDARIA.SysaVio.PKniga.FormsWar.dstMedical();
			this.label1 = new System.Windows.Forms.Label();
			this.mscCertDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.cbValidity = new System.Windows.Forms.ComboBox();
			this.dstGeneral1 = new IXDARIA.SysaVio.PKniga.FormsWar.dstGeneral();
			this.label6 = new System.Windows.Forms.Label();
			this.cbComissions = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dstGeneral1)).BeginInit();
			this.SuspendLayout();
			// 
			// separatorLine1
			// 
			this.separatorLine1.Location = new System.Drawing.Point(6, 158);
			this.separatorLine1.Size = new System.Drawing.Size(513, 2);
			this.separatorLine1.TabIndex = 9;
			// 
			// btOk
			// 
			this.btOk.Location = new System.Drawing.Point(184, 166);
			this.btOk.TabIndex = 10;
			// 
			// btCancel
			// 
			this.btCancel.Location = new System.Drawing.Point(265, 166);
			this.btCancel.TabIndex = 11;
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
			this.vistaHeaderPanel1.Size = new System.Drawing.Size(519, 40);
			this.vistaHeaderPanel1.TabIndex = 0;
			this.vistaHeaderPanel1.Text = "Данные о прохождении освидетельствования";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 79);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(160, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = "Подлежит повторному освид.:";
			// 
			// mscRecertDate
			// 
			this.mscRecertDate.CustomFormat = "dd.MM.yyyy";
			this.mscRecertDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "RESERT_DATE", true));
			this.mscRecertDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.mscRecertDate.Location = new System.Drawing.Point(166, 75);
			this.mscRecertDate.MinimumSize = new System.Drawing.Size(83, 20);
			this.mscRecertDate.Name = "mscRecertDate";
			this.mscRecertDate.NullValue = "";
			this.mscRecertDate.Size = new System.Drawing.Size(83, 20);
			this.mscRecertDate.TabIndex = 4;
			this.mscRecertDate.Value = new System.DateTime(2008, 7, 11, 13, 42, 2, 593);
			// 
			// bs
			// 
			this.bs.DataMember = "WAR_MEDICAL_CERTIFICATION";
			this.bs.DataSource = this.dst;
			// 
			// dst
			// 
			this.dst.DataSetName = "dstMedical";
			this.dst.EnforceConstraints = false;
			this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(151, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Дата осведетельствования:";
			// 
			// mscCertDate
			// 
			this.mscCertDate.CustomFormat = "dd.MM.yyyy";
			this.mscCertDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "CERT_DATE", true));
			this.mscCertDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.mscCertDate.Location = new System.Drawing.Point(166, 49);
			this.mscCertDate.MinimumSize = new System.Drawing.Size(83, 20);
			this.mscCertDate.Name = "mscCertDate";
			this.mscCertDate.NullValue = "";
			this.mscCertDate.Size = new System.Drawing.Size(83, 20);
			this.mscCertDate.TabIndex = 2;
			this.mscCertDate.Value = new System.DateTime(2008, 7, 11, 13, 41, 28, 140);
			// 
			// cbValidity
			// 
			this.cbValidity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbValidity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.cbValidity.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bs, "VALIDITY_ID", true));
			this.cbValidity.DataSource = this.dstGeneral1;
			this.cbValidity.DisplayMember = "BOOK_WAR_VALIDITY.TITLE";
			this.cbValidity.FormattingEnabled = true;
			this.cbValidity.Location = new System.Drawing.Point(166, 128);
			this.cbValidity.Name = "cbValidity";
			this.cbValidity.Size = new System.Drawing.Size(353, 21);
			this.cbValidity.TabIndex = 8;
			this.cbValidity.ValueMember = "BOOK_WAR_VALIDITY.ID";
			// 
			// dstGeneral1
			// 
			this.dstGeneral1.DataSetName = "dstGeneral";
			this.dstGeneral1.EnforceConstraints = false;
			this.dstGeneral1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(109, 132);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(57, 13);
			this.label6.TabIndex = 7;
			this.label6.Text = "Годность:";
			// 
			// cbComissions
			// 
			this.cbComissions.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbComissions.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbComissions.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "COMISSION", true));
			this.cbComissions.DataSource = this.dstGeneral1;
			this.cbComissions.DisplayMember = "VW_BOOK_WAR_VKRS.TITLE";
			this.cbComissions.FormattingEnabled = true;
			this.cbComissions.Location = new System.Drawing.Point(166, 101);
			this.cbComissions.Name = "cbComissions";
			this.cbComissions.Size = new System.Drawing.Size(353, 21);
			this.cbComissions.TabIndex = 6;
			this.cbComissions.ValueMember = "VW_BOOK_WAR_VKRS.TITLE";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(105, 105);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(61, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Комиссия:";
			// 
			// fmEditMedical
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(525, 195);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.mscRecertDate);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mscCertDate);
			this.Controls.Add(this.cbValidity);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.cbComissions);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.vistaHeaderPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "fmEditMedical";
			this.Text = "Данные о прохождении освидетельствования";
			this.Controls.SetChildIndex(this.vistaHeaderPanel1, 0);
			this.Controls.SetChildIndex(this.separatorLine1, 0);
			this.Controls.SetChildIndex(this.btOk, 0);
			this.Controls.SetChildIndex(this.btCancel, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.cbComissions, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.cbValidity, 0);
			this.Controls.SetChildIndex(this.mscCertDate, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.mscRecertDate, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dstGeneral1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
		private System.Windows.Forms.Label label4;
		private IXDARIA.Core.Controls.ixdariaDateTimePicker mscRecertDate;
		private System.Windows.Forms.Label label1;
		private IXDARIA.Core.Controls.ixdariaDateTimePicker mscCertDate;
		private System.Windows.Forms.ComboBox cbValidity;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cbComissions;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.BindingSource bs;
		private IXDARIA.SysaVio.PKniga.FormsWar.dstMedical dst;
		private IXDARIA.SysaVio.PKniga.FormsWar.dstGeneral dstGeneral1;
	}
}
