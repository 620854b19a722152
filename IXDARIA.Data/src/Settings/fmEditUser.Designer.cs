namespace IXDARIA.Data.Settings
{
    partial class fmEditUser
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
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.tbConfirmPswd = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbAnswer = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboxQuestion = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbFio = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.clb = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 291);
            this.separatorLine1.Size = new System.Drawing.Size(608, 2);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(232, 299);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(313, 299);
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Введите или отредактируйте логин, пароль, фио пользователя...";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(614, 40);
            this.vistaHeaderPanel1.TabIndex = 3;
            this.vistaHeaderPanel1.Text = "Редактирование параметров пользователя";
            // 
            // tbConfirmPswd
            // 
            this.tbConfirmPswd.Location = new System.Drawing.Point(9, 143);
            this.tbConfirmPswd.Name = "tbConfirmPswd";
            this.tbConfirmPswd.Size = new System.Drawing.Size(325, 20);
            this.tbConfirmPswd.TabIndex = 19;
            this.tbConfirmPswd.UseSystemPasswordChar = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 127);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Подтверждение пароля:";
            // 
            // tbAnswer
            // 
            this.tbAnswer.Location = new System.Drawing.Point(9, 263);
            this.tbAnswer.Name = "tbAnswer";
            this.tbAnswer.Size = new System.Drawing.Size(325, 20);
            this.tbAnswer.TabIndex = 25;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 247);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(152, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Ответ на секретный вопрос:";
            // 
            // cboxQuestion
            // 
            this.cboxQuestion.FormattingEnabled = true;
            this.cboxQuestion.Items.AddRange(new object[] {
            "Ваше любимое блюдо?",
            "Кличка вашей первой собаки?",
            "Девичья фамилия вашей матери?",
            "Номер вашего паспорта?"});
            this.cboxQuestion.Location = new System.Drawing.Point(9, 223);
            this.cboxQuestion.Name = "cboxQuestion";
            this.cboxQuestion.Size = new System.Drawing.Size(325, 21);
            this.cboxQuestion.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 207);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Секретный вопрос:";
            // 
            // tbFio
            // 
            this.tbFio.Location = new System.Drawing.Point(9, 185);
            this.tbFio.Name = "tbFio";
            this.tbFio.Size = new System.Drawing.Size(325, 20);
            this.tbFio.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 169);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Фамилия, Имя, Отчество:";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(9, 104);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(325, 20);
            this.tbPassword.TabIndex = 17;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Пароль:";
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(9, 62);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(325, 20);
            this.tbUserName.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Имя пользователя:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(339, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Права пользователя:";
            // 
            // clb
            // 
            this.clb.FormattingEnabled = true;
            this.clb.Location = new System.Drawing.Point(340, 62);
            this.clb.Name = "clb";
            this.clb.Size = new System.Drawing.Size(272, 214);
            this.clb.TabIndex = 27;
            // 
            // fmEditUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(620, 328);
            this.Controls.Add(this.clb);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbConfirmPswd);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbAnswer);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboxQuestion);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbFio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmEditUser";
            this.Text = "Редактирование пользователя";
            this.Controls.SetChildIndex(this.vistaHeaderPanel1, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbUserName, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.tbPassword, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tbFio, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cboxQuestion, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.tbAnswer, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.tbConfirmPswd, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.clb, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private System.Windows.Forms.TextBox tbConfirmPswd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbAnswer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboxQuestion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbFio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox clb;
    }
}
