namespace IXDARIA.SysaVio.Reports.ВУ.Справки
{
    partial class fmNotice
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private IXDARIA.Core.Controls.ixdariaDateTimePicker mscArriveDateTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbComRank;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbComFio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbVKAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker mscNoticeDate;
        private System.Windows.Forms.TextBox tbNoticeFIO;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbNoticePost;
        private System.Windows.Forms.Label label8;
        private IXDARIA.Core.Controls.ixdariaButton btOK;
        private IXDARIA.Core.Controls.ixdariaButton btCancel;
        private System.Windows.Forms.Label label9;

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
            this.mscArriveDateTime = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbComRank = new System.Windows.Forms.ComboBox();
            this.bsRanks = new System.Windows.Forms.BindingSource(this.components);
            this.dst = new IXDARIA.SysaVio.Reports.ВУ.Справки.dstNotice();
            this.label3 = new System.Windows.Forms.Label();
            this.tbComFio = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbVKAddress = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mscNoticeDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.tbNoticeFIO = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbNoticePost = new System.Windows.Forms.ComboBox();
            this.bsPosts = new System.Windows.Forms.BindingSource(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.btOK = new IXDARIA.Core.Controls.ixdariaButton();
            this.btCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.label9 = new System.Windows.Forms.Label();
            this.bsVK = new System.Windows.Forms.BindingSource(this.components);
            this.cbVK = new System.Windows.Forms.ComboBox();
            this.bsVK2 = new System.Windows.Forms.BindingSource(this.components);
            this.cbVK2 = new System.Windows.Forms.ComboBox();
            this.cbOfficer = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsRanks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVK2)).BeginInit();
            this.SuspendLayout();
            // 
            // mscArriveDateTime
            // 
            this.mscArriveDateTime.CustomFormat = "dd.MM.yyyy";
            this.mscArriveDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mscArriveDateTime.Location = new System.Drawing.Point(77, 7);
            this.mscArriveDateTime.MinimumSize = new System.Drawing.Size(83, 20);
            this.mscArriveDateTime.Name = "mscArriveDateTime";
            this.mscArriveDateTime.NullValue = "";
            this.mscArriveDateTime.Size = new System.Drawing.Size(117, 20);
            this.mscArriveDateTime.TabIndex = 1;
            this.mscArriveDateTime.Value = new System.DateTime(2008, 9, 9, 23, 30, 5, 608);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дата явки:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Звание комиссара:";
            // 
            // cbComRank
            // 
            this.cbComRank.DataSource = this.bsRanks;
            this.cbComRank.DisplayMember = "TITLE";
            this.cbComRank.FormattingEnabled = true;
            this.cbComRank.Location = new System.Drawing.Point(11, 208);
            this.cbComRank.Name = "cbComRank";
            this.cbComRank.Size = new System.Drawing.Size(201, 21);
            this.cbComRank.TabIndex = 11;
            this.cbComRank.ValueMember = "ID";
            // 
            // bsRanks
            // 
            this.bsRanks.DataMember = "WAR_RANKS";
            this.bsRanks.DataSource = this.dst;
            // 
            // dst
            // 
            this.dst.DataSetName = "dstNotice";
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "ФИО комиссара:";
            // 
            // tbComFio
            // 
            this.tbComFio.Location = new System.Drawing.Point(11, 169);
            this.tbComFio.Name = "tbComFio";
            this.tbComFio.Size = new System.Drawing.Size(461, 20);
            this.tbComFio.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "ВК района:";
            // 
            // tbVKAddress
            // 
            this.tbVKAddress.Location = new System.Drawing.Point(11, 91);
            this.tbVKAddress.Name = "tbVKAddress";
            this.tbVKAddress.Size = new System.Drawing.Size(461, 20);
            this.tbVKAddress.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Адрес ВК:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 232);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Дата оповещения:";
            // 
            // mscNoticeDate
            // 
            this.mscNoticeDate.CustomFormat = "dd.MM.yyyy";
            this.mscNoticeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mscNoticeDate.Location = new System.Drawing.Point(11, 255);
            this.mscNoticeDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.mscNoticeDate.Name = "mscNoticeDate";
            this.mscNoticeDate.NullValue = "";
            this.mscNoticeDate.Size = new System.Drawing.Size(115, 20);
            this.mscNoticeDate.TabIndex = 13;
            this.mscNoticeDate.Value = new System.DateTime(2008, 9, 9, 23, 30, 5, 608);
            // 
            // tbNoticeFIO
            // 
            this.tbNoticeFIO.Location = new System.Drawing.Point(11, 310);
            this.tbNoticeFIO.Name = "tbNoticeFIO";
            this.tbNoticeFIO.Size = new System.Drawing.Size(461, 20);
            this.tbNoticeFIO.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 294);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "ФИО оповестившего:";
            // 
            // cbNoticePost
            // 
            this.cbNoticePost.DataSource = this.bsPosts;
            this.cbNoticePost.DisplayMember = "TITLE";
            this.cbNoticePost.FormattingEnabled = true;
            this.cbNoticePost.Location = new System.Drawing.Point(132, 254);
            this.cbNoticePost.Name = "cbNoticePost";
            this.cbNoticePost.Size = new System.Drawing.Size(340, 21);
            this.cbNoticePost.TabIndex = 15;
            this.cbNoticePost.ValueMember = "ID";
            // 
            // bsPosts
            // 
            this.bsPosts.DataMember = "WAR_POSTS";
            this.bsPosts.DataSource = this.dst;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(129, 232);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(149, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Должность оповестившего:";
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(152, 336);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 19;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(233, 336);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 20;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 114);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Комиссар ВК района:";
            // 
            // bsVK
            // 
            this.bsVK.DataMember = "WAR_VK";
            this.bsVK.DataSource = this.dst;
            // 
            // cbVK
            // 
            this.cbVK.DataSource = this.bsVK;
            this.cbVK.DisplayMember = "TITLE";
            this.cbVK.FormattingEnabled = true;
            this.cbVK.Location = new System.Drawing.Point(12, 52);
            this.cbVK.Name = "cbVK";
            this.cbVK.Size = new System.Drawing.Size(460, 21);
            this.cbVK.TabIndex = 3;
            // 
            // bsVK2
            // 
            this.bsVK2.DataMember = "WAR_VK";
            this.bsVK2.DataSource = this.dst;
            // 
            // cbVK2
            // 
            this.cbVK2.DataSource = this.bsVK2;
            this.cbVK2.DisplayMember = "TITLE";
            this.cbVK2.FormattingEnabled = true;
            this.cbVK2.Location = new System.Drawing.Point(11, 130);
            this.cbVK2.Name = "cbVK2";
            this.cbVK2.Size = new System.Drawing.Size(460, 21);
            this.cbVK2.TabIndex = 7;
            // 
            // cbOfficer
            // 
            this.cbOfficer.AutoSize = true;
            this.cbOfficer.Location = new System.Drawing.Point(279, 231);
            this.cbOfficer.Name = "cbOfficer";
            this.cbOfficer.Size = new System.Drawing.Size(148, 17);
            this.cbOfficer.TabIndex = 16;
            this.cbOfficer.Text = "Офицерская должность";
            this.cbOfficer.UseVisualStyleBackColor = true;
            this.cbOfficer.CheckedChanged += new System.EventHandler(this.cbOfficer_CheckedChanged);
            // 
            // fmNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(488, 369);
            this.Controls.Add(this.cbOfficer);
            this.Controls.Add(this.cbVK2);
            this.Controls.Add(this.cbVK);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.tbNoticeFIO);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbNoticePost);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mscNoticeDate);
            this.Controls.Add(this.tbVKAddress);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbComFio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbComRank);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mscArriveDateTime);
            this.Name = "fmNotice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Повестка";
            this.Shown += new System.EventHandler(this.fmNotice_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bsRanks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVK2)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bsRanks.Sort = "TITLE";
            this.bsPosts.Sort = "TITLE";
            this.bsVK.Sort = "TITLE";
            this.bsVK2.Sort = "TITLE";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsVK;
        private System.Windows.Forms.BindingSource bsRanks;
        private System.Windows.Forms.BindingSource bsPosts;
        private System.Windows.Forms.ComboBox cbVK;
        private System.Windows.Forms.BindingSource bsVK2;
        private System.Windows.Forms.ComboBox cbVK2;
        private System.Windows.Forms.CheckBox cbOfficer;
        private dstNotice dst;

    }
}
