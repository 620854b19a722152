/*
 * Dialog telling the user that a demonstration version is running, built entirely by
 * InitializeComponent in the constructor. One button opens the vendor's web site in the default
 * browser, and the other closes the dialog with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.SysaVio.Properties;

namespace IXDARIA.SysaVio
{
    public class fmDemoMessage : Form
    {
        private IContainer components;
        private ixdariaHeaderPanel ixdariaHeaderPanel1;
        private Label label1;
        private Label label2;
        private ixdariaButton ixdariaButton1;
        private ixdariaButton ixdariaButton2;
        private ixdariaSeparator ixdariaSeparator1;

        public fmDemoMessage()
        {
            InitializeComponent();
        }

        private void ixdariaButton1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        private void ixdariaButton2_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult closes the form when it was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fmDemoMessage));
            ixdariaHeaderPanel1 = new ixdariaHeaderPanel();
            label1 = new Label();
            label2 = new Label();
            ixdariaSeparator1 = new ixdariaSeparator();
            ixdariaButton2 = new ixdariaButton();
            ixdariaButton1 = new ixdariaButton();
            SuspendLayout();
            // 
            // ixdariaHeaderPanel1
            // 
            ixdariaHeaderPanel1.BackColor = Color.White;
            ixdariaHeaderPanel1.CommentColor = Color.FromArgb(160, 160, 160);
            ixdariaHeaderPanel1.CommentFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ixdariaHeaderPanel1.CommentText = "";
            ixdariaHeaderPanel1.Dock = DockStyle.Top;
            ixdariaHeaderPanel1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ixdariaHeaderPanel1.ForeColor = Color.FromArgb(6, 103, 194);
            ixdariaHeaderPanel1.Location = new Point(0, 0);
            ixdariaHeaderPanel1.Name = "ixdariaHeaderPanel1";
            ixdariaHeaderPanel1.Size = new Size(582, 28);
            ixdariaHeaderPanel1.TabIndex = 0;
            ixdariaHeaderPanel1.Text = "Демонстрационная версия программы";
            // 
            // label1
            // 
            label1.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 204);
            label1.Location = new Point(12, 46);
            label1.Name = "label1";
            label1.Size = new Size(558, 63);
            label1.TabIndex = 1;
            label1.Text = "Вы работаете с демонстрационной версией программы Регистр МО!";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label2.Location = new Point(12, 109);
            label2.Name = "label2";
            label2.Size = new Size(558, 137);
            label2.TabIndex = 2;
            label2.Text = resources.GetString("label2.Text");
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ixdariaSeparator1
            // 
            ixdariaSeparator1.Location = new Point(12, 279);
            ixdariaSeparator1.Name = "ixdariaSeparator1";
            ixdariaSeparator1.Orientation = Orientation.Horizontal;
            ixdariaSeparator1.Size = new Size(558, 2);
            ixdariaSeparator1.TabIndex = 5;
            ixdariaSeparator1.TabStop = false;
            // 
            // ixdariaButton2
            // 
            ixdariaButton2.AnimationLength = 100;
            ixdariaButton2.BackColor = Color.Gainsboro;
            ixdariaButton2.Cursor = Cursors.Hand;
            ixdariaButton2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ixdariaButton2.ForeColor = Color.Black;
            ixdariaButton2.GlowColor = Color.FromArgb(255, 128, 0);
            ixdariaButton2.Image = Resources.arrow_right;
            ixdariaButton2.InnerBorderColor = Color.DimGray;
            ixdariaButton2.Location = new Point(111, 287);
            ixdariaButton2.Name = "ixdariaButton2";
            ixdariaButton2.OuterBorderColor = Color.WhiteSmoke;
            ixdariaButton2.Size = new Size(360, 59);
            ixdariaButton2.TabIndex = 4;
            ixdariaButton2.Text = "Продолжить работу с программой";
            ixdariaButton2.TextAlign = ContentAlignment.MiddleRight;
            ixdariaButton2.TextImageRelation = TextImageRelation.ImageBeforeText;
            ixdariaButton2.Click += new EventHandler(ixdariaButton2_Click);
            // 
            // ixdariaButton1
            // 
            ixdariaButton1.AnimationLength = 100;
            ixdariaButton1.BackColor = Color.Gainsboro;
            ixdariaButton1.Cursor = Cursors.Hand;
            ixdariaButton1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ixdariaButton1.ForeColor = Color.Black;
            ixdariaButton1.GlowColor = Color.FromArgb(255, 128, 0);
            ixdariaButton1.Image = Resources.link;
            ixdariaButton1.InnerBorderColor = Color.DimGray;
            ixdariaButton1.Location = new Point(179, 249);
            ixdariaButton1.Name = "ixdariaButton1";
            ixdariaButton1.OuterBorderColor = Color.WhiteSmoke;
            ixdariaButton1.Size = new Size(225, 24);
            ixdariaButton1.TabIndex = 3;
            ixdariaButton1.Text = "Перейти на сайт ООО \"Альфа\"";
            ixdariaButton1.TextAlign = ContentAlignment.MiddleRight;
            ixdariaButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
            ixdariaButton1.Click += new EventHandler(ixdariaButton1_Click);
            // 
            // fmDemoMessage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(582, 354);
            Controls.Add(ixdariaSeparator1);
            Controls.Add(ixdariaButton2);
            Controls.Add(ixdariaButton1);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(ixdariaHeaderPanel1);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "fmDemoMessage";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Демонстрационная версия программы";
            ResumeLayout(false);
        }
    }
}
