using System.Windows.Forms;
namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    partial class wpShiftOther
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbShiftReason = new System.Windows.Forms.TextBox();
            this.dtpDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbSetFall = new System.Windows.Forms.CheckBox();
            this.tpbPlace = new IXDARIA.Core.Controls.ixdariaTextBoxPlace();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(70, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(358, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Закрытие хозяйства по другим причинам";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(71, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(224, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Для продолжения нажмите кнопку Далее!";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.house_go;
            this.pictureBox1.Location = new System.Drawing.Point(32, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // tbShiftReason
            // 
            this.tbShiftReason.Location = new System.Drawing.Point(74, 128);
            this.tbShiftReason.Name = "tbShiftReason";
            this.tbShiftReason.Size = new System.Drawing.Size(490, 21);
            this.tbShiftReason.TabIndex = 5;
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd.MM.yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(74, 88);
            this.dtpDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullValue = "";
            this.dtpDate.Size = new System.Drawing.Size(83, 21);
            this.dtpDate.TabIndex = 3;
            this.dtpDate.Value = new System.DateTime(2006, 9, 28, 12, 3, 41, 937);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(71, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Дата закрытия:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(71, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Причина закрытия хозяйства:";
            // 
            // cbSetFall
            // 
            this.cbSetFall.AutoSize = true;
            this.cbSetFall.Location = new System.Drawing.Point(74, 173);
            this.cbSetFall.Name = "cbSetFall";
            this.cbSetFall.Size = new System.Drawing.Size(238, 17);
            this.cbSetFall.TabIndex = 6;
            this.cbSetFall.Text = "Установить выбытие у членов хозяйства";
            this.cbSetFall.UseVisualStyleBackColor = true;
            this.cbSetFall.CheckedChanged += new System.EventHandler(this.cbSetFall_CheckedChanged);
            // 
            // tpbPlace
            // 
            this.tpbPlace.BackColor = System.Drawing.SystemColors.Window;
            this.tpbPlace.Database = null;
            this.tpbPlace.FocusSelect = false;
            this.tpbPlace.FormTitle = null;
            this.tpbPlace.Location = new System.Drawing.Point(74, 209);
            this.tpbPlace.Name = "tpbPlace";
            this.tpbPlace.PlaceText = null;
            this.tpbPlace.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tpbPlace.PromptForeColor = System.Drawing.Color.Silver;
            this.tpbPlace.PromptText = "";
            this.tpbPlace.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tpbPlace.ReadOnly = true;
            this.tpbPlace.Size = new System.Drawing.Size(490, 21);
            this.tpbPlace.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(71, 193);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(177, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Место убытия членов хозяйства:";
            // 
            // wpShiftOther
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(570, 500);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tpbPlace);
            this.Controls.Add(this.cbSetFall);
            this.Controls.Add(this.tbShiftReason);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "wpShiftOther";
            this.Text = "Другие причины";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox tbShiftReason;
        public IXDARIA.Core.Controls.ixdariaDateTimePicker dtpDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbSetFall;
        private IXDARIA.Core.Controls.ixdariaTextBoxPlace tpbPlace;
        private Label label5;
    }
}
