/*
 * Edits one certificate register entry in a modal dialog, choosing every branch by whether Rec is
 * exactly a CertJournalData or a DataRowView. On Load the fields are copied in from the object, or
 * bound to the row, and the stored date-time is split into a date picker and an "HH:mm" box. OK
 * first runs Check for blocking errors, then CheckWarnings, which counts entries with the same
 * number in the same year in VW_REGISTRATION_JOURNAL. It then calls ApplyCertJournalDataChanges to
 * join date and time and write back whatever binding did not. For rows, Cancel or any close
 * without OK calls RejectChanges. Attachments sit zipped in the row's "content" column, and
 * picking a person through the person list module fills the recipient fields via SetPersonData.
 */
using System;
using System.Windows.Forms;
using System.Data;
using IXDARIA.Core.Reports.ReportWizard;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using System.IO;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Compression;
using IXDARIA.Core.Controls;
using System.Collections.Generic;
using System.Diagnostics;
using static IXDARIA.Data.AppData;

namespace IXDARIA.Books.PKniga
{
	/// <summary>
	/// Edits one register entry held either as a CertJournalData object or as a DataRowView row.
	/// Row entries are data-bound and can be rolled back on cancel. Object entries are copied in
	/// and out by hand, and the attachment buttons are disabled for them.
	/// </summary>
	public class fmEditJournal : System.Windows.Forms.Form			
	{
		/// <summary>
		/// Compared with EditFlag.Editing in CheckWarnings to leave the entry's own ID out of the
		/// duplicate-number count.
		/// </summary>
		public EditFlag EditMode;
		/// <summary>
		/// Used for the duplicate-number count, for the person lookup in SetPersonData, and handed
		/// to the person list module.
		/// </summary>
		public FbDatabase Database;

        /// <summary>
        /// Holds the caller's entry itself, not a copy, so edits written through Rec or through
        /// binding are visible to the caller after the dialog closes.
        /// </summary>
        private object _rec;
        public object Rec
        {
            get { return this._rec; }
            set { this._rec = value; }
        }

		/// <summary>
		/// Set only by CheckAttachment. btOpenFile_Click reads it to choose between opening the
		/// stored file and adding a new one.
		/// </summary>
		private bool HasAttached;

		/// <summary>
		/// Designer container, released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox tbEnquiryNumber;
		private ixdariaButton btnAccept;
		private System.Windows.Forms.TextBox tbAccountNumber;
		private System.Windows.Forms.TextBox tbBookNumber;
		private System.Windows.Forms.TextBox tbPageNumber;
		private System.Windows.Forms.Label lblEnquiryNumber;
		private System.Windows.Forms.Label lblAccountNumber;
		private System.Windows.Forms.Label lblBookNumber;
		private System.Windows.Forms.Label lblPageNumber;
		private System.Windows.Forms.Label lblDeliveryDate;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox tbTitle;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TextBox tbDeliveryTo;
		private System.Windows.Forms.Label lblDeliveryTo;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.TextBox tbAddress;
		private ixdariaSeparator bottomLine;
		private ixdariaButton btnCancel;
		private ixdariaDateTimePicker dtpDeliveryDate;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown tbCount;
		private ixdariaSeparator ixdariaSeparator1;
		private System.Windows.Forms.Label label2;
		private ixdariaButton btOpenFile;
		private ixdariaButton btDeleteFile;
		private ixdariaSeparator ixdariaSeparator2;
		private ixdariaButton btSelectPerson;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.MaskedTextBox tbDeliveryTime;

