namespace IXDARIA.SysaVio.PKniga.FormsWar
{
    partial class fcReg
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
            this.components = new System.ComponentModel.Container();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.vistaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.label1 = new System.Windows.Forms.Label();
            this.vlDocArch = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.mscDateTimePicker3 = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.bsReg = new System.Windows.Forms.BindingSource(this.components);
            this.dstReg1 = new IXDARIA.SysaVio.PKniga.FormsWar.dstReg();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.mscDateTimePicker2 = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.vistaSeparator2 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.label3 = new System.Windows.Forms.Label();
            this.mscDateTimePicker4 = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.mscDateTimePicker5 = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.cbFall33 = new System.Windows.Forms.ComboBox();
            this.bsVK2 = new System.Windows.Forms.BindingSource(this.components);
            this.dstGeneral1 = new IXDARIA.SysaVio.PKniga.FormsWar.dstGeneral();
            this.bsVK1 = new System.Windows.Forms.BindingSource(this.components);
            this.cbReg33 = new System.Windows.Forms.ComboBox();
            this.placeEditTextBox1 = new IXDARIA.Core.Controls.ixdariaTextBoxPlace();
            this.placeEditTextBox2 = new IXDARIA.Core.Controls.ixdariaTextBoxPlace();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstReg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVK2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstGeneral1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVK1)).BeginInit();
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
            this.vistaHeaderPanel1.Text = "Отметки В/У";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label8.Location = new System.Drawing.Point(137, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "none";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Отметка о регистрации:";
            // 
            // vistaSeparator1
            // 
            this.vistaSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator1.Location = new System.Drawing.Point(270, 72);
            this.vistaSeparator1.Name = "vistaSeparator1";
            this.vistaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.colorGrayHeader;
            this.vistaSeparator1.Size = new System.Drawing.Size(354, 1);
            this.vistaSeparator1.TabIndex = 5;
            this.vistaSeparator1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(264, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Отметка о постановке и снятии с воинского учета";
            // 
            // vlDocArch
            // 
            this.vlDocArch.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vlDocArch.AutoSize = true;
            this.vlDocArch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vlDocArch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vlDocArch.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.calendar;
            this.vlDocArch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vlDocArch.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.vlDocArch.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vlDocArch.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.colorLightNavy;
            this.vlDocArch.Location = new System.Drawing.Point(483, 65);
            this.vlDocArch.Name = "vlDocArch";
            this.vlDocArch.Padding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.vlDocArch.Size = new System.Drawing.Size(126, 15);
            this.vlDocArch.TabIndex = 4;
            this.vlDocArch.TabStop = true;
            this.vlDocArch.Text = "Архив изменений";
            this.vlDocArch.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vlDocArch.Click += new System.EventHandler(this.vlDocArch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 166);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(162, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Извещение ф №33 выслано в:";
            // 
            // mscDateTimePicker3
            // 
            this.mscDateTimePicker3.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsReg, "REG_IN_VKR_DATE", true));
            this.mscDateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mscDateTimePicker3.Location = new System.Drawing.Point(524, 84);
            this.mscDateTimePicker3.MinimumSize = new System.Drawing.Size(83, 20);
            this.mscDateTimePicker3.Name = "mscDateTimePicker3";
            this.mscDateTimePicker3.NullValue = "";
            this.mscDateTimePicker3.ShortYearDelimiter = '\'';
            this.mscDateTimePicker3.Size = new System.Drawing.Size(85, 20);
            this.mscDateTimePicker3.TabIndex = 9;
            this.mscDateTimePicker3.Value = new System.DateTime(2006, 12, 11, 17, 19, 10, 609);
            // 
            // bsReg
            // 
            this.bsReg.DataMember = "WAR_REGISTRATION";
            this.bsReg.DataSource = this.dstReg1;
            this.bsReg.Filter = "archived = 0";
            // 
            // dstReg1
            // 
            this.dstReg1.DataSetName = "dsReg";
            this.dstReg1.EnforceConstraints = false;
            this.dstReg1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(352, 88);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(172, 13);
            this.label22.TabIndex = 8;
            this.label22.Text = "Дата сообщ. в ВК о постановке:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 115);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 13);
            this.label21.TabIndex = 10;
            this.label21.Text = "Прибыл из:";
            // 
            // mscDateTimePicker2
            // 
            this.mscDateTimePicker2.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsReg, "REG_DATE", true));
            this.mscDateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mscDateTimePicker2.Location = new System.Drawing.Point(143, 84);
            this.mscDateTimePicker2.MinimumSize = new System.Drawing.Size(83, 20);
            this.mscDateTimePicker2.Name = "mscDateTimePicker2";
            this.mscDateTimePicker2.NullValue = "";
            this.mscDateTimePicker2.ShortYearDelimiter = '\'';
            this.mscDateTimePicker2.Size = new System.Drawing.Size(83, 20);
            this.mscDateTimePicker2.TabIndex = 7;
            this.mscDateTimePicker2.Value = new System.DateTime(2006, 12, 11, 17, 19, 10, 609);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 88);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(137, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Принят на воинский учет:";
            // 
            // vistaSeparator2
            // 
            this.vistaSeparator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator2.Location = new System.Drawing.Point(9, 190);
            this.vistaSeparator2.Name = "vistaSeparator2";
            this.vistaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.colorGrayHeader;
            this.vistaSeparator2.Size = new System.Drawing.Size(615, 1);
            this.vistaSeparator2.TabIndex = 14;
            this.vistaSeparator2.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 255);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(176, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Извещение ф №33 поступило из:";
            // 
            // mscDateTimePicker4
            // 
            this.mscDateTimePicker4.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsReg, "FALL_FROM_VKR_DATE", true));
            this.mscDateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mscDateTimePicker4.Location = new System.Drawing.Point(526, 197);
            this.mscDateTimePicker4.MinimumSize = new System.Drawing.Size(83, 20);
            this.mscDateTimePicker4.Name = "mscDateTimePicker4";
            this.mscDateTimePicker4.NullValue = "";
            this.mscDateTimePicker4.ShortYearDelimiter = '\'';
            this.mscDateTimePicker4.Size = new System.Drawing.Size(83, 20);
            this.mscDateTimePicker4.TabIndex = 18;
            this.mscDateTimePicker4.Value = new System.DateTime(2006, 12, 11, 17, 19, 10, 609);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(371, 201);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(155, 13);
            this.label23.TabIndex = 17;
            this.label23.Text = "Дата сообщ. в ВК об убытии:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 227);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 13);
            this.label24.TabIndex = 19;
            this.label24.Text = "Убыл в:";
            // 
            // mscDateTimePicker5
            // 
            this.mscDateTimePicker5.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsReg, "FALL_DATE", true));
            this.mscDateTimePicker5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mscDateTimePicker5.Location = new System.Drawing.Point(140, 197);
            this.mscDateTimePicker5.MinimumSize = new System.Drawing.Size(83, 20);
            this.mscDateTimePicker5.Name = "mscDateTimePicker5";
            this.mscDateTimePicker5.NullValue = "";
            this.mscDateTimePicker5.ShortYearDelimiter = '\'';
            this.mscDateTimePicker5.Size = new System.Drawing.Size(83, 20);
            this.mscDateTimePicker5.TabIndex = 16;
            this.mscDateTimePicker5.Value = new System.DateTime(2006, 12, 11, 17, 19, 10, 609);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(11, 201);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(129, 13);
            this.label25.TabIndex = 15;
            this.label25.Text = "Снят с воинского учета:";
            // 
            // cbFall33
            // 
            this.cbFall33.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFall33.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFall33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsReg, "FALL33", true));
            this.cbFall33.DataSource = this.bsVK2;
            this.cbFall33.DisplayMember = "TITLE";
            this.cbFall33.FormattingEnabled = true;
            this.cbFall33.Location = new System.Drawing.Point(182, 252);
            this.cbFall33.Name = "cbFall33";
            this.cbFall33.Size = new System.Drawing.Size(427, 21);
            this.cbFall33.TabIndex = 22;
            // 
            // bsVK2
            // 
            this.bsVK2.DataMember = "VW_BOOK_WAR_VKRS";
            this.bsVK2.DataSource = this.dstGeneral1;
            // 
            // dstGeneral1
            // 
            this.dstGeneral1.DataSetName = "dstGeneral";
            this.dstGeneral1.EnforceConstraints = false;
            this.dstGeneral1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsVK1
            // 
            this.bsVK1.DataMember = "VW_BOOK_WAR_VKRS";
            this.bsVK1.DataSource = this.dstGeneral1;
            // 
            // cbReg33
            // 
            this.cbReg33.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbReg33.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbReg33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsReg, "REG33", true));
            this.cbReg33.DataSource = this.bsVK1;
            this.cbReg33.DisplayMember = "TITLE";
            this.cbReg33.FormattingEnabled = true;
            this.cbReg33.Location = new System.Drawing.Point(168, 163);
            this.cbReg33.Name = "cbReg33";
            this.cbReg33.Size = new System.Drawing.Size(441, 21);
            this.cbReg33.TabIndex = 13;
            // 
            // placeEditTextBox1
            // 
            this.placeEditTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.placeEditTextBox1.Database = null;
            this.placeEditTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("PlaceText", this.bsReg, "REG_PLACE", true));
            this.placeEditTextBox1.FocusSelect = false;
            this.placeEditTextBox1.FormTitle = null;
            this.placeEditTextBox1.Location = new System.Drawing.Point(71, 111);
            this.placeEditTextBox1.Name = "placeEditTextBox1";
            this.placeEditTextBox1.PlaceText = null;
            this.placeEditTextBox1.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.placeEditTextBox1.PromptForeColor = System.Drawing.Color.Silver;
            this.placeEditTextBox1.PromptText = "";
            this.placeEditTextBox1.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.placeEditTextBox1.ReadOnly = true;
            this.placeEditTextBox1.Size = new System.Drawing.Size(538, 20);
            this.placeEditTextBox1.TabIndex = 11;
            // 
            // placeEditTextBox2
            // 
            this.placeEditTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.placeEditTextBox2.Database = null;
            this.placeEditTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("PlaceText", this.bsReg, "FALL_PLACE", true));
            this.placeEditTextBox2.FocusSelect = false;
            this.placeEditTextBox2.FormTitle = null;
            this.placeEditTextBox2.Location = new System.Drawing.Point(53, 223);
            this.placeEditTextBox2.Name = "placeEditTextBox2";
            this.placeEditTextBox2.PlaceText = null;
            this.placeEditTextBox2.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.placeEditTextBox2.PromptForeColor = System.Drawing.Color.Silver;
            this.placeEditTextBox2.PromptText = "";
            this.placeEditTextBox2.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.placeEditTextBox2.ReadOnly = true;
            this.placeEditTextBox2.Size = new System.Drawing.Size(556, 20);
            this.placeEditTextBox2.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Примечание:";
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsReg, "REG_PLACE_NOTES", true));
            this.textBox1.Location = new System.Drawing.Point(79, 137);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(530, 20);
            this.textBox1.TabIndex = 24;
            // 
            // fcReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(625, 597);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.placeEditTextBox2);
            this.Controls.Add(this.placeEditTextBox1);
            this.Controls.Add(this.cbFall33);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mscDateTimePicker4);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.mscDateTimePicker5);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.vistaSeparator2);
            this.Controls.Add(this.cbReg33);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mscDateTimePicker3);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.mscDateTimePicker2);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.vlDocArch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vistaSeparator1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fcReg";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "Отметки В/У";
            this.Load += new System.EventHandler(this.fcReg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstReg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVK2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstGeneral1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVK1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private dstReg dstReg1;
        private System.Windows.Forms.BindingSource bsReg;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator1;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel vlDocArch;
        private System.Windows.Forms.ComboBox cbReg33;
        private System.Windows.Forms.Label label2;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker mscDateTimePicker3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker mscDateTimePicker2;
        private System.Windows.Forms.Label label20;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator2;
        private System.Windows.Forms.ComboBox cbFall33;
        private System.Windows.Forms.Label label3;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker mscDateTimePicker4;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker mscDateTimePicker5;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.BindingSource bsVK1;
        private System.Windows.Forms.BindingSource bsVK2;
        private dstGeneral dstGeneral1;
        private IXDARIA.Core.Controls.ixdariaTextBoxPlace placeEditTextBox1;
        private IXDARIA.Core.Controls.ixdariaTextBoxPlace placeEditTextBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
    }
}
