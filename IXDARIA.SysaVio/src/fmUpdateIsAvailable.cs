/*
 * Dialog announcing a found update, built from a CheckAvailableUpdatesResult. The constructor
 * writes the release date, in Russian genitive month form, into the header label. It also shows
 * the cleaned description inside a WebBrowser, wrapped in header and footer HTML taken from
 * resources. The download button opens the update page and returns OK, and the Close link returns
 * Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.SysaVio.Properties;


namespace IXDARIA.SysaVio
{
    public class fmUpdateIsAvailable : Form
    {
        private IContainer components;
        private Label lblInfo;
        private PictureBox pictureBox1;
        private ixdariaButton ixdariaButton1;
        private WebBrowser webBrowser1;
        private ixdariaSeparator ixdariaSeparator1;
        private ixdariaSeparator ixdariaSeparator2;
        private ixdariaColoredLinkLabel ixdariaColoredLinkLabel1;

        #region Конструктор

        public fmUpdateIsAvailable(CheckAvailableUpdatesResult version)
        {
            InitializeComponent();

            DateTime date = version.UpdateVersionDate;
            // For day 5 of month 3, this reads monthsGenitive[2], because Month - 1 indexes the
            // array from zero. The array must therefore hold twelve months in calendar order.
            String s_date = "от " + date.Day.ToString() + " " +
                IXDARIA.Core.Constants.monthsGenitive[date.Month - 1] + " " + date.Year.ToString();
            // The designer text of lblInfo holds a {0} placeholder, which receives this date
            // string.
            lblInfo.Text = String.Format(lblInfo.Text, s_date);

            webBrowser1.DocumentText =
                Resources.NewUpdateInfoHeader + version.UpdateInfo + Resources.NewUpdateInfoFooter;
        }

        #endregion Конструктор

        private void ixdariaButton1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(IXDARIA.Data.AppData.Constants.Paths.UpdatePageUrl);
            DialogResult = DialogResult.OK;
        }

        private void ixdariaColoredLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fmUpdateIsAvailable));
            lblInfo = new Label();
            pictureBox1 = new PictureBox();
            webBrowser1 = new WebBrowser();
            ixdariaSeparator1 = new ixdariaSeparator();
            ixdariaButton1 = new ixdariaButton();
            ixdariaSeparator2 = new ixdariaSeparator();
            ixdariaColoredLinkLabel1 = new ixdariaColoredLinkLabel();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // lblInfo
            // 
            lblInfo.AutoSize = true;
            lblInfo.Font = new Font("Lucida Sans Unicode", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblInfo.ForeColor = Color.FromArgb(72, 72, 72);
            lblInfo.Location = new Point(51, 17);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(344, 18);
            lblInfo.TabIndex = 9;
            lblInfo.Text = "Доступно новое обновление Регистр МО {0}";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(12, 9);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(32, 32);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 10;
            pictureBox1.TabStop = false;
            // 
            // webBrowser1
            // 
            webBrowser1.AllowNavigation = false;
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
            webBrowser1.Location = new Point(0, 47);
            webBrowser1.MinimumSize = new Size(20, 20);
            webBrowser1.Name = "webBrowser1";
            webBrowser1.Size = new Size(597, 218);
            webBrowser1.TabIndex = 42;
            webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // ixdariaSeparator1
            // 
            ixdariaSeparator1.ForeColor = Color.FromArgb(72, 72, 72);
            ixdariaSeparator1.Location = new Point(0, 47);
            ixdariaSeparator1.Name = "ixdariaSeparator1";
            ixdariaSeparator1.Orientation = Orientation.Horizontal;
            ixdariaSeparator1.SeparatorTheme = ixdariaControlThemeColor.Gray;
            ixdariaSeparator1.Size = new Size(599, 2);
            ixdariaSeparator1.TabIndex = 44;
            ixdariaSeparator1.TabStop = false;
            // 
            // ixdariaButton1
            // 
            ixdariaButton1.AnimationLength = 100;
            ixdariaButton1.BackColor = Color.Gainsboro;
            ixdariaButton1.Cursor = Cursors.Hand;
            ixdariaButton1.Font = new Font("Lucida Sans Unicode", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            ixdariaButton1.ForeColor = Color.FromArgb(72, 72, 72);
            ixdariaButton1.GlowColor = Color.FromArgb(255, 128, 0);
            ixdariaButton1.Image = Resources.link_go;
            ixdariaButton1.InnerBorderColor = Color.DimGray;
            ixdariaButton1.Location = new Point(176, 271);
            ixdariaButton1.Name = "ixdariaButton1";
            ixdariaButton1.OuterBorderColor = Color.WhiteSmoke;
            ixdariaButton1.Size = new Size(181, 25);
            ixdariaButton1.TabIndex = 41;
            ixdariaButton1.Text = "Перейти к загрузке";
            ixdariaButton1.TextAlign = ContentAlignment.MiddleRight;
            ixdariaButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
            ixdariaButton1.Click += new EventHandler(ixdariaButton1_Click);
            // 
            // ixdariaSeparator2
            // 
            ixdariaSeparator2.ForeColor = Color.FromArgb(72, 72, 72);
            ixdariaSeparator2.Location = new Point(0, 263);
            ixdariaSeparator2.Name = "ixdariaSeparator2";
            ixdariaSeparator2.Orientation = Orientation.Horizontal;
            ixdariaSeparator2.SeparatorTheme = ixdariaControlThemeColor.Gray;
            ixdariaSeparator2.Size = new Size(599, 2);
            ixdariaSeparator2.TabIndex = 45;
            ixdariaSeparator2.TabStop = false;
            // 
            // ixdariaColoredLinkLabel1
            // 
            ixdariaColoredLinkLabel1.ActiveLinkColor = Color.FromArgb(72, 72, 72);
            ixdariaColoredLinkLabel1.AutoSize = true;
            ixdariaColoredLinkLabel1.Font = new Font("Lucida Sans Unicode", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ixdariaColoredLinkLabel1.ForeColor = Color.FromArgb(72, 72, 72);
            ixdariaColoredLinkLabel1.Image = Resources.cross;
            ixdariaColoredLinkLabel1.ImageAlign = ContentAlignment.MiddleLeft;
            ixdariaColoredLinkLabel1.LinkBehavior = LinkBehavior.HoverUnderline;
            ixdariaColoredLinkLabel1.LinkColor = Color.FromArgb(72, 72, 72);
            ixdariaColoredLinkLabel1.LinkLabelColor = ixdariaControlThemeColor.Gray;
            ixdariaColoredLinkLabel1.Location = new Point(363, 276);
            ixdariaColoredLinkLabel1.Margin = new Padding(3);
            ixdariaColoredLinkLabel1.Name = "ixdariaColoredLinkLabel1";
            ixdariaColoredLinkLabel1.Padding = new Padding(18, 0, 0, 1);
            ixdariaColoredLinkLabel1.Size = new Size(69, 16);
            ixdariaColoredLinkLabel1.TabIndex = 46;
            ixdariaColoredLinkLabel1.TabStop = true;
            ixdariaColoredLinkLabel1.Text = "Закрыть";
            ixdariaColoredLinkLabel1.VisitedLinkColor = Color.FromArgb(72, 72, 72);
            ixdariaColoredLinkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(ixdariaColoredLinkLabel1_LinkClicked);
            // 
            // fmUpdateIsAvailable
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(598, 302);
            Controls.Add(ixdariaColoredLinkLabel1);
            Controls.Add(ixdariaSeparator2);
            Controls.Add(pictureBox1);
            Controls.Add(lblInfo);
            Controls.Add(ixdariaSeparator1);
            Controls.Add(webBrowser1);
            Controls.Add(ixdariaButton1);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "fmUpdateIsAvailable";
            Padding = new Padding(1);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Проверка обновлений в интернет";
            TopMost = true;
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