		public fmEditJournal(object record, FbDatabase db)
		{
            // Stored before InitializeComponent so Rec is already set when the Load handler runs.
            this._rec = record;

			InitializeComponent();
			// CheckWarnings reads EditMode only when OK is pressed, so a caller may change it any
			// time after construction and before then.
			EditMode = 0;
			Database = db;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released, and only on an explicit Dispose.
			if (disposing && components != null)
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
			this.tbEnquiryNumber = new System.Windows.Forms.TextBox();
			this.btnAccept = new ixdariaButton();
			this.tbAccountNumber = new System.Windows.Forms.TextBox();
			this.tbBookNumber = new System.Windows.Forms.TextBox();
			this.tbPageNumber = new System.Windows.Forms.TextBox();
			this.lblEnquiryNumber = new System.Windows.Forms.Label();
			this.lblAccountNumber = new System.Windows.Forms.Label();
			this.lblBookNumber = new System.Windows.Forms.Label();
			this.lblPageNumber = new System.Windows.Forms.Label();
			this.lblDeliveryDate = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.tbTitle = new System.Windows.Forms.TextBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.tbDeliveryTo = new System.Windows.Forms.TextBox();
			this.lblDeliveryTo = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.tbAddress = new System.Windows.Forms.TextBox();
			this.bottomLine = new ixdariaSeparator();
			this.btnCancel = new ixdariaButton();
			this.dtpDeliveryDate = new ixdariaDateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.tbCount = new System.Windows.Forms.NumericUpDown();
			this.ixdariaSeparator1 = new ixdariaSeparator();
			this.label2 = new System.Windows.Forms.Label();
			this.btOpenFile = new ixdariaButton();
			this.btDeleteFile = new ixdariaButton();
			this.ixdariaSeparator2 = new ixdariaSeparator();
			this.btSelectPerson = new ixdariaButton();
			this.label3 = new System.Windows.Forms.Label();
			this.tbDeliveryTime = new System.Windows.Forms.MaskedTextBox();
			((System.ComponentModel.ISupportInitialize)(this.tbCount)).BeginInit();
			this.SuspendLayout();
			// 
			// tbEnquiryNumber
			// 
			this.tbEnquiryNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.tbEnquiryNumber.Location = new System.Drawing.Point(115, 6);
			this.tbEnquiryNumber.Name = "tbEnquiryNumber";
			this.tbEnquiryNumber.Size = new System.Drawing.Size(57, 20);
			this.tbEnquiryNumber.TabIndex = 1;
			// 
			// btnAccept
			// 
			this.btnAccept.AnimationLength = 100;
			this.btnAccept.BackColor = System.Drawing.Color.Gainsboro;
			this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAccept.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnAccept.ForeColor = System.Drawing.Color.Black;
			this.btnAccept.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.btnAccept.InnerBorderColor = System.Drawing.Color.DimGray;
			this.btnAccept.Location = new System.Drawing.Point(149, 311);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
			this.btnAccept.Size = new System.Drawing.Size(75, 23);
			this.btnAccept.TabIndex = 29;
			this.btnAccept.Text = "OK";
			this.btnAccept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// tbAccountNumber
			// 
			this.tbAccountNumber.Location = new System.Drawing.Point(343, 239);
			this.tbAccountNumber.Name = "tbAccountNumber";
			this.tbAccountNumber.Size = new System.Drawing.Size(91, 20);
			this.tbAccountNumber.TabIndex = 23;
			// 
			// tbBookNumber
			// 
			this.tbBookNumber.Location = new System.Drawing.Point(115, 239);
			this.tbBookNumber.Name = "tbBookNumber";
			this.tbBookNumber.Size = new System.Drawing.Size(42, 20);
			this.tbBookNumber.TabIndex = 19;
			// 
			// tbPageNumber
			// 
			this.tbPageNumber.Location = new System.Drawing.Point(221, 239);
			this.tbPageNumber.Name = "tbPageNumber";
			this.tbPageNumber.Size = new System.Drawing.Size(51, 20);
			this.tbPageNumber.TabIndex = 21;
			// 
			// lblEnquiryNumber
			// 
			this.lblEnquiryNumber.AutoSize = true;
			this.lblEnquiryNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblEnquiryNumber.Location = new System.Drawing.Point(12, 10);
			this.lblEnquiryNumber.Name = "lblEnquiryNumber";
			this.lblEnquiryNumber.Size = new System.Drawing.Size(103, 13);
			this.lblEnquiryNumber.TabIndex = 0;
			this.lblEnquiryNumber.Text = "Номер справки:";
			// 
			// lblAccountNumber
			// 
			this.lblAccountNumber.AutoSize = true;
			this.lblAccountNumber.Location = new System.Drawing.Point(281, 243);
			this.lblAccountNumber.Name = "lblAccountNumber";
			this.lblAccountNumber.Size = new System.Drawing.Size(62, 13);
			this.lblAccountNumber.TabIndex = 22;
			this.lblAccountNumber.Text = "Номер ЛС:";
			// 
			// lblBookNumber
			// 
			this.lblBookNumber.AutoSize = true;
			this.lblBookNumber.Location = new System.Drawing.Point(75, 243);
			this.lblBookNumber.Name = "lblBookNumber";
			this.lblBookNumber.Size = new System.Drawing.Size(40, 13);
			this.lblBookNumber.TabIndex = 18;
			this.lblBookNumber.Text = "Книга:";
			// 
			// lblPageNumber
			// 
			this.lblPageNumber.AutoSize = true;
			this.lblPageNumber.Location = new System.Drawing.Point(163, 243);
			this.lblPageNumber.Name = "lblPageNumber";
			this.lblPageNumber.Size = new System.Drawing.Size(58, 13);
			this.lblPageNumber.TabIndex = 20;
			this.lblPageNumber.Text = "Страница:";
			// 
			// lblDeliveryDate
			// 
			this.lblDeliveryDate.AutoSize = true;
			this.lblDeliveryDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblDeliveryDate.Location = new System.Drawing.Point(27, 36);
			this.lblDeliveryDate.Name = "lblDeliveryDate";
			this.lblDeliveryDate.Size = new System.Drawing.Size(88, 13);
			this.lblDeliveryDate.TabIndex = 2;
			this.lblDeliveryDate.Text = "Дата выдачи:";
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(115, 58);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(328, 20);
			this.tbName.TabIndex = 7;
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(10, 62);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(105, 13);
			this.lblName.TabIndex = 6;
			this.lblName.Text = "Название справки:";
			// 
			// tbTitle
			// 
			this.tbTitle.Location = new System.Drawing.Point(115, 84);
			this.tbTitle.Name = "tbTitle";
			this.tbTitle.Size = new System.Drawing.Size(328, 20);
			this.tbTitle.TabIndex = 9;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(6, 88);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(109, 13);
			this.lblTitle.TabIndex = 8;
			this.lblTitle.Text = "Заголовок справки:";
			// 
			// tbDeliveryTo
			// 
			this.tbDeliveryTo.Location = new System.Drawing.Point(115, 144);
			this.tbDeliveryTo.Name = "tbDeliveryTo";
			this.tbDeliveryTo.Size = new System.Drawing.Size(244, 20);
			this.tbDeliveryTo.TabIndex = 14;
			// 
			// lblDeliveryTo
			// 
			this.lblDeliveryTo.AutoSize = true;
			this.lblDeliveryTo.Location = new System.Drawing.Point(38, 148);
			this.lblDeliveryTo.Name = "lblDeliveryTo";
			this.lblDeliveryTo.Size = new System.Drawing.Size(77, 13);
			this.lblDeliveryTo.TabIndex = 13;
			this.lblDeliveryTo.Text = "Кому выдана:";
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Location = new System.Drawing.Point(74, 173);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(41, 13);
			this.lblAddress.TabIndex = 16;
			this.lblAddress.Text = "Адрес:";
			// 
			// tbAddress
			// 
			this.tbAddress.Location = new System.Drawing.Point(115, 170);
			this.tbAddress.Multiline = true;
			this.tbAddress.Name = "tbAddress";
			this.tbAddress.Size = new System.Drawing.Size(328, 63);
			this.tbAddress.TabIndex = 17;
			// 
			// bottomLine
			// 
			this.bottomLine.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
			this.bottomLine.Location = new System.Drawing.Point(6, 303);
			this.bottomLine.Name = "bottomLine";
			this.bottomLine.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.bottomLine.SeparatorTheme = ixdariaControlThemeColor.Blue;
			this.bottomLine.Size = new System.Drawing.Size(443, 2);
			this.bottomLine.TabIndex = 28;
			this.bottomLine.TabStop = false;
			// 
			// btnCancel
			// 
			this.btnCancel.AnimationLength = 100;
			this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
			this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnCancel.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.btnCancel.InnerBorderColor = System.Drawing.Color.DimGray;
			this.btnCancel.Location = new System.Drawing.Point(230, 311);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 30;
			this.btnCancel.Text = "Отмена";
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// dtpDeliveryDate
			// 
			this.dtpDeliveryDate.CustomFormat = "dd.MM.yyyy";
			this.dtpDeliveryDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.dtpDeliveryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDeliveryDate.Location = new System.Drawing.Point(115, 32);
			this.dtpDeliveryDate.MinimumSize = new System.Drawing.Size(83, 20);
			this.dtpDeliveryDate.Name = "dtpDeliveryDate";
			this.dtpDeliveryDate.NullValue = "";
			this.dtpDeliveryDate.Size = new System.Drawing.Size(100, 20);
			this.dtpDeliveryDate.TabIndex = 3;
			this.dtpDeliveryDate.Value = new System.DateTime(2006, 8, 9, 17, 20, 56, 984);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 114);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(102, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Количество копий:";
			// 
			// tbCount
			// 
			this.tbCount.Location = new System.Drawing.Point(115, 110);
			this.tbCount.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.tbCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.tbCount.Name = "tbCount";
			this.tbCount.Size = new System.Drawing.Size(51, 20);
			this.tbCount.TabIndex = 11;
			this.tbCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// ixdariaSeparator1
			// 
			this.ixdariaSeparator1.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
			this.ixdariaSeparator1.Location = new System.Drawing.Point(6, 265);
			this.ixdariaSeparator1.Name = "ixdariaSeparator1";
			this.ixdariaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.ixdariaSeparator1.SeparatorTheme = ixdariaControlThemeColor.Blue;
			this.ixdariaSeparator1.Size = new System.Drawing.Size(443, 2);
			this.ixdariaSeparator1.TabIndex = 24;
			this.ixdariaSeparator1.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(31, 279);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 13);
			this.label2.TabIndex = 25;
			this.label2.Text = "Файл справки:";
			// 
			// btOpenFile
			// 
			this.btOpenFile.AnimationLength = 100;
			this.btOpenFile.BackColor = System.Drawing.Color.Gainsboro;
			this.btOpenFile.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOpenFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btOpenFile.ForeColor = System.Drawing.Color.Black;
			this.btOpenFile.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.btOpenFile.InnerBorderColor = System.Drawing.Color.DimGray;
			this.btOpenFile.Location = new System.Drawing.Point(115, 273);
			this.btOpenFile.Name = "btOpenFile";
			this.btOpenFile.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
			this.btOpenFile.Size = new System.Drawing.Size(116, 24);
			this.btOpenFile.TabIndex = 26;
			this.btOpenFile.Text = "Добавить файл";
			this.btOpenFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btOpenFile.Click += new System.EventHandler(this.btOpenFile_Click);
			// 
			// btDeleteFile
			// 
			this.btDeleteFile.AnimationLength = 100;
			this.btDeleteFile.BackColor = System.Drawing.Color.Gainsboro;
			this.btDeleteFile.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDeleteFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btDeleteFile.ForeColor = System.Drawing.Color.Black;
			this.btDeleteFile.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.btDeleteFile.Image = IXDARIA.Books.Properties.Resources.delete;
			this.btDeleteFile.InnerBorderColor = System.Drawing.Color.DimGray;
			this.btDeleteFile.Location = new System.Drawing.Point(237, 273);
			this.btDeleteFile.Name = "btDeleteFile";
			this.btDeleteFile.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
			this.btDeleteFile.Size = new System.Drawing.Size(24, 24);
			this.btDeleteFile.TabIndex = 27;
			this.btDeleteFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btDeleteFile.Click += new System.EventHandler(this.btDeleteFile_Click);
			// 
			// ixdariaSeparator2
			// 
			this.ixdariaSeparator2.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
			this.ixdariaSeparator2.Location = new System.Drawing.Point(6, 136);
			this.ixdariaSeparator2.Name = "ixdariaSeparator2";
			this.ixdariaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.ixdariaSeparator2.SeparatorTheme = ixdariaControlThemeColor.Blue;
			this.ixdariaSeparator2.Size = new System.Drawing.Size(443, 2);
			this.ixdariaSeparator2.TabIndex = 12;
			this.ixdariaSeparator2.TabStop = false;
			// 
			// btSelectPerson
			// 
			this.btSelectPerson.AnimationLength = 100;
			this.btSelectPerson.BackColor = System.Drawing.Color.Gainsboro;
			this.btSelectPerson.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btSelectPerson.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btSelectPerson.ForeColor = System.Drawing.Color.Black;
			this.btSelectPerson.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.btSelectPerson.Image = IXDARIA.Books.Properties.Resources.add;
			this.btSelectPerson.InnerBorderColor = System.Drawing.Color.DimGray;
			this.btSelectPerson.Location = new System.Drawing.Point(365, 142);
			this.btSelectPerson.Name = "btSelectPerson";
			this.btSelectPerson.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
			this.btSelectPerson.Size = new System.Drawing.Size(78, 24);
			this.btSelectPerson.TabIndex = 15;
			this.btSelectPerson.Text = "Выбрать";
			this.btSelectPerson.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btSelectPerson.Click += new System.EventHandler(this.btSelectPerson_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label3.Location = new System.Drawing.Point(221, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Время выдачи:";
			// 
			// tbDeliveryTime
			// 
			this.tbDeliveryTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.tbDeliveryTime.Location = new System.Drawing.Point(317, 32);
			this.tbDeliveryTime.Mask = "99:99";
			this.tbDeliveryTime.Name = "tbDeliveryTime";
			this.tbDeliveryTime.Size = new System.Drawing.Size(45, 20);
			this.tbDeliveryTime.TabIndex = 5;
			// 
			// fmEditJournal
			// 
			this.AcceptButton = this.btnAccept;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(455, 340);
			this.Controls.Add(this.tbDeliveryTime);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.btSelectPerson);
			this.Controls.Add(this.ixdariaSeparator2);
			this.Controls.Add(this.btDeleteFile);
			this.Controls.Add(this.btOpenFile);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ixdariaSeparator1);
			this.Controls.Add(this.tbCount);
			this.Controls.Add(this.dtpDeliveryDate);
			this.Controls.Add(this.bottomLine);
			this.Controls.Add(this.lblPageNumber);
			this.Controls.Add(this.lblAddress);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblBookNumber);
			this.Controls.Add(this.lblDeliveryDate);
			this.Controls.Add(this.lblDeliveryTo);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.lblAccountNumber);
			this.Controls.Add(this.lblEnquiryNumber);
			this.Controls.Add(this.tbPageNumber);
			this.Controls.Add(this.tbBookNumber);
			this.Controls.Add(this.tbAddress);
			this.Controls.Add(this.tbDeliveryTo);
			this.Controls.Add(this.tbTitle);
			this.Controls.Add(this.tbName);
			this.Controls.Add(this.tbAccountNumber);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.tbEnquiryNumber);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fmEditJournal";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Редактирование записи журнала регистрации";
			this.Load += new System.EventHandler(this.fmEditJournal_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmEditJournal_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.tbCount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Date and time are stored as one value but shown in two controls. A missing date clears
		/// both.
		/// </summary>
		private void fmEditJournal_Load(object sender, System.EventArgs e)
		{
            // Ends as the stored delivery date-time, or stays null when there is none. It drives
            // the shared display step after both branches.
            DateTime? test = null;
            // Object entries get no data binding, so every field is copied here and written back
            // in ApplyCertJournalDataChanges.
            if (Rec.GetType() == typeof(CertJournalData))
            {
                // The object has no "content" column to hold a file, so both attachment buttons
                // stay disabled.
                btOpenFile.Enabled = false;
                btDeleteFile.Enabled = false;

                CertJournalData rec = (CertJournalData)Rec;
                this.tbEnquiryNumber.Text = rec.ENQUIRY_NUMBER;
                this.tbAccountNumber.Text = rec.ACCOUNT_NUMBER;
                this.tbAddress.Text = rec.ADDRESS;
                this.tbBookNumber.Text = rec.BOOK_NUMBER;
                this.tbDeliveryTo.Text = rec.DELIVERY_TO;
                this.tbName.Text = rec.NAME;
                // PAGE_NUMBER can be null, because ApplyCertJournalDataChanges stores null for it.
                // A null nullable value turns into an empty string here.
                this.tbPageNumber.Text = rec.PAGE_NUMBER.ToString();
                this.tbTitle.Text = rec.HEADER;
                if (rec.DELIVERY_DATE != null)
                    test = rec.DELIVERY_DATE as DateTime?;

                tbCount.Text = rec.REF_COUNT.ToString();

                // Id holds the recipient's person id, so this reloads recipient, address and
                // household book fields from the current person data, replacing the stored values.
                if (rec.Id != null)
                {
                    // The unboxing cast requires Id to hold an int. SetPersonData on the object
                    // path writes Id again with the same person id.
                    this.SetPersonData((int)rec.Id);
                }
            }
            else
            {
                // Bound fields write straight into the row. Cancel relies on RejectChanges to undo
                // them.
                this.tbEnquiryNumber.DataBindings.Add("Text", _rec, "ENQUIRY_NUMBER");
                this.tbAccountNumber.DataBindings.Add("Text", _rec, "ACCOUNT_NUMBER");
                this.tbAddress.DataBindings.Add("Text", _rec, "ADDRESS");
                this.tbBookNumber.DataBindings.Add("Text", _rec, "BOOK_NUMBER");
                this.tbDeliveryTo.DataBindings.Add("Text", _rec, "DELIVERY_TO");
                this.tbName.DataBindings.Add("Text", _rec, "NAME");
                this.tbPageNumber.DataBindings.Add("Text", _rec, "PAGE_NUMBER");
                this.tbTitle.DataBindings.Add("Text", _rec, "HEADER");

                // Both checks are needed because a missing value may come back as null or as
                // DBNull. The "as" cast leaves test null if the column holds anything other than a
                // DateTime.
                if ((_rec as DataRowView).Row["DELIVERY_DATE"] != null && (_rec as DataRowView).Row["DELIVERY_DATE"] != DBNull.Value)
                    test = (_rec as DataRowView).Row["DELIVERY_DATE"] as DateTime?;

                // The date is not bound because it is split into date and time.
                // ApplyCertJournalDataChanges writes it back.
                this.tbCount.DataBindings.Add("Value", _rec, "REF_COUNT");

                // Runs only for rows, because only they carry the "content" column it reads.
                CheckAttachment();
            }

            // The date goes to the picker with its time cut off, and the time goes to the masked
            // box in 24-hour form. For example, 09.08.2006 14:05 shows as 09.08.2006 and "14:05".
            if (test != null)
            {
                this.dtpDeliveryDate.Value = test.Value.Date;
                this.tbDeliveryTime.Text = test.Value.ToString("HH:mm");
            }
            else
            {
                // The custom picker accepts null, and Check treats a null Value as a missing date.
                dtpDeliveryDate.Value = null;
                tbDeliveryTime.Text = String.Empty;
            }

		}

		/// <summary>
		/// Blocking errors, one line each. An empty string means the input can be saved.
		/// </summary>
		private string Check()
		{
			// Each failed rule adds one line ending in CRLF. For example, a blank number and a
			// blank name give two lines in a single message box.
			string Result = String.Empty;

            // The date is required, unlike the time, which Check accepts empty.
            if (this.dtpDeliveryDate.Value == null)
            {
                Result += " - Не указана даты выдачи справки.\r\n";
            }

			// Whitespace-only numbers and names count as empty because of Trim.
			if (this.tbEnquiryNumber.Text.Trim() == String.Empty)
			{
				Result += " - Не указан номер справки.\r\n";
			}

            if (this.tbName.Text.Trim() == String.Empty)
            {
                Result += " - Не указано название справки.\r\n";
            }

            DateTime o;
            // Removing the colon and prompt characters leaves nothing when no time was typed. Time
            // is optional, and only a typed but unparsable value such as "25:00" is an error.
            if (tbDeliveryTime.Text.Replace(":", "").Replace("_", "").Trim() != String.Empty && !DateTime.TryParse(tbDeliveryTime.Text, out o))
            {
                Result += " - Не верно указано время выдачи справки.\r\n";
            }

			// An empty string tells btnAccept_Click that the input passed every rule.
			return Result;
		}

		/// <summary>
		/// Non-blocking warnings the user may accept. The duplicate-number check runs only when a
		/// date is set, because numbers are unique per delivery year.
		/// </summary>
		private string CheckWarnings()
		{
			string Result = string.Empty;

			if (dtpDeliveryDate.Value != null)
			{
				// Only the year of the picker date limits the search.
				string Year = ((DateTime)this.dtpDeliveryDate.Value).Year.ToString();

				// Single quotes in the number are doubled so it stays a valid SQL string literal.
				string SearchRepeatQuery = string.Format("SELECT count(j.ENQUIRY_NUMBER) FROM VW_REGISTRATION_JOURNAL j where j.ENQUIRY_NUMBER = '{0}' and DELIVERY_YEAR = {1} ", tbEnquiryNumber.Text.Trim().Replace("'", "''"), Year);
				// The own-id exclusion reads ID from a DataRowView, so it applies to row entries.
				if (EditMode == EditFlag.Editing)
				{
					SearchRepeatQuery += " and id <> " + (this._rec as DataRowView).Row["ID"].ToString();
				}

				// Any count above zero means another entry in the same year already uses this
				// number. The user may still accept it.
				if ((int)Database.ExecuteSQLScalar(SearchRepeatQuery) > 0)
				{
					Result += "Справка с номером " + tbEnquiryNumber.Text.Trim() + " уже зарегистрирована в журнале регистрации справок.\r\n";
				}
			}

			// Empty when there is no date or no duplicate.
			return Result;
		}

        /// <summary>
        /// Errors stop the save. Warnings stop it only if the user answers No.
        /// </summary>
        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            // Errors are checked before warnings, so the database query in CheckWarnings runs only
            // on input that can already be saved.
            string Result = this.Check();

            if (Result != string.Empty)
            {
                MessageBox.Show(Result, "Регистрация справки в журнале", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            Result = this.CheckWarnings();
            if (Result != string.Empty)
            {
                if (MessageBox.Show(Result + "\r\nВнести данные о справке в журнал регистрации?", "Регистрация справки в журнале", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            // Values are written back only after both checks pass. An early return leaves the
            // entry as it was before OK.
            this.ApplyCertJournalDataChanges();

            // Setting DialogResult closes the modal dialog. FormClosing then sees OK and keeps the
            // row changes.
            DialogResult = DialogResult.OK;
        }

        private void ApplyCertJournalDataChanges()
        {
            // Joins the short date with the typed time, e.g. 09.08.2006 + "14:30" gives 09.08.2006
            // 14:30. If that fails to parse, it falls back to midnight of the chosen date.
            DateTime? result = null;
            if (dtpDeliveryDate.Value != null)
            {
                // ToShortDateString and TryParse both use the current culture, so the joined text
                // parses back in the same format.
                string dt = ((DateTime)this.dtpDeliveryDate.Value).ToShortDateString();
                if (tbDeliveryTime.Text.Replace(":", "").Replace("_", "").Trim() != String.Empty)
                    dt += " " + tbDeliveryTime.Text;
                DateTime dres;
                if (DateTime.TryParse(dt, out dres))
                    result = dres;
                else
                    result = ((DateTime)this.dtpDeliveryDate.Value).Date;
            }

            // Exact type comparison, so any other type, including a subclass, is handled as a
            // DataRowView.
            if (Rec.GetType() == typeof(CertJournalData))
            {
                CertJournalData rec = (CertJournalData)Rec;

                // The object gets raw text box values. Only the page number and count are
                // converted.
                rec.ENQUIRY_NUMBER = this.tbEnquiryNumber.Text;
                rec.ACCOUNT_NUMBER = this.tbAccountNumber.Text;
                rec.ADDRESS = this.tbAddress.Text;
                rec.BOOK_NUMBER = this.tbBookNumber.Text;
                rec.DELIVERY_TO = this.tbDeliveryTo.Text;
                rec.NAME = this.tbName.Text;
                int i = 0;
                // A page number that is not an integer is stored as null rather than rejected.
                if (Int32.TryParse(tbPageNumber.Text, out i))
                    rec.PAGE_NUMBER = i;
                else
                    rec.PAGE_NUMBER = null;
                rec.HEADER = this.tbTitle.Text;
                rec.DELIVERY_DATE = result;

                i = 0;
                // tbCount has a minimum of 1. The fallback of 1 keeps that lower bound when its
                // text does not parse.
                if (Int32.TryParse(tbCount.Text, out i))  
                    rec.REF_COUNT = i;
                else
                    rec.REF_COUNT = 1;
            }
            else
            {
                // For row entries only the date needs writing, since the other fields are bound.
                if (result != null)
                    (Rec as DataRowView).Row["DELIVERY_DATE"] = result;
                else
                    (Rec as DataRowView).Row["DELIVERY_DATE"] = DBNull.Value;
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // RejectChanges returns the row to its last accepted values. This also undoes
            // attachment and person columns written directly, not only bound fields.
            if (Rec.GetType() != typeof(CertJournalData))
            {
                (this._rec as DataRowView).Row.RejectChanges();
            }

            // Closes the dialog. The object path needs no undo, because it is written only in
            // ApplyCertJournalDataChanges.
            this.DialogResult = DialogResult.Cancel;
        }

        private void fmEditJournal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Covers closes that skip btnCancel, such as the window's close box. After btnCancel
            // it runs RejectChanges a second time on a row already restored.
            if (this.DialogResult != DialogResult.OK && Rec.GetType() != typeof(CertJournalData))
            {
                (this._rec as DataRowView).Row.RejectChanges();
            }
        }

		/// <summary>
		/// An attachment exists when the "content" column holds a value. HasAttached switches the
		/// file button between open and add.
		/// </summary>
		private void CheckAttachment()
		{
			// The count is only ever 0 or 1, since the column holds at most one archive.
			int AttachmentCount = 1;

			// A null or DBNull "content" value counts as no attachment.
			if ((this._rec as DataRowView).Row["content"] == null || (this._rec as DataRowView).Row["content"] == DBNull.Value)
			{
                AttachmentCount = 0;
			}

			if (AttachmentCount > 0)
			{
				// With a file present the main button opens it, and the delete button appears.
				btOpenFile.Text = "Открыть файл";
                btDeleteFile.Visible = true;
                HasAttached = true;
            }
			else
			{
				btOpenFile.Text = "Добавить файл";
                btDeleteFile.Visible = false;
                HasAttached = false;
            }

		}

        /// <summary>
        /// Only the first archive entry is extracted. It goes under a new GUID name that keeps the
        /// stored extension, so the shell picks the program by extension. The file is left in the
        /// export folder after opening.
        /// </summary>
        private void OpenAttachedFile()
        {
            // Stays empty when the archive has no entries, in which case nothing is written or
            // started.
            string tempFilename = string.Empty;
            // WaitForm is closed in the finally block, so a failed read, extraction or start does
            // not leave it showing.
            WaitForm.Show(@"Открытие файла...");
            try
            {
                object attObj = (this._rec as DataRowView).Row["content"];
                if (attObj != null && attObj != DBNull.Value)
                {
                    // The stored bytes are read as a ZIP archive from memory, and its central
                    // directory lists the entries.
                    ZipStorer ZS = ZipStorer.Open(new MemoryStream((byte[])attObj), FileAccess.ReadWrite);
                    List<ZipStorer.ZipFileEntry> dir = ZS.ReadCentralDir();
                    if (dir.Count > 0)
                    {
                        string Ext = Path.GetExtension(dir[0].FilenameInZip);

                        // The GUID in braces gives each opening a new file name, so opening the
                        // same attachment twice does not overwrite a file that may still be open.
                        tempFilename = Path.Combine(IXDARIA.Data.AppData.Constants.Paths.ReportsExportFolder, "{" + Guid.NewGuid().ToString() + "}" + Ext);

                        // The FileStream is closed before Process.Start, so the file is complete
                        // when the other program opens it.
                        using (FileStream streamWriter = new FileStream(tempFilename, FileMode.Create))
                        {
                            ZS.ExtractFile(dir[0], streamWriter);
                        }

                        ProcessStartInfo si = new ProcessStartInfo(tempFilename);
                        si.WindowStyle = ProcessWindowStyle.Maximized;

                        Process.Start(si);
                    }
                }
            }
            finally
            {
                WaitForm.Close();
            }
        }

        /// <summary>
        /// The entry name keeps only the original extension, which OpenAttachedFile needs to open
        /// the file. Close must come before ToArray so the archive is complete.
        /// </summary>
        private Byte[] CompressAttachment(string filename)
        {
            // The archive is built wholly in memory. No temporary file is written.
            MemoryStream localData = new MemoryStream();
            ZipStorer ZS = ZipStorer.Create(localData, @"Zipped report");
            ZS.AddFile(ZipStorer.Compression.Deflate, filename, "{" + Guid.NewGuid().ToString() + "}" + Path.GetExtension(filename), @"Zipped Report");
            ZS.Close();

            return localData.ToArray();
        }
		/// <summary>
		/// Устанавливает вложение
		/// </summary>
		private void AddAttachedFile()
		{
			// Only one file can be chosen, and it must exist.
			using (OpenFileDialog OfileDialog = new OpenFileDialog())
			{
				OfileDialog.Multiselect = false;
				OfileDialog.CheckFileExists = true;
				OfileDialog.Filter = "Файлы документов|*.doc;*.txt;*.xls;*.rtf;*.bmp;*.jpg;*.docx;*.xlsx;*.pdf|Все файлы|*.*";

				DialogResult OfileResult = OfileDialog.ShowDialog();

				if (OfileResult == DialogResult.OK)
				{
					FileInfo fi = new FileInfo(OfileDialog.FileName);
					// Above 100000 bytes the user is warned but may still attach the file.
					if (fi.Length > 100000)
					{
						// The limit is 100000 bytes, slightly under the 100 KB named in the
						// message. Answering No leaves the entry unchanged.
						if (MessageBox.Show("Размер выбранного файла превышает 100 Кб. Не рекомендуется хранить файлы большого размера в журнале регистрации справок. Для хранения документов большого размера воспользуйтесь возможностями модуля Документооборот.\r\n\r\nПродолжить?", "Открытие файла", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
							return;
					}

					// Compression runs inside try so WaitForm closes even if reading or zipping
					// the file throws.
					WaitForm.Show(@"Прикрепление документа к карточке справки...");
					try
					{
						(this._rec as DataRowView).Row["content"] = CompressAttachment(OfileDialog.FileName);

						// Refreshes the buttons so the main button now opens the new file.
						CheckAttachment();
					}
					finally
					{
						WaitForm.Close();
					}
				}
			}
		}

		/// <summary>
		/// Clearing the column is not final until the caller saves the row. Cancel undoes it
		/// through RejectChanges.
		/// </summary>
		private void btDeleteFile_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Удалить вложенный документ справки?", "Удаление вложения", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
			{
				return;
			}

			(this._rec as DataRowView).Row["content"] = DBNull.Value;

			// Hides the delete button and switches the main button back to adding a file.
			this.CheckAttachment();
		}

		private void btOpenFile_Click(object sender, System.EventArgs e)
		{
			// Reuses one button for two actions, chosen by the state CheckAttachment last
			// recorded.
			if (HasAttached)
				OpenAttachedFile();
			else
				AddAttachedFile();
		}

		private void btSelectPerson_Click(object sender, System.EventArgs e)
		{
			// The person list module reports its outcome through Parameters: "DialogResult" and
			// the chosen "id".
			IModule PersonListModule = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurList");
			// The module gets this form's database and its two flags before Run.
			PersonListModule.Database = this.Database;
			PersonListModule.Parameters["PhisOnly"] = true;
			PersonListModule.Parameters["SelectMode"] = true;

			PersonListModule.Run();

			// Casting Parameters["DialogResult"] requires the module to have set it during Run. A
			// null id means no person was chosen.
			if ((DialogResult)PersonListModule.Parameters["DialogResult"] == DialogResult.OK && PersonListModule.Parameters["id"] != null)
			{
				object o = PersonListModule.Parameters["id"];
				int result = 0;
				
				// The id is parsed from its text so any numeric type returned by the module is
				// accepted. A non-numeric id is ignored.
				if (Int32.TryParse(o.ToString(), out result))
				{
					SetPersonData(result);
				}
			}

		}

		/// <summary>
		/// Fills recipient name, address, account, page and book from the person. Column order in
		/// the query is 0 name, 1 address, 2 account, 3 page, 4 book, 5 farm id.
		/// </summary>
		public void SetPersonData(int personId)
		{
			// Name parts that are null are skipped together with their trailing space. The address
			// comes from the person's farm, or from the active (archived = 0) registration when
			// there is no farm.
			string query = @"select
                         coalesce(p.surname||' ', '')||coalesce(p.name||' ', '')||coalesce(p.patronymic, ''),
                         case (coalesce(p.farm_id,-1))
                          when -1 then (select text from get_address_text(pr.address_id))
                          else (select text from get_address_text(pf.address_id))
                         end as addr,
                         pf.account_number,
                         pf.book_page,
                         pf.book_id,
                         p.farm_id
                        from
                          persons p
                          left join pkniga_farms pf on (pf.id = p.farm_id)
                          left join person_registration_view pr on (pr.person_id = p.id and pr.archived = 0)
                        where
                          p.id = " + personId.ToString();

			// personId is an int, so the concatenated query can only receive digits. If no row is
			// found, nothing changes.
			using (IDataReader dr = Database.ExecuteSQL(query))
			{
				// Only the first returned row is used.
				if (dr.Read())
				{
                    if (Rec.GetType() != typeof(CertJournalData))
                    {
                        DataRow dataRow = (this._rec as DataRowView).Row;

                        dataRow["delivery_to"] = dr.GetValue(0);
                        dataRow["address"] = dr.GetValue(1);
                        dataRow["account_number"] = dr.GetValue(2);
                        dataRow["page_number"] = dr.GetValue(3);
                        dataRow["book_number"] = dr.GetValue(4);
                        // person_id and farm_id are kept only on rows. On the object path the
                        // person id goes to Id and the farm id is dropped.
                        dataRow["person_id"] = personId;
                        dataRow["farm_id"] = dr.GetValue(5);

                        // The text boxes are also set directly so the shown values match what was
                        // just written to the row.
                        tbDeliveryTo.Text = dr.GetValue(0).ToString();
                        tbAddress.Text = dr.GetValue(1).ToString();
                        tbAccountNumber.Text = dr.GetValue(2).ToString();
                        tbPageNumber.Text = dr.GetValue(3).ToString();
                        tbBookNumber.Text = dr.GetValue(4).ToString();
                    }
                    else
                    {
                        // The object is not written here. These text box values reach it only
                        // through ApplyCertJournalDataChanges when OK is pressed.
                        tbDeliveryTo.Text = dr.GetValue(0).ToString();
                        tbAddress.Text = dr.GetValue(1).ToString();
                        tbAccountNumber.Text = dr.GetValue(2).ToString();
                        tbPageNumber.Text = dr.GetValue(3).ToString();
                        tbBookNumber.Text = dr.GetValue(4).ToString();

                        ((CertJournalData)Rec).Id = personId;
                    }
				}
				dr.Close();
			}
		}
    }
}
