namespace IXDARIA.Search.Cards.MP.Shared
{
    partial class GeneralCard
    {
        /// <summary> 
        /// Требуется переменная конструктора.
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbRegistryEquals = new IXDARIA.Core.Search.SelectComboBox();
            this.tbRegistry = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbInvEquals = new IXDARIA.Core.Search.SelectComboBox();
            this.tbInv = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbOkofEquals = new IXDARIA.Core.Search.SelectComboBox();
            this.tbOkof = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbBalance = new IXDARIA.Core.Search.SelectComboBox();
            this.tbBalanceBegin = new System.Windows.Forms.TextBox();
            this.tbBalanceEnd = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbMunicipal = new IXDARIA.Core.Search.SelectComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbTypeEquals = new IXDARIA.Core.Search.SelectComboBox();
            this.lbType = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Реестровый номер";
            // 
            // cbRegistryEquals
            // 
            this.cbRegistryEquals.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbRegistryEquals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegistryEquals.FormattingEnabled = true;
            this.cbRegistryEquals.Items.AddRange(new object[] {
            "<не задано>",
            "равен",
            "начинается с",
            "заканчивается на",
            "содержит",
            "пустой",
            "не пустой"});
            this.cbRegistryEquals.Location = new System.Drawing.Point(134, 3);
            this.cbRegistryEquals.Name = "cbRegistryEquals";
            this.cbRegistryEquals.Size = new System.Drawing.Size(114, 21);
            this.cbRegistryEquals.TabIndex = 1;
            this.cbRegistryEquals.SelectedIndexChanged += new System.EventHandler(this.cbRegistryEquals_SelectedIndexChanged);
            // 
            // tbRegistry
            // 
            this.tbRegistry.Location = new System.Drawing.Point(254, 3);
            this.tbRegistry.MinimumSize = new System.Drawing.Size(135, 4);
            this.tbRegistry.Name = "tbRegistry";
            this.tbRegistry.Size = new System.Drawing.Size(186, 20);
            this.tbRegistry.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Инвентарный номер";
            // 
            // cbInvEquals
            // 
            this.cbInvEquals.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbInvEquals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInvEquals.FormattingEnabled = true;
            this.cbInvEquals.Items.AddRange(new object[] {
            "<не задано>",
            "равен",
            "начинается с",
            "заканчивается на",
            "содержит",
            "пустой",
            "не пустой"});
            this.cbInvEquals.Location = new System.Drawing.Point(134, 29);
            this.cbInvEquals.Name = "cbInvEquals";
            this.cbInvEquals.Size = new System.Drawing.Size(114, 21);
            this.cbInvEquals.TabIndex = 4;
            this.cbInvEquals.SelectedIndexChanged += new System.EventHandler(this.cbInvEquals_SelectedIndexChanged);
            // 
            // tbInv
            // 
            this.tbInv.Location = new System.Drawing.Point(254, 29);
            this.tbInv.MinimumSize = new System.Drawing.Size(135, 4);
            this.tbInv.Name = "tbInv";
            this.tbInv.Size = new System.Drawing.Size(186, 20);
            this.tbInv.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(87, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "ОКОФ";
            // 
            // cbOkofEquals
            // 
            this.cbOkofEquals.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbOkofEquals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkofEquals.FormattingEnabled = true;
            this.cbOkofEquals.Items.AddRange(new object[] {
            "<не задано>",
            "равен",
            "начинается с",
            "заканчивается на",
            "содержит",
            "пустой",
            "не пустой"});
            this.cbOkofEquals.Location = new System.Drawing.Point(134, 55);
            this.cbOkofEquals.Name = "cbOkofEquals";
            this.cbOkofEquals.Size = new System.Drawing.Size(114, 21);
            this.cbOkofEquals.TabIndex = 7;
            this.cbOkofEquals.SelectedIndexChanged += new System.EventHandler(this.cbOkofEquals_SelectedIndexChanged);
            // 
            // tbOkof
            // 
            this.tbOkof.Location = new System.Drawing.Point(254, 55);
            this.tbOkof.MinimumSize = new System.Drawing.Size(135, 4);
            this.tbOkof.Name = "tbOkof";
            this.tbOkof.Size = new System.Drawing.Size(186, 20);
            this.tbOkof.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Балансовая стоимость";
            // 
            // cbBalance
            // 
            this.cbBalance.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBalance.FormattingEnabled = true;
            this.cbBalance.Items.AddRange(new object[] {
            "<не задано>",
            "равна",
            "между",
            "пустая",
            "не пустая"});
            this.cbBalance.Location = new System.Drawing.Point(134, 81);
            this.cbBalance.Name = "cbBalance";
            this.cbBalance.Size = new System.Drawing.Size(114, 21);
            this.cbBalance.TabIndex = 10;
            this.cbBalance.SelectedIndexChanged += new System.EventHandler(this.cbBalance_SelectedIndexChanged);
            // 
            // tbBalanceBegin
            // 
            this.tbBalanceBegin.Location = new System.Drawing.Point(254, 81);
            this.tbBalanceBegin.Name = "tbBalanceBegin";
            this.tbBalanceBegin.Size = new System.Drawing.Size(89, 20);
            this.tbBalanceBegin.TabIndex = 11;
            // 
            // tbBalanceEnd
            // 
            this.tbBalanceEnd.Location = new System.Drawing.Point(349, 81);
            this.tbBalanceEnd.Name = "tbBalanceEnd";
            this.tbBalanceEnd.Size = new System.Drawing.Size(91, 20);
            this.tbBalanceEnd.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(62, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Имущество";
            // 
            // cbMunicipal
            // 
            this.cbMunicipal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbMunicipal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMunicipal.FormattingEnabled = true;
            this.cbMunicipal.Items.AddRange(new object[] {
            "<не задано>",
            "муниципальное",
            "не муниципальное"});
            this.cbMunicipal.Location = new System.Drawing.Point(134, 108);
            this.cbMunicipal.Name = "cbMunicipal";
            this.cbMunicipal.Size = new System.Drawing.Size(114, 21);
            this.cbMunicipal.TabIndex = 14;
            this.cbMunicipal.SelectedIndexChanged += new System.EventHandler(this.cbBalance_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(57, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Тип объекта";
            // 
            // cbTypeEquals
            // 
            this.cbTypeEquals.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTypeEquals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypeEquals.FormattingEnabled = true;
            this.cbTypeEquals.Items.AddRange(new object[] {
            "<не задано>",
            "из списка"});
            this.cbTypeEquals.Location = new System.Drawing.Point(134, 135);
            this.cbTypeEquals.Name = "cbTypeEquals";
            this.cbTypeEquals.Size = new System.Drawing.Size(114, 21);
            this.cbTypeEquals.TabIndex = 14;
            this.cbTypeEquals.SelectedIndexChanged += new System.EventHandler(this.cbTypeEquals_SelectedIndexChanged);
            // 
            // lbType
            // 
            this.lbType.CheckOnClick = true;
            this.lbType.FormattingEnabled = true;
            this.lbType.Location = new System.Drawing.Point(254, 135);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(186, 109);
            this.lbType.TabIndex = 15;
            // 
            // GeneralCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.tbBalanceEnd);
            this.Controls.Add(this.tbBalanceBegin);
            this.Controls.Add(this.cbTypeEquals);
            this.Controls.Add(this.cbMunicipal);
            this.Controls.Add(this.cbBalance);
            this.Controls.Add(this.tbOkof);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbOkofEquals);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbInv);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbInvEquals);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbRegistry);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbRegistryEquals);
            this.Controls.Add(this.label1);
            this.Name = "GeneralCard";
            this.Size = new System.Drawing.Size(548, 342);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Search.SelectComboBox cbRegistryEquals;
        private System.Windows.Forms.TextBox tbRegistry;
        private System.Windows.Forms.Label label2;
        private IXDARIA.Core.Search.SelectComboBox cbInvEquals;
        private System.Windows.Forms.TextBox tbInv;
        private System.Windows.Forms.Label label3;
        private IXDARIA.Core.Search.SelectComboBox cbOkofEquals;
        private System.Windows.Forms.TextBox tbOkof;
        private System.Windows.Forms.Label label4;
        private IXDARIA.Core.Search.SelectComboBox cbBalance;
        private System.Windows.Forms.TextBox tbBalanceBegin;
        private System.Windows.Forms.TextBox tbBalanceEnd;
        private System.Windows.Forms.Label label5;
        private IXDARIA.Core.Search.SelectComboBox cbMunicipal;
        private System.Windows.Forms.Label label6;
        private IXDARIA.Core.Search.SelectComboBox cbTypeEquals;
        private System.Windows.Forms.CheckedListBox lbType;
    }
}
