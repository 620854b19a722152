namespace IXDARIA.SysaVio.PKniga.FormsWar
{
	partial class fcAdditional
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
			this.bs = new System.Windows.Forms.BindingSource(this.components);
			this.dst = new IXDARIA.SysaVio.PKniga.FormsWar.dstAdditional();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.tbAdditional = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tbDoctiloscopy = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.mscJDate2 = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.mscJDate1 = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.vistaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
			this.vistaSeparator2 = new IXDARIA.Core.Controls.ixdariaSeparator();
			this.cbJudgements = new System.Windows.Forms.ComboBox();
			this.tbAwards = new IXDARIA.Core.Controls.ixdariaTextBoxBook();
			this.tbSigns = new IXDARIA.Core.Controls.ixdariaTextBoxBook();
			this.tbForeignLangs = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
			this.SuspendLayout();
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
			this.vistaHeaderPanel1.Location = new System.Drawing.Point(1, 1);
			this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
			this.vistaHeaderPanel1.Size = new System.Drawing.Size(623, 40);
			this.vistaHeaderPanel1.TabIndex = 0;
			this.vistaHeaderPanel1.Text = "Особые отметки";
			// 
			// bs
			// 
			this.bs.DataMember = "WAR_CARD";
			this.bs.DataSource = this.dst;
			// 
			// dst
			// 
			this.dst.DataSetName = "dstAdditional";
			this.dst.EnforceConstraints = false;
			this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(35, 77);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 13);
			this.label6.TabIndex = 3;
			this.label6.Text = "Знаки:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(21, 52);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(55, 13);
			this.label8.TabIndex = 1;
			this.label8.Text = "Награды:";
			// 
			// textBox5
			// 
			this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "SPORT", true));
			this.textBox5.Location = new System.Drawing.Point(7, 224);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(611, 20);
			this.textBox5.TabIndex = 16;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(4, 208);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(136, 13);
			this.label13.TabIndex = 15;
			this.label13.Text = "Спортивные достижения:";
			// 
			// tbAdditional
			// 
			this.tbAdditional.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "ADDITIONAL", true));
			this.tbAdditional.Location = new System.Drawing.Point(7, 263);
			this.tbAdditional.Name = "tbAdditional";
			this.tbAdditional.Size = new System.Drawing.Size(611, 20);
			this.tbAdditional.TabIndex = 18;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(4, 169);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(235, 13);
			this.label5.TabIndex = 13;
			this.label5.Text = "Сведения дактилоскопической регистрации:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 247);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 13);
			this.label1.TabIndex = 17;
			this.label1.Text = "Особые отметки:";
			// 
			// tbDoctiloscopy
			// 
			this.tbDoctiloscopy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "DOCTILOSCOPY", true));
			this.tbDoctiloscopy.Location = new System.Drawing.Point(7, 185);
			this.tbDoctiloscopy.Name = "tbDoctiloscopy";
			this.tbDoctiloscopy.Size = new System.Drawing.Size(611, 20);
			this.tbDoctiloscopy.TabIndex = 14;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(11, 116);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Судимость:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(159, 143);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(22, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "по:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 143);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Осужден с:";
			// 
			// mscJDate2
			// 
			this.mscJDate2.CustomFormat = "dd.MM.yyyy";
			this.mscJDate2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "JUDGEMENT_DATE2", true));
			this.mscJDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.mscJDate2.Location = new System.Drawing.Point(187, 139);
			this.mscJDate2.MinimumSize = new System.Drawing.Size(83, 20);
			this.mscJDate2.Name = "mscJDate2";
			this.mscJDate2.NullValue = "";
			this.mscJDate2.ShortYearDelimiter = '%';
			this.mscJDate2.Size = new System.Drawing.Size(83, 20);
			this.mscJDate2.TabIndex = 11;
			this.mscJDate2.Value = new System.DateTime(2008, 7, 11, 14, 15, 4, 343);
			// 
			// mscJDate1
			// 
			this.mscJDate1.CustomFormat = "dd.MM.yyyy";
			this.mscJDate1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "JUDGEMENT_DATE1", true));
			this.mscJDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.mscJDate1.Location = new System.Drawing.Point(76, 139);
			this.mscJDate1.MinimumSize = new System.Drawing.Size(83, 20);
			this.mscJDate1.Name = "mscJDate1";
			this.mscJDate1.NullValue = "";
			this.mscJDate1.ShortYearDelimiter = '%';
			this.mscJDate1.Size = new System.Drawing.Size(83, 20);
			this.mscJDate1.TabIndex = 9;
			this.mscJDate1.Value = new System.DateTime(2008, 7, 11, 14, 15, 2, 578);
			// 
			// vistaSeparator1
			// 
			this.vistaSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.vistaSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
			this.vistaSeparator1.Location = new System.Drawing.Point(1, 105);
			this.vistaSeparator1.Name = "vistaSeparator1";
			this.vistaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.vistaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
			this.vistaSeparator1.Size = new System.Drawing.Size(617, 1);
			this.vistaSeparator1.TabIndex = 5;
			this.vistaSeparator1.TabStop = false;
			// 
			// vistaSeparator2
			// 
			this.vistaSeparator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.vistaSeparator2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
			this.vistaSeparator2.Location = new System.Drawing.Point(1, 165);
			this.vistaSeparator2.Name = "vistaSeparator2";
			this.vistaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.vistaSeparator2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
			this.vistaSeparator2.Size = new System.Drawing.Size(617, 1);
			this.vistaSeparator2.TabIndex = 12;
			this.vistaSeparator2.TabStop = false;
			// 
			// cbJudgements
			// 
			this.cbJudgements.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbJudgements.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbJudgements.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bs, "JUDGEMENT_ID", true));
			this.cbJudgements.DataSource = this.dst.Tables["BOOK_WAR_JUDGEMENTS"];
			this.cbJudgements.DisplayMember = "TITLE";
			this.cbJudgements.FormattingEnabled = true;
			this.cbJudgements.Location = new System.Drawing.Point(76, 112);
			this.cbJudgements.Name = "cbJudgements";
			this.cbJudgements.Size = new System.Drawing.Size(542, 21);
			this.cbJudgements.TabIndex = 7;
			this.cbJudgements.ValueMember = "ID";
			// 
			// tbAwards
			// 
			this.tbAwards.ArchivedFilter = null;
			this.tbAwards.BackColor = System.Drawing.SystemColors.Window;
			this.tbAwards.BookIDField = "ID";
			this.tbAwards.BookTable = "BOOK_WAR_AWARDS";
			this.tbAwards.BookTitleField = "TITLE";
			this.tbAwards.Connection = null;
			this.tbAwards.DataBindings.Add(new System.Windows.Forms.Binding("FilterForeignKey", this.bs, "PERSON_ID", true));
			this.tbAwards.DictionaryFilter = null;
			this.tbAwards.Filter = null;
			this.tbAwards.FilterForeignKey = null;
			this.tbAwards.FocusSelect = false;
			this.tbAwards.GeneratorName = "GEN_WAR_AWARD_ID";
			this.tbAwards.Location = new System.Drawing.Point(76, 47);
			this.tbAwards.Name = "tbAwards";
			this.tbAwards.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
			this.tbAwards.PromptForeColor = System.Drawing.Color.Silver;
			this.tbAwards.PromptText = "";
			this.tbAwards.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.tbAwards.ReadOnly = true;
			this.tbAwards.Size = new System.Drawing.Size(542, 20);
			this.tbAwards.TabIndex = 2;
			this.tbAwards.TableBookID = "AWARD_ID";
			this.tbAwards.TableForeignKey = "PERSON_ID";
			this.tbAwards.TableName = "WAR_AWARDS";
			this.tbAwards.TablePrimaryKey = "ID";
			this.tbAwards.Transaction = null;
			// 
			// tbSigns
			// 
			this.tbSigns.ArchivedFilter = null;
			this.tbSigns.BackColor = System.Drawing.SystemColors.Window;
			this.tbSigns.BookIDField = "ID";
			this.tbSigns.BookTable = "BOOK_WAR_SIGNS";
			this.tbSigns.BookTitleField = "TITLE";
			this.tbSigns.Connection = null;
			this.tbSigns.DataBindings.Add(new System.Windows.Forms.Binding("FilterForeignKey", this.bs, "PERSON_ID", true));
			this.tbSigns.DictionaryFilter = null;
			this.tbSigns.Filter = null;
			this.tbSigns.FilterForeignKey = null;
			this.tbSigns.FocusSelect = false;
			this.tbSigns.GeneratorName = "GEN_WAR_SIGN_ID";
			this.tbSigns.Location = new System.Drawing.Point(76, 73);
			this.tbSigns.Name = "tbSigns";
			this.tbSigns.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
			this.tbSigns.PromptForeColor = System.Drawing.Color.Silver;
			this.tbSigns.PromptText = "";
			this.tbSigns.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.tbSigns.ReadOnly = true;
			this.tbSigns.Size = new System.Drawing.Size(542, 20);
			this.tbSigns.TabIndex = 4;
			this.tbSigns.TableBookID = "SIGN_ID";
			this.tbSigns.TableForeignKey = "PERSON_ID";
			this.tbSigns.TableName = "WAR_SIGNS";
			this.tbSigns.TablePrimaryKey = "ID";
			this.tbSigns.Transaction = null;
			// 
			// tbForeignLangs
			// 
			this.tbForeignLangs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "FOREIGN_LANGUAGES", true));
			this.tbForeignLangs.Location = new System.Drawing.Point(7, 302);
			this.tbForeignLangs.Name = "tbForeignLangs";
			this.tbForeignLangs.Size = new System.Drawing.Size(611, 20);
			this.tbForeignLangs.TabIndex = 19;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(4, 286);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(186, 13);
			this.label7.TabIndex = 20;
			this.label7.Text = "Владение иностранными языками:";
			// 
			// fcAdditional
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(625, 597);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.tbForeignLangs);
			this.Controls.Add(this.tbSigns);
			this.Controls.Add(this.tbAwards);
			this.Controls.Add(this.vistaSeparator2);
			this.Controls.Add(this.vistaSeparator1);
			this.Controls.Add(this.cbJudgements);
			this.Controls.Add(this.textBox5);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.tbAdditional);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbDoctiloscopy);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.mscJDate2);
			this.Controls.Add(this.mscJDate1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.vistaHeaderPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "fcAdditional";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Text = "fcAdditional";
			((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
		private dstAdditional dst;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cbJudgements;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox tbAdditional;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbDoctiloscopy;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private IXDARIA.Core.Controls.ixdariaDateTimePicker mscJDate2;
		private IXDARIA.Core.Controls.ixdariaDateTimePicker mscJDate1;
		private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator1;
		private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator2;
		private System.Windows.Forms.BindingSource bs;
		private IXDARIA.Core.Controls.ixdariaTextBoxBook tbAwards;
		private IXDARIA.Core.Controls.ixdariaTextBoxBook tbSigns;
		private System.Windows.Forms.TextBox tbForeignLangs;
		private System.Windows.Forms.Label label7;

	}
}
