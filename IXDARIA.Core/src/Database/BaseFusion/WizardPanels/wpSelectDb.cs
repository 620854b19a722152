/*
 * Wizard page that lets the user pick a Firebird database file to import and checks that the file
 * is usable before moving on to the town selection page. The folder button calls OpenFile, which
 * fills tbDbFile only with a path that exists. BeforeNext runs its checks in order: a path is
 * given, the file exists, the chosen base has a database ID in APP_SETTINGS, and its version date
 * matches the general base's. Any failed check shows a warning, focuses the path box and keeps the
 * wizard on this page.
 */
using System;
using System.IO;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.WizardEngine;
using IXDARIA.Core.Database;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Core.Database.BaseFusion.WizardPanels
{
    public class wpSelectDb : WizardPage
    {
        public wpSelectDb()
        {
            InitializeComponent();

            // The page name and NextPageName link this page into the wizard's chain of pages.
            this._PageName = "Core.BaseFusion.SelectDb";
            this.IsLastPage = false;
            this.NextPageName = "Core.BaseFusion.SelectTown";
            this.ixdariaTextBoxButton1.Click += new EventHandler(OpenFile);
            // Outside the war module, the war warning is hidden and the layout is tightened.
            if (!FusionModule.IsModuleWar)
            {
                RemoveLabelsWar();
            }
        }

        private void RemoveLabelsWar()
        {
            label1.Text = "Выбор файла базы данных для импорта";
            labelWar.Visible = false;
            // The 70-pixel shift moves the prompt, its caption and the path box up into the space
            // left by the hidden label.
            label2.Location = new System.Drawing.Point(label2.Location.X, label2.Location.Y - 70);
            label4.Location = new System.Drawing.Point(label4.Location.X, label4.Location.Y - 70);
            tbDbFile.Location = new System.Drawing.Point(tbDbFile.Location.X, tbDbFile.Location.Y - 70);
        }

        private void OpenFile(object sender, EventArgs e)
        {
            string fileName = string.Empty;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.AddExtension = true;
                ofd.Filter = "База данных Firebird (*.fdb)|*.fdb|Все файлы (*.*)|*.*";

                if(ofd.ShowDialog() == DialogResult.OK)
                {
                    fileName = ofd.FileName;
                    // A chosen path that does not exist is rejected with a warning, and the box
                    // keeps its previous text.
                    if (new FileInfo(fileName).Exists)
                        this.tbDbFile.Text = fileName;
                    else
                    {
                        MessageBox.Show(this, "Файл по данному пути не найден", "Внимание", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
        }

        public override void BeforeShow()
        {
            
        }

        public override bool BeforeNext()
        {
            if (this.tbDbFile.Text == string.Empty)
            {
                MessageBox.Show("Укажите файл импортируемой базы", "Ошибка", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tbDbFile.Focus();
                return false;
            }
            if (!new FileInfo(tbDbFile.Text).Exists)
            {
                MessageBox.Show("Указанный файл импортируемой базы не найден.\r\nУкажите правильный путь.", "Ошибка",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tbDbFile.Focus();
                return false;
            }
            //проверка местоположения базы
            string childKey;
            // ChildBase must be open here because GetKey runs on its connection and transaction.
            // It is closed on both the failing and the passing branch before the version check.
            FusionData.ChildBase.Open(this.tbDbFile.Text, "localhost");
            childKey = this.GetKey(FusionData.ChildBase);
            if (String.Empty.Equals(childKey))
            {
                MessageBox.Show("Для выбранной базы данных не указано местоположение.\r\nСлияние данных не возможно.\r\nЗадайте местоположение в Регистре МО для текущей базы.", "Внимание",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tbDbFile.Focus();
                FusionData.ChildBase.Close();
                return false;
            }
            FusionData.ChildBase.Close();
            // GetVersion opens its own connection from each base's connection string, so the child
            // base does not need to stay open. If neither base has a parseable version date, both
            // sides are empty and the check passes.
            if (!GetVersion(FusionData.ChildBase).Equals(GetVersion(FusionData.GeneralBase)))
            {
                MessageBox.Show("Выбранная база должна иметь такую же версию, как и текущая.\r\nРекомендуется обновить обе базы данных до последней версии.", "Внимание",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tbDbFile.Focus();
                return false;
            }
            return true;
        }

        private string GetKey(FbDatabase db)
        {
            object result = null;
            // Reads the database ID setting; null, DBNull and an empty string all come back as
            // String.Empty.
            using (FbCommand cmd = new FbCommand("SELECT VAL FROM APP_SETTINGS WHERE ID = 'IXDARIA.DATABASE.ID'", db.Connection, db.Transaction))
            {
                result = cmd.ExecuteScalar();
            }
            return NullOrEmpty(result)? String.Empty : result.ToString();
        }

        /// <summary>
        /// определение даты обновления для схемы указанной базы
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        private string GetVersion(FbDatabase db)
        {
            // A separate FbDatabase is built from the connection string and closed after the
            // single read; db itself is not opened or closed here.
            FbDatabase _db = new FbDatabase(db.ConnectionString);
            _db.Open();
            var v = _db.ExecuteSQLScalar("SELECT FIRST 1 VAL FROM APP_SETTINGS WHERE upper(ID) = upper('IXDARIA.Database.VersionDate')");
            _db.Close();
            DateTime ver;
            // A value that is not a string or does not parse as a date gives String.Empty.
            // Otherwise the short date form of the current culture is returned, so two bases are
            // compared by date and not by raw string.
            if (v == null || !DateTime.TryParse(v as string, out ver))
                return String.Empty;
            return ver.ToShortDateString();
        }

        private bool NullOrEmpty(object o)
        {
            if (o == null)
                return true;
            if (DBNull.Value.Equals(o))
                return true;
            if (string.Empty.Equals(o))
                return true;
            return false;
        }

        #region init

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbDbFile;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton ixdariaTextBoxButton1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelWar;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer.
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbDbFile = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.ixdariaTextBoxButton1 = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.label4 = new System.Windows.Forms.Label();
            this.labelWar = new System.Windows.Forms.Label();
            this.tbDbFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(121, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(331, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Импорт базы данных воинского учета\r\n";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(103, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(398, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Выберите файла базы данных, откуда хотите импортировать информацию.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(174, 484);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(224, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Для продолжения нажмите кнопку Далее!";
            // 
            // tbDbFile
            // 
            this.tbDbFile.Buttons.Add(this.ixdariaTextBoxButton1);
            this.tbDbFile.FocusSelect = false;
            this.tbDbFile.Location = new System.Drawing.Point(131, 153);
            this.tbDbFile.Name = "tbDbFile";
            this.tbDbFile.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbDbFile.PromptForeColor = System.Drawing.Color.Silver;
            this.tbDbFile.PromptText = "";
            this.tbDbFile.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbDbFile.Size = new System.Drawing.Size(415, 21);
            this.tbDbFile.TabIndex = 9;
            // 
            // ixdariaTextBoxButton1
            // 
            this.ixdariaTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.ixdariaTextBoxButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ixdariaTextBoxButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ixdariaTextBoxButton1.ImageClick = null;
            this.ixdariaTextBoxButton1.ImageDisabled = null;
            this.ixdariaTextBoxButton1.ImageNormal = IXDARIA.Core.Properties.Resources.folder_database;
            this.ixdariaTextBoxButton1.ImageOver = null;
            this.ixdariaTextBoxButton1.Location = new System.Drawing.Point(395, 0);
            this.ixdariaTextBoxButton1.Name = "ixdariaTextBoxButton1";
            this.ixdariaTextBoxButton1.Size = new System.Drawing.Size(16, 17);
            this.ixdariaTextBoxButton1.TabIndex = 0;
            this.ixdariaTextBoxButton1.TabStop = false;
            this.ixdariaTextBoxButton1.Text = "ixdariaTextBoxButton1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(24, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Файл базы данных:";
            // 
            // labelWar
            // 
            this.labelWar.AutoSize = true;
            this.labelWar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelWar.Location = new System.Drawing.Point(103, 68);
            this.labelWar.Name = "labelWar";
            this.labelWar.Size = new System.Drawing.Size(380, 48);
            this.labelWar.TabIndex = 11;
            this.labelWar.Text = "Строго для специалиста воинского учета\r\n(данные похозяйственной учета, недвижимости, скот, \r\nтранспортные средства импортироваться не будут)";
            this.labelWar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // wpSelectDb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(570, 500);
            this.Controls.Add(this.labelWar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbDbFile);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "wpSelectDb";
            this.Text = "Выбор базы данных";
            this.tbDbFile.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
