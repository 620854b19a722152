namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    partial class fmArchiveRegEdit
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
            this.ixdariaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.petbFallWhere = new IXDARIA.Core.Controls.ixdariaTextBoxPlace();
            this.petbRegFrom = new IXDARIA.Core.Controls.ixdariaTextBoxPlace();
            this.atbRegAddr = new IXDARIA.Core.Controls.ixdariaTextBoxAddress();
            this.label27 = new System.Windows.Forms.Label();
            this.cboxFallBase = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.dtpFallDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.lblFall = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cboxRegBase = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.lblRegTo = new System.Windows.Forms.Label();
            this.dtpRegTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.dtpRegFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.pnDeparture = new System.Windows.Forms.Panel();
            this.pnDeparture.SuspendLayout();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            ((System.Windows.Forms.Control)(this.separatorLine1)).Location = new System.Drawing.Point(6, 223);
            ((System.Windows.Forms.Control)(this.separatorLine1)).Size = new System.Drawing.Size(614, 2);
            // 
            // btOk
            // 
            ((System.Windows.Forms.Control)(this.btOk)).Location = new System.Drawing.Point(235, 231);
            // 
            // btCancel
            // 
            ((System.Windows.Forms.Control)(this.btCancel)).Location = new System.Drawing.Point(316, 231);
            // 
            // ixdariaHeaderPanel1
            // 
            ((System.Windows.Forms.Control)(this.ixdariaHeaderPanel1)).BackColor = System.Drawing.Color.White;
            this.ixdariaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.ixdariaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ixdariaHeaderPanel1.CommentText = "";
            ((System.Windows.Forms.Control)(this.ixdariaHeaderPanel1)).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)(this.ixdariaHeaderPanel1)).Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            ((System.Windows.Forms.Control)(this.ixdariaHeaderPanel1)).ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            ((System.Windows.Forms.Control)(this.ixdariaHeaderPanel1)).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)(this.ixdariaHeaderPanel1)).Name = "ixdariaHeaderPanel1";
            ((System.Windows.Forms.Control)(this.ixdariaHeaderPanel1)).Size = new System.Drawing.Size(620, 27);
            ((System.Windows.Forms.Control)(this.ixdariaHeaderPanel1)).TabIndex = 3;
            ((System.Windows.Forms.Control)(this.ixdariaHeaderPanel1)).Text = "Редактирование архива регистрации";
            // 
            // petbFallWhere
            // 
            ((System.Windows.Forms.Control)(this.petbFallWhere)).BackColor = System.Drawing.SystemColors.Window;
            this.petbFallWhere.Database = null;
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.petbFallWhere)).FocusSelect = false;
            this.petbFallWhere.FormTitle = null;
            ((System.Windows.Forms.Control)(this.petbFallWhere)).Location = new System.Drawing.Point(57, 49);
            ((System.Windows.Forms.Control)(this.petbFallWhere)).Name = "petbFallWhere";
            this.petbFallWhere.PlaceText = null;
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.petbFallWhere)).PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.petbFallWhere)).PromptForeColor = System.Drawing.Color.Silver;
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.petbFallWhere)).PromptText = "";
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.petbFallWhere)).PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((System.Windows.Forms.TextBoxBase)(this.petbFallWhere)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.petbFallWhere)).Size = new System.Drawing.Size(563, 21);
            ((System.Windows.Forms.Control)(this.petbFallWhere)).TabIndex = 40;
            // 
            // petbRegFrom
            // 
            ((System.Windows.Forms.Control)(this.petbRegFrom)).BackColor = System.Drawing.SystemColors.Window;
            this.petbRegFrom.Database = null;
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.petbRegFrom)).FocusSelect = false;
            this.petbRegFrom.FormTitle = null;
            ((System.Windows.Forms.Control)(this.petbRegFrom)).Location = new System.Drawing.Point(57, 106);
            ((System.Windows.Forms.Control)(this.petbRegFrom)).Name = "petbRegFrom";
            this.petbRegFrom.PlaceText = null;
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.petbRegFrom)).PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.petbRegFrom)).PromptForeColor = System.Drawing.Color.Silver;
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.petbRegFrom)).PromptText = "";
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.petbRegFrom)).PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((System.Windows.Forms.TextBoxBase)(this.petbRegFrom)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.petbRegFrom)).Size = new System.Drawing.Size(563, 21);
            ((System.Windows.Forms.Control)(this.petbRegFrom)).TabIndex = 33;
            // 
            // atbRegAddr
            // 
            ((System.Windows.Forms.Control)(this.atbRegAddr)).BackColor = System.Drawing.SystemColors.Window;
            this.atbRegAddr.Database = null;
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.atbRegAddr)).FocusSelect = false;
            this.atbRegAddr.ID = null;
            ((System.Windows.Forms.Control)(this.atbRegAddr)).Location = new System.Drawing.Point(57, 79);
            ((System.Windows.Forms.Control)(this.atbRegAddr)).Name = "atbRegAddr";
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.atbRegAddr)).PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.atbRegAddr)).PromptForeColor = System.Drawing.Color.Silver;
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.atbRegAddr)).PromptText = "";
            ((IXDARIA.Core.Controls.ixdariaTextBoxButtons)(this.atbRegAddr)).PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((System.Windows.Forms.TextBoxBase)(this.atbRegAddr)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.atbRegAddr)).Size = new System.Drawing.Size(563, 21);
            this.atbRegAddr.StartID = null;
            ((System.Windows.Forms.Control)(this.atbRegAddr)).TabIndex = 29;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(20, 53);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(37, 13);
            this.label27.TabIndex = 39;
            this.label27.Text = "Куда:";
            // 
            // cboxFallBase
            // 
            this.cboxFallBase.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxFallBase.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxFallBase.DisplayMember = "BOOK_FALLS.TITLE";
            this.cboxFallBase.FormattingEnabled = true;
            ((System.Windows.Forms.Control)(this.cboxFallBase)).Location = new System.Drawing.Point(254, 21);
            ((System.Windows.Forms.Control)(this.cboxFallBase)).Name = "cboxFallBase";
            ((System.Windows.Forms.Control)(this.cboxFallBase)).Size = new System.Drawing.Size(366, 21);
            ((System.Windows.Forms.Control)(this.cboxFallBase)).TabIndex = 38;
            this.cboxFallBase.ValueMember = "BOOK_FALLS.ID";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(180, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(66, 13);
            this.label25.TabIndex = 37;
            this.label25.Text = "Основание:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label26.Location = new System.Drawing.Point(7, 26);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(84, 13);
            this.label26.TabIndex = 35;
            this.label26.Text = "Дата выбытия:";
            // 
            // dtpFallDate
            // 
            ((System.Windows.Forms.Control)(this.dtpFallDate)).CausesValidation = false;
            this.dtpFallDate.CustomFormat = "dd.MM.yyyy";
            ((System.Windows.Forms.Control)(this.dtpFallDate)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtpFallDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            ((System.Windows.Forms.Control)(this.dtpFallDate)).Location = new System.Drawing.Point(91, 22);
            this.dtpFallDate.MinimumSize = new System.Drawing.Size(83, 20);
            ((System.Windows.Forms.Control)(this.dtpFallDate)).Name = "dtpFallDate";
            this.dtpFallDate.NullValue = "";
            this.dtpFallDate.ShortYearDelimiter = '%';
            ((System.Windows.Forms.Control)(this.dtpFallDate)).Size = new System.Drawing.Size(83, 20);
            ((System.Windows.Forms.Control)(this.dtpFallDate)).TabIndex = 36;
            this.dtpFallDate.Value = new System.DateTime(2009, 2, 20, 12, 35, 52, 915);
            // 
            // lblFall
            // 
            this.lblFall.AutoSize = true;
            this.lblFall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblFall.Location = new System.Drawing.Point(6, 0);
            this.lblFall.Name = "lblFall";
            this.lblFall.Size = new System.Drawing.Size(64, 13);
            this.lblFall.TabIndex = 34;
            this.lblFall.Text = "Выбытие:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 110);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 13);
            this.label23.TabIndex = 32;
            this.label23.Text = "Откуда:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(16, 83);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 13);
            this.label22.TabIndex = 28;
            this.label22.Text = "Адрес:";
            // 
            // cboxRegBase
            // 
            this.cboxRegBase.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxRegBase.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxRegBase.DisplayMember = "BOOK_NEWCOMERS.TITLE";
            this.cboxRegBase.FormattingEnabled = true;
            ((System.Windows.Forms.Control)(this.cboxRegBase)).Location = new System.Drawing.Point(394, 52);
            ((System.Windows.Forms.Control)(this.cboxRegBase)).Name = "cboxRegBase";
            ((System.Windows.Forms.Control)(this.cboxRegBase)).Size = new System.Drawing.Size(226, 21);
            ((System.Windows.Forms.Control)(this.cboxRegBase)).TabIndex = 27;
            this.cboxRegBase.ValueMember = "BOOK_NEWCOMERS.ID";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(320, 55);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 13);
            this.label21.TabIndex = 26;
            this.label21.Text = "Основание:";
            // 
            // lblRegTo
            // 
            this.lblRegTo.AutoSize = true;
            this.lblRegTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblRegTo.Location = new System.Drawing.Point(208, 57);
            this.lblRegTo.Name = "lblRegTo";
            this.lblRegTo.Size = new System.Drawing.Size(19, 13);
            this.lblRegTo.TabIndex = 24;
            this.lblRegTo.Text = "по";
            // 
            // dtpRegTo
            // 
            ((System.Windows.Forms.Control)(this.dtpRegTo)).CausesValidation = false;
            this.dtpRegTo.CustomFormat = "dd.MM.yyyy";
            ((System.Windows.Forms.Control)(this.dtpRegTo)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtpRegTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            ((System.Windows.Forms.Control)(this.dtpRegTo)).Location = new System.Drawing.Point(231, 53);
            this.dtpRegTo.MinimumSize = new System.Drawing.Size(83, 20);
            ((System.Windows.Forms.Control)(this.dtpRegTo)).Name = "dtpRegTo";
            this.dtpRegTo.NullValue = "";
            this.dtpRegTo.ShortYearDelimiter = '%';
            ((System.Windows.Forms.Control)(this.dtpRegTo)).Size = new System.Drawing.Size(83, 20);
            ((System.Windows.Forms.Control)(this.dtpRegTo)).TabIndex = 25;
            this.dtpRegTo.Value = new System.DateTime(2009, 2, 20, 12, 35, 52, 915);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(7, 57);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(112, 13);
            this.label19.TabIndex = 22;
            this.label19.Text = "Дата регистрации: с";
            // 
            // dtpRegFrom
            // 
            ((System.Windows.Forms.Control)(this.dtpRegFrom)).CausesValidation = false;
            this.dtpRegFrom.CustomFormat = "dd.MM.yyyy";
            ((System.Windows.Forms.Control)(this.dtpRegFrom)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtpRegFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            ((System.Windows.Forms.Control)(this.dtpRegFrom)).Location = new System.Drawing.Point(119, 53);
            this.dtpRegFrom.MinimumSize = new System.Drawing.Size(83, 20);
            ((System.Windows.Forms.Control)(this.dtpRegFrom)).Name = "dtpRegFrom";
            this.dtpRegFrom.NullValue = "";
            this.dtpRegFrom.ShortYearDelimiter = '%';
            ((System.Windows.Forms.Control)(this.dtpRegFrom)).Size = new System.Drawing.Size(83, 20);
            ((System.Windows.Forms.Control)(this.dtpRegFrom)).TabIndex = 23;
            this.dtpRegFrom.Value = new System.DateTime(2009, 2, 20, 12, 35, 52, 915);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label18.Location = new System.Drawing.Point(6, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 13);
            this.label18.TabIndex = 21;
            this.label18.Text = "Прибытие:";
            // 
            // pnDeparture
            // 
            this.pnDeparture.Controls.Add(this.lblFall);
            this.pnDeparture.Controls.Add(this.petbFallWhere);
            this.pnDeparture.Controls.Add(this.cboxFallBase);
            this.pnDeparture.Controls.Add(this.dtpFallDate);
            this.pnDeparture.Controls.Add(this.label26);
            this.pnDeparture.Controls.Add(this.label27);
            this.pnDeparture.Controls.Add(this.label25);
            this.pnDeparture.Location = new System.Drawing.Point(0, 140);
            this.pnDeparture.Name = "pnDeparture";
            this.pnDeparture.Size = new System.Drawing.Size(625, 77);
            this.pnDeparture.TabIndex = 41;
            // 
            // fmArchiveRegEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(626, 260);
            this.Controls.Add(this.pnDeparture);
            this.Controls.Add(this.petbRegFrom);
            this.Controls.Add(this.atbRegAddr);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.cboxRegBase);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.lblRegTo);
            this.Controls.Add(this.dtpRegTo);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.dtpRegFrom);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.ixdariaHeaderPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmArchiveRegEdit";
            this.Text = "Редактирование архива регистрации";
            this.Controls.SetChildIndex(this.ixdariaHeaderPanel1, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.dtpRegFrom, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.dtpRegTo, 0);
            this.Controls.SetChildIndex(this.lblRegTo, 0);
            this.Controls.SetChildIndex(this.label21, 0);
            this.Controls.SetChildIndex(this.cboxRegBase, 0);
            this.Controls.SetChildIndex(this.label22, 0);
            this.Controls.SetChildIndex(this.label23, 0);
            this.Controls.SetChildIndex(this.atbRegAddr, 0);
            this.Controls.SetChildIndex(this.petbRegFrom, 0);
            this.Controls.SetChildIndex(this.pnDeparture, 0);
            this.pnDeparture.ResumeLayout(false);
            this.pnDeparture.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IXDARIA.Core.Controls.ixdariaHeaderPanel ixdariaHeaderPanel1;
        private IXDARIA.Core.Controls.ixdariaTextBoxPlace petbFallWhere;
        private IXDARIA.Core.Controls.ixdariaTextBoxPlace petbRegFrom;
        private IXDARIA.Core.Controls.ixdariaTextBoxAddress atbRegAddr;
        private System.Windows.Forms.Label label27;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxFallBase;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpFallDate;
        private System.Windows.Forms.Label lblFall;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxRegBase;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblRegTo;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpRegTo;
        private System.Windows.Forms.Label label19;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpRegFrom;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel pnDeparture;
    }
}
