/*
 * A dialog that shows the current license details from Licensing and installs a license file the
 * user picks. Run refreshes the text and then shows the form modally. Installing copies the chosen
 * file twice, into LicensingFolder under its own name and over Licensing.LicenseFile, and then
 * refreshes the text.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace IXDARIA.Data
{
    /// <summary>
    /// Управление лицензией: сведения о файле лицензии и установка нового файла, полученного от разработчика
    /// </summary>
    public class fmLicenseManager : Form
    {
        /// <summary>
        /// После установки файла лицензии перезапустить программу
        /// </summary>
        public bool OnlyRestart;

        public fmLicenseManager()
        {
            InitializeComponent();
        }

        public void Run(object sender, EventArgs e)
        {
            ShowLicense();
            ShowDialog();
        }

        private void ShowLicense()
        {
            // Called before the dialog is shown and again after each install, so the label follows
            // the current file.
            if (Licensing.LicenseExists)
                lblInfo.Text = "Лицензия № " + Licensing.LicenseNumber + "\r\n" + Licensing.Title +
                    "\r\nСрок обслуживания до: " + Licensing.EndDate.ToShortDateString();
            else
                lblInfo.Text = "Файл лицензии не установлен.";
        }

        private void btInstall_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Title = "Выбор файла лицензии";
            // Cancelling the file dialog leaves every file untouched.
            if (od.ShowDialog() != DialogResult.OK)
                return;
            Directory.CreateDirectory(AppData.Constants.Paths.LicensingFolder);
            // Both copies overwrite, so a same-named file in the folder and the current license
            // file are replaced.
            File.Copy(od.FileName, Path.Combine(AppData.Constants.Paths.LicensingFolder, Path.GetFileName(od.FileName)), true);
            File.Copy(od.FileName, Licensing.LicenseFile, true);
            ShowLicense();
            // When OnlyRestart is false the dialog stays open with the new details; when it is
            // true, a message is shown and the program restarts.
            if (OnlyRestart)
            {
                MessageBox.Show("Файл лицензии установлен. Программа будет перезапущена.", "Лицензия",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Restart();
            }
        }

        #region Windows Form Designer generated code

        private Label lblInfo;
        private Button btInstall;
        private Button btClose;

        /// <summary>
        /// btClose has DialogResult Cancel and is the CancelButton, so both it and Esc close the
        /// modal dialog without a handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInfo = new Label();
            this.btInstall = new Button();
            this.btClose = new Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(400, 60);
            // 
            // btInstall
            // 
            this.btInstall.Location = new System.Drawing.Point(12, 80);
            this.btInstall.Name = "btInstall";
            this.btInstall.Size = new System.Drawing.Size(200, 23);
            this.btInstall.Text = "Установить файл лицензии...";
            this.btInstall.Click += new EventHandler(this.btInstall_Click);
            // 
            // btClose
            // 
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(337, 80);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.Text = "Закрыть";
            // 
            // fmLicenseManager
            // 
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(424, 115);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btInstall);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmLicenseManager";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Управление лицензиями";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
