namespace IXDARIA.SysaVio.PKniga.Search.Persons
{
    partial class PersonPenPriv
    {
        private System.ComponentModel.IContainer components = null;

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
            this.dtpServTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cboxServices = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpServFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.btl = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.clbPriv = new System.Windows.Forms.CheckedListBox();
            this.dtpPenTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboxPension = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpPenFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dtpServTo
            // 
            this.dtpServTo.CustomFormat = "dd.MM.yyyy";
            this.dtpServTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpServTo.Location = new System.Drawing.Point(252, 97);
            this.dtpServTo.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpServTo.Name = "dtpServTo";
            this.dtpServTo.NullValue = "";
            this.dtpServTo.Size = new System.Drawing.Size(83, 20);
            this.dtpServTo.TabIndex = 91;
            this.dtpServTo.Value = new System.DateTime(2006, 11, 10, 11, 23, 58, 843);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(233, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 13);
            this.label9.TabIndex = 90;
            this.label9.Text = "по";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 101);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(123, 13);
            this.label10.TabIndex = 88;
            this.label10.Text = "Дата оказания услуги:";
            // 
            // cboxServices
            // 
            this.cboxServices.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxServices.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxServices.FormattingEnabled = true;
            this.cboxServices.Location = new System.Drawing.Point(71, 70);
            this.cboxServices.Name = "cboxServices";
            this.cboxServices.Size = new System.Drawing.Size(264, 21);
            this.cboxServices.TabIndex = 87;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 13);
            this.label11.TabIndex = 86;
            this.label11.Text = "Вид услуги:";
            // 
            // dtpServFrom
            // 
            this.dtpServFrom.CustomFormat = "dd.MM.yyyy";
            this.dtpServFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpServFrom.Location = new System.Drawing.Point(150, 97);
            this.dtpServFrom.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpServFrom.Name = "dtpServFrom";
            this.dtpServFrom.NullValue = "";
            this.dtpServFrom.Size = new System.Drawing.Size(83, 20);
            this.dtpServFrom.TabIndex = 89;
            this.dtpServFrom.Value = new System.DateTime(2006, 11, 10, 11, 23, 58, 843);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(442, 121);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 85;
            this.label8.Text = "Логика";
            // 
            // btl
            // 
            this.btl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btl.AutoSize = true;
            this.btl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.btl.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btl.Location = new System.Drawing.Point(485, 119);
            this.btl.Name = "btl";
            this.btl.Size = new System.Drawing.Size(36, 16);
            this.btl.TabIndex = 84;
            this.btl.TabStop = true;
            this.btl.Tag = "and";
            this.btl.Text = "[ И ]";
            this.btl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btl_LinkClicked);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(341, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 83;
            this.label7.Text = "Вид льготы:";
            // 
            // clbPriv
            // 
            this.clbPriv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clbPriv.CheckOnClick = true;
            this.clbPriv.FormattingEnabled = true;
            this.clbPriv.Location = new System.Drawing.Point(341, 16);
            this.clbPriv.Name = "clbPriv";
            this.clbPriv.Size = new System.Drawing.Size(267, 94);
            this.clbPriv.TabIndex = 82;
            // 
            // dtpPenTo
            // 
            this.dtpPenTo.CustomFormat = "dd.MM.yyyy";
            this.dtpPenTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPenTo.Location = new System.Drawing.Point(252, 43);
            this.dtpPenTo.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpPenTo.Name = "dtpPenTo";
            this.dtpPenTo.NullValue = "";
            this.dtpPenTo.Size = new System.Drawing.Size(83, 20);
            this.dtpPenTo.TabIndex = 81;
            this.dtpPenTo.Value = new System.DateTime(2006, 11, 10, 11, 23, 58, 843);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(233, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 80;
            this.label6.Text = "по";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 13);
            this.label4.TabIndex = 77;
            this.label4.Text = "Дата выхода на пенсию:";
            // 
            // cboxPension
            // 
            this.cboxPension.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxPension.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxPension.FormattingEnabled = true;
            this.cboxPension.Location = new System.Drawing.Point(71, 16);
            this.cboxPension.Name = "cboxPension";
            this.cboxPension.Size = new System.Drawing.Size(264, 21);
            this.cboxPension.TabIndex = 76;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 75;
            this.label3.Text = "Вид пенсии:";
            // 
            // dtpPenFrom
            // 
            this.dtpPenFrom.CustomFormat = "dd.MM.yyyy";
            this.dtpPenFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPenFrom.Location = new System.Drawing.Point(150, 43);
            this.dtpPenFrom.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpPenFrom.Name = "dtpPenFrom";
            this.dtpPenFrom.NullValue = "";
            this.dtpPenFrom.Size = new System.Drawing.Size(83, 20);
            this.dtpPenFrom.TabIndex = 79;
            this.dtpPenFrom.Value = new System.DateTime(2006, 11, 10, 11, 23, 58, 843);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(138, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 78;
            this.label5.Text = "с";
            // 
            // PersonPenPriv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtpServTo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboxServices);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dtpServFrom);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btl);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.clbPriv);
            this.Controls.Add(this.dtpPenTo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboxPension);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpPenFrom);
            this.Controls.Add(this.label5);
            this.Name = "PersonPenPriv";
            this.Size = new System.Drawing.Size(630, 502);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpServTo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxServices;
        private System.Windows.Forms.Label label11;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpServFrom;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.LinkLabel btl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckedListBox clbPriv;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpPenTo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxPension;
        private System.Windows.Forms.Label label3;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpPenFrom;
        private System.Windows.Forms.Label label5;
    }
}
