/*
 * Startup window: once shown, it runs the optional InitProgram callback and opens a Firebird
 * connection. It then either shows the login panel or, when AppData.Service.IsModuleChanging is
 * set, goes straight to module selection for the user kept in AppData.Service. A successful login
 * saves or clears the remembered user ID, requests a database backup, updates the licence reminder
 * and shows the module panel. That panel enables a link for each module the user has rights to,
 * limited to the licensed modules when a licence exists, and starts the module at once if exactly
 * one is enabled. Starting a module stores the choice in AppData.Service, calls InitModule and
 * sets DialogResult to OK. The connection opened in Shown serves every query except authentication
 * and is closed on FormClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using static IXDARIA.Core.Constants;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Data;
using IXDARIA.Data.BackupManager;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Core;

namespace IXDARIA.SysaVio
{
    /// <summary>
    /// 	Окно инициализации системы (запуска).
    /// </summary>
    public class Splash : Form
    {
        // Словарь <код модуля, объект>, с помощью которого обращаемся к нужному модулю.
        private Dictionary<string, Control> bt;
        /// <summary>
        /// Used only by CheckLogin, which creates and disposes one context per login attempt; every
        /// other query goes through Database.
        /// </summary>
        private readonly IDbContextFactory _contextFactory;
        /// <summary>
        /// Null until fmSplash_Shown creates and opens it, so every method that queries it depends
        /// on Shown having run first.
        /// </summary>
        private FbDatabase Database;

        /// <summary>
        /// 	Делегат init события предварительной инициализации программы.
        /// </summary>
        public BoolEventHandler InitProgram;

        /// <summary>
        /// 	Делегат init собыятия инициализации программы после выбора модуля.
        /// </summary>
        public LoginEventHandler InitModule;

        public Splash(IDbContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
            InitializeComponent();

            Text = "ВИР.РегистрМО | Запуск программы";
            lblVersion.Text = "Версия: " + AppVersion.ProgramDisplayVersion;
            lblRights.Text = AppVersion.DevRights;

            // All startup work happens in the Shown handler, so nothing touches the database
            // before the window is on screen.
            FormClosing += fmSplash_FormClosing;
            Shown += fmSplash_Shown;
        }

        private void fmSplash_Shown(object sender, EventArgs e)
        {
            // Processes pending messages so the window paints before InitProgram and the
            // connection opening block the UI thread.
            Application.DoEvents();
            if (InitProgram != null)
            {
                // Внешний запуск процесса инициализации программы.
                // Если вернется False - прекращаем выполнение метода для закрытия программы.
                if (!InitProgram())
                {
                    // Returning here leaves Database null, so fmSplash_FormClosing skips closing
                    // the connection.
                    Close();
                    return;
                }
            }

            // Инициализация базы данных.
            Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            Database.Open();

            // Запрос информации о пользователе и модуле...
            SetText("Запрос имени пользователя и пароля...");
		
            // False on a normal start. True when the program returns here to switch modules, with
            // the user and module kept in AppData.Service.
            if (AppData.Service.IsModuleChanging == false)
            {
                var ui = new UserInfo(); // В случае первого запуска, инициализируем инфо о пользователех.
                ui.AuthType = AuthTypes.nulPref;
                // ShowLogin without arguments replaces UserInfo, loads the user names and, in demo
                // mode, tries to log in immediately.
                ShowLogin();
            }
            else
            {
                // Cleared before use, so the module-change path applies to this one pass only.
                AppData.Service.IsModuleChanging = false;
                UserInfo = new UserInfo();
                UserInfo.AuthType = AppData.Service.AuthType;
                UserInfo.ID = AppData.Service.UserID;

                // InitSelectModule overwrites the AuthType set above. With one permitted module it
                // starts at once; otherwise the user picks from the panel.
                ShowSelectModules();
            }

            // Если есть запомненый пользователь и в поле пароля есть текст, то можно выполнить вход.
            if (cbSave.Checked && !StringUtils.IsNullOrWhiteSpace(tbPassword.Text))
            {
                // With a remembered user and a loaded password, focus goes to the login button so
                // a single Enter submits.
                btLogin.Focus();
                btLogin.Select();
            }
        }

        public UserInfo UserInfo { get; set; }

        /// <summary>
        /// 	Установка информационной надписи текущего этапа запуска.
        /// </summary>
        /// <param name="text"> Текст этапа. </param>
        public void SetText(string text)
        {
            lblInfo.Text = text;
            // Lets the label repaint even though the next startup step keeps the UI thread busy.
            Application.DoEvents();
        }

        /// <summary>
        /// 	Показать разделы Splash'a (версия, авторские права и т.д.).
        /// </summary>
        private void ShowSplash()
        {
            lblInfo.Show();
            lblRights.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// 	Скрыть разделы Splash'a.
        /// </summary>
        private void HideSplash()
        {
            lblInfo.Hide();
            lblRights.Hide();
        }

        /// <summary>
        /// 	Эмулирует рамку для окна Splash'a.
        /// </summary>
        private void Splash_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen p = new Pen(new SolidBrush(Colors.GrayBorderColor));

            // The form has no system border (FormBorderStyle.None), so these four lines draw the
            // frame. The far edges use Width-1 and Height-1: for the 552-pixel width the right
            // line sits at x=551. Padding(1) keeps the docked picture inside this frame.
            g.DrawLine(p, 0, 0, Width, 0);
            g.DrawLine(p, 0, Height - 1, Width, Height - 1);
            g.DrawLine(p, 0, 0, 0, Height);
            g.DrawLine(p, Width - 1, 0, Width - 1, Height);
        }

        /// <summary>
        /// 	Закрываем соединение БД при закрытии программы.
        /// </summary>
        private void fmSplash_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A null Database means Shown returned early. Only an open connection is closed and
            // disposed.
            if (Database != null && Database.ConnectionState == ConnectionState.Open)
            {
                Database.Close();
                Database.Dispose();
            }
        }

        /// <summary>
        /// 	Внешнее событие нажатия кнопки входа в систему.
        /// </summary>
        private void TryLogin(object sender, EventArgs e)
        {
            // Пробуем авторизовать пользователя, если верно, то закрываем 
            // текущее окно и вызывается событие OnInitCompleted.
            if (CheckLogin())
            {
                // The backup request runs only after a successful login, before the licence
                // reminder and the module panel.
                var bkmgr = new DBBackupManager(Database); // Делаем бэкап БД.
                bkmgr.BackupRequest();

                // Обновляем срок действия лицензии и если истекает, то выводим сообщение.
                Licensing.UpdateReminder();

                ShowSelectModules();
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // WinForms reads CreateParams when it creates the window handle, so the shadow
                // class style must be added here.
                var cp = base.CreateParams;

                // Если система новее XP, то добавляем тень для формы.
                if (SystemInfo.GetOSVersion() > 5d)
                    cp.ClassStyle |= CS_DROPSHADOW;

                // Example: an OS version of 6.1 is greater than 5, so the shadow is added; 5.1 is
                // not, so no shadow.
                return cp;
            }
        }

        #region Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Splash));
            this.pbImage = new PictureBox();
            this.lblInfo = new Label();
            this.lblRights = new Label();
            this.lblVersion = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.tbPassword = new TextBox();
            this.tbLogin = new ComboBox();
            this.cbSave = new CheckBox();
            this.pnLogin = new Panel();
            this.llExit = new ixdariaColoredLinkLabel();
            this.ixdariaSeparatorLine2 = new ixdariaSeparator();
            this.btLogin = new ixdariaButton();
            this.llRecoverPassword = new ixdariaColoredLinkLabel();
            this.pnSelect = new Panel();
            this.ixdariaSeparator2 = new ixdariaSeparator();
            this.ixdariaSeparator1 = new ixdariaSeparator();
            this.ixdariaColoredLinkLabel1 = new ixdariaColoredLinkLabel();
            this.llAdmin = new ixdariaColoredLinkLabel();
            this.llStat = new ixdariaColoredLinkLabel();
            this.llWar = new ixdariaColoredLinkLabel();
            this.llPVS = new ixdariaColoredLinkLabel();
            this.llMP = new ixdariaColoredLinkLabel();
            this.llDocs = new ixdariaColoredLinkLabel();
            this.llLands = new ixdariaColoredLinkLabel();
            this.llPkniga = new ixdariaColoredLinkLabel();
            ((ISupportInitialize)this.pbImage).BeginInit();
            this.pnLogin.SuspendLayout();
            this.pnSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbImage
            // 
            this.pbImage.BackColor = Color.FromArgb(170, 170, 170);
            this.pbImage.Dock = DockStyle.Fill;
            this.pbImage.Image = (Image)resources.GetObject("pbImage.Image");
            this.pbImage.Location = new Point(1, 1);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new Size(550, 280);
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = Color.White;
            this.lblInfo.ForeColor = Color.Black;
            this.lblInfo.Location = new Point(266, 88);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(272, 51);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "Запуск системы...";
            this.lblInfo.TextAlign = ContentAlignment.MiddleRight;
            this.lblInfo.UseCompatibleTextRendering = true;
            // 
            // lblRights
            // 
            this.lblRights.BackColor = Color.White;
            this.lblRights.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.lblRights.ForeColor = Color.Black;
            this.lblRights.Location = new Point(142, 247);
            this.lblRights.Name = "lblRights";
            this.lblRights.Size = new Size(283, 31);
            this.lblRights.TabIndex = 6;
            this.lblRights.Text = "© ООО \"ВИР\" 2007 год. Все права защищены.";
            this.lblRights.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = Color.White;
            this.lblVersion.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.lblVersion.ForeColor = Color.FromArgb(6, 103, 194);
            this.lblVersion.Location = new Point(395, 37);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(144, 16);
            this.lblVersion.TabIndex = 7;
            this.lblVersion.Text = "Версия: нет данных";
            this.lblVersion.TextAlign = ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.label1.Location = new Point(22, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(119, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Имя пользователя:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.label2.Location = new Point(22, 64);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Пароль:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new Point(22, 80);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new Size(240, 21);
            this.tbPassword.TabIndex = 10;
            this.tbPassword.UseSystemPasswordChar = true;
            this.tbPassword.KeyPress += new KeyPressEventHandler(this.tbLogin_KeyPress);
            // 
            // tbLogin
            // 
            this.tbLogin.AutoCompleteMode = AutoCompleteMode.Append;
            this.tbLogin.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.tbLogin.FormattingEnabled = true;
            this.tbLogin.Location = new Point(22, 40);
            this.tbLogin.Name = "tbLogin";
            this.tbLogin.Size = new Size(240, 21);
            this.tbLogin.TabIndex = 9;
            this.tbLogin.KeyPress += new KeyPressEventHandler(this.tbLogin_KeyPress);
            // 
            // cbSave
            // 
            this.cbSave.AutoSize = true;
            this.cbSave.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.cbSave.Location = new Point(173, 112);
            this.cbSave.Name = "cbSave";
            this.cbSave.Size = new Size(89, 17);
            this.cbSave.TabIndex = 13;
            this.cbSave.Text = "Запомнить";
            this.cbSave.UseVisualStyleBackColor = true;
            // 
            // pnLogin
            // 
            this.pnLogin.Controls.Add(this.llExit);
            this.pnLogin.Controls.Add(this.ixdariaSeparatorLine2);
            this.pnLogin.Controls.Add(this.btLogin);
            this.pnLogin.Controls.Add(this.llRecoverPassword);
            this.pnLogin.Controls.Add(this.cbSave);
            this.pnLogin.Controls.Add(this.tbLogin);
            this.pnLogin.Controls.Add(this.tbPassword);
            this.pnLogin.Controls.Add(this.label2);
            this.pnLogin.Controls.Add(this.label1);
            this.pnLogin.Location = new Point(4, 50);
            this.pnLogin.Name = "pnLogin";
            this.pnLogin.Size = new Size(284, 207);
            this.pnLogin.TabIndex = 8;
            this.pnLogin.Visible = false;
            // 
            // llExit
            // 
            this.llExit.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llExit.AutoSize = true;
            this.llExit.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.llExit.ForeColor = Color.FromArgb(6, 103, 194);
            this.llExit.Image = Properties.Resources.door_open;
            this.llExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.llExit.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llExit.LinkColor = Color.FromArgb(6, 103, 194);
            this.llExit.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llExit.Location = new Point(204, 180);
            this.llExit.Name = "llExit";
            this.llExit.Padding = new Padding(18, 0, 0, 0);
            this.llExit.Size = new Size(58, 13);
            this.llExit.TabIndex = 23;
            this.llExit.TabStop = true;
            this.llExit.Text = "Выход";
            this.llExit.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llExit.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llExit_LinkClicked);
            // 
            // ixdariaSeparatorLine2
            // 
            this.ixdariaSeparatorLine2.Location = new Point(22, 139);
            this.ixdariaSeparatorLine2.Name = "ixdariaSeparatorLine2";
            this.ixdariaSeparatorLine2.Orientation = Orientation.Horizontal;
            this.ixdariaSeparatorLine2.Size = new Size(240, 2);
            this.ixdariaSeparatorLine2.TabIndex = 22;
            this.ixdariaSeparatorLine2.TabStop = false;
            // 
            // btLogin
            // 
            this.btLogin.AnimationLength = 100;
            this.btLogin.BackColor = Color.Gainsboro;
            this.btLogin.Cursor = Cursors.Hand;
            this.btLogin.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.btLogin.ForeColor = Color.Black;
            this.btLogin.GlowColor = Color.FromArgb(255, 128, 0);
            this.btLogin.Image = (Image)resources.GetObject("btLogin.Image");
            this.btLogin.ImageAlign = ContentAlignment.MiddleRight;
            this.btLogin.InnerBorderColor = Color.DimGray;
            this.btLogin.Location = new Point(22, 147);
            this.btLogin.Name = "btLogin";
            this.btLogin.OuterBorderColor = Color.WhiteSmoke;
            this.btLogin.Size = new Size(240, 26);
            this.btLogin.TabIndex = 21;
            this.btLogin.Text = "Выполнить вход";
            this.btLogin.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btLogin.Click += new EventHandler(this.TryLogin);
            // 
            // llRecoverPassword
            // 
            this.llRecoverPassword.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llRecoverPassword.AutoSize = true;
            this.llRecoverPassword.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.llRecoverPassword.ForeColor = Color.FromArgb(6, 103, 194);
            this.llRecoverPassword.Image = Properties.Resources.help;
            this.llRecoverPassword.ImageAlign = ContentAlignment.MiddleLeft;
            this.llRecoverPassword.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llRecoverPassword.LinkColor = Color.FromArgb(6, 103, 194);
            this.llRecoverPassword.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llRecoverPassword.Location = new Point(22, 112);
            this.llRecoverPassword.Name = "llRecoverPassword";
            this.llRecoverPassword.Padding = new Padding(18, 0, 0, 0);
            this.llRecoverPassword.Size = new Size(122, 16);
            this.llRecoverPassword.TabIndex = 17;
            this.llRecoverPassword.TabStop = true;
            this.llRecoverPassword.Text = "Забыли пароль?";
            this.llRecoverPassword.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llRecoverPassword.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llRecoverPassword_LinkClicked);
            // 
            // pnSelect
            // 
            this.pnSelect.Controls.Add(this.ixdariaSeparator2);
            this.pnSelect.Controls.Add(this.ixdariaSeparator1);
            this.pnSelect.Controls.Add(this.ixdariaColoredLinkLabel1);
            this.pnSelect.Controls.Add(this.llAdmin);
            this.pnSelect.Controls.Add(this.llStat);
            this.pnSelect.Controls.Add(this.llWar);
            this.pnSelect.Controls.Add(this.llPVS);
            this.pnSelect.Controls.Add(this.llMP);
            this.pnSelect.Controls.Add(this.llDocs);
            this.pnSelect.Controls.Add(this.llLands);
            this.pnSelect.Controls.Add(this.llPkniga);
            this.pnSelect.Location = new Point(320, 88);
            this.pnSelect.Name = "pnSelect";
            this.pnSelect.Padding = new Padding(5);
            this.pnSelect.Size = new Size(284, 207);
            this.pnSelect.TabIndex = 9;
            this.pnSelect.Visible = false;
            // 
            // ixdariaSeparator2
            // 
            this.ixdariaSeparator2.Location = new Point(8, 98);
            this.ixdariaSeparator2.Name = "ixdariaSeparator2";
            this.ixdariaSeparator2.Orientation = Orientation.Horizontal;
            this.ixdariaSeparator2.Size = new Size(268, 2);
            this.ixdariaSeparator2.TabIndex = 27;
            this.ixdariaSeparator2.TabStop = false;
            // 
            // ixdariaSeparator1
            // 
            this.ixdariaSeparator1.Location = new Point(8, 172);
            this.ixdariaSeparator1.Name = "ixdariaSeparator1";
            this.ixdariaSeparator1.Orientation = Orientation.Horizontal;
            this.ixdariaSeparator1.Size = new Size(268, 2);
            this.ixdariaSeparator1.TabIndex = 26;
            this.ixdariaSeparator1.TabStop = false;
            // 
            // ixdariaColoredLinkLabel1
            // 
            this.ixdariaColoredLinkLabel1.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.ixdariaColoredLinkLabel1.AutoSize = true;
            this.ixdariaColoredLinkLabel1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.ixdariaColoredLinkLabel1.ForeColor = Color.FromArgb(6, 103, 194);
            this.ixdariaColoredLinkLabel1.Image = Properties.Resources.door_open;
            this.ixdariaColoredLinkLabel1.ImageAlign = ContentAlignment.MiddleLeft;
            this.ixdariaColoredLinkLabel1.LinkBehavior = LinkBehavior.HoverUnderline;
            this.ixdariaColoredLinkLabel1.LinkColor = Color.FromArgb(6, 103, 194);
            this.ixdariaColoredLinkLabel1.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.ixdariaColoredLinkLabel1.Location = new Point(204, 180);
            this.ixdariaColoredLinkLabel1.Margin = new Padding(3);
            this.ixdariaColoredLinkLabel1.Name = "ixdariaColoredLinkLabel1";
            this.ixdariaColoredLinkLabel1.Padding = new Padding(18, 0, 0, 0);
            this.ixdariaColoredLinkLabel1.Size = new Size(58, 13);
            this.ixdariaColoredLinkLabel1.TabIndex = 25;
            this.ixdariaColoredLinkLabel1.TabStop = true;
            this.ixdariaColoredLinkLabel1.Text = "Выход";
            this.ixdariaColoredLinkLabel1.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.ixdariaColoredLinkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llExit_LinkClicked);
            // 
            // llAdmin
            // 
            this.llAdmin.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llAdmin.AutoSize = true;
            this.llAdmin.Enabled = false;
            this.llAdmin.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.llAdmin.ForeColor = Color.FromArgb(6, 103, 194);
            this.llAdmin.Image = Properties.Resources.Администратор16;
            this.llAdmin.ImageAlign = ContentAlignment.MiddleLeft;
            this.llAdmin.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llAdmin.LinkColor = Color.FromArgb(6, 103, 194);
            this.llAdmin.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llAdmin.Location = new Point(22, 180);
            this.llAdmin.Margin = new Padding(3);
            this.llAdmin.Name = "llAdmin";
            this.llAdmin.Padding = new Padding(18, 1, 0, 2);
            this.llAdmin.Size = new Size(137, 16);
            this.llAdmin.TabIndex = 24;
            this.llAdmin.TabStop = true;
            this.llAdmin.Tag = "1";
            this.llAdmin.Text = "Настройка программы";
            this.llAdmin.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llAdmin.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SelectModule);
            // 
            // llStat
            // 
            this.llStat.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llStat.AutoSize = true;
            this.llStat.Enabled = false;
            this.llStat.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.llStat.ForeColor = Color.FromArgb(6, 103, 194);
            this.llStat.Image = Properties.Resources.Статистика16;
            this.llStat.ImageAlign = ContentAlignment.MiddleLeft;
            this.llStat.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llStat.LinkColor = Color.FromArgb(6, 103, 194);
            this.llStat.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llStat.Location = new Point(22, 150);
            this.llStat.Margin = new Padding(3);
            this.llStat.Name = "llStat";
            this.llStat.Padding = new Padding(18, 1, 0, 2);
            this.llStat.Size = new Size(166, 16);
            this.llStat.TabIndex = 23;
            this.llStat.TabStop = true;
            this.llStat.Tag = "60";
            this.llStat.Text = "Муниципальная статистика";
            this.llStat.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llStat.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SelectModule);
            // 
            // llWar
            // 
            this.llWar.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llWar.AutoSize = true;
            this.llWar.Enabled = false;
            this.llWar.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.llWar.ForeColor = Color.FromArgb(6, 103, 194);
            this.llWar.Image = Properties.Resources.Воинскийучет16;
            this.llWar.ImageAlign = ContentAlignment.MiddleLeft;
            this.llWar.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llWar.LinkColor = Color.FromArgb(6, 103, 194);
            this.llWar.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llWar.Location = new Point(22, 128);
            this.llWar.Margin = new Padding(3);
            this.llWar.Name = "llWar";
            this.llWar.Padding = new Padding(18, 1, 0, 2);
            this.llWar.Size = new Size(99, 16);
            this.llWar.TabIndex = 22;
            this.llWar.TabStop = true;
            this.llWar.Tag = "20";
            this.llWar.Text = "Воинский учет";
            this.llWar.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llWar.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SelectModule);
            // 
            // llPVS
            // 
            this.llPVS.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llPVS.AutoSize = true;
            this.llPVS.Enabled = false;
            this.llPVS.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.llPVS.ForeColor = Color.FromArgb(6, 103, 194);
            this.llPVS.Image = Properties.Resources.Паспортныйстол16;
            this.llPVS.ImageAlign = ContentAlignment.MiddleLeft;
            this.llPVS.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llPVS.LinkColor = Color.FromArgb(6, 103, 194);
            this.llPVS.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llPVS.Location = new Point(22, 106);
            this.llPVS.Margin = new Padding(3);
            this.llPVS.Name = "llPVS";
            this.llPVS.Padding = new Padding(18, 1, 0, 2);
            this.llPVS.Size = new Size(113, 16);
            this.llPVS.TabIndex = 21;
            this.llPVS.TabStop = true;
            this.llPVS.Tag = "40";
            this.llPVS.Text = "Паспортный стол";
            this.llPVS.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llPVS.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SelectModule);
            // 
            // llMP
            // 
            this.llMP.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llMP.AutoSize = true;
            this.llMP.Enabled = false;
            this.llMP.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.llMP.ForeColor = Color.FromArgb(6, 103, 194);
            this.llMP.Image = Properties.Resources.Имущество16;
            this.llMP.ImageAlign = ContentAlignment.MiddleLeft;
            this.llMP.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llMP.LinkColor = Color.FromArgb(6, 103, 194);
            this.llMP.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llMP.Location = new Point(22, 54);
            this.llMP.Margin = new Padding(3);
            this.llMP.Name = "llMP";
            this.llMP.Padding = new Padding(18, 1, 0, 2);
            this.llMP.Size = new Size(82, 16);
            this.llMP.TabIndex = 20;
            this.llMP.TabStop = true;
            this.llMP.Tag = "80";
            this.llMP.Text = "Имущество";
            this.llMP.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llMP.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SelectModule);
            // 
            // llDocs
            // 
            this.llDocs.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llDocs.AutoSize = true;
            this.llDocs.Enabled = false;
            this.llDocs.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.llDocs.ForeColor = Color.FromArgb(6, 103, 194);
            this.llDocs.Image = Properties.Resources.Документооборот16;
            this.llDocs.ImageAlign = ContentAlignment.MiddleLeft;
            this.llDocs.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llDocs.LinkColor = Color.FromArgb(6, 103, 194);
            this.llDocs.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llDocs.Location = new Point(22, 76);
            this.llDocs.Margin = new Padding(3);
            this.llDocs.Name = "llDocs";
            this.llDocs.Padding = new Padding(18, 1, 0, 2);
            this.llDocs.Size = new Size(117, 16);
            this.llDocs.TabIndex = 19;
            this.llDocs.TabStop = true;
            this.llDocs.Tag = "70";
            this.llDocs.Text = "Документооборот";
            this.llDocs.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llDocs.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SelectModule);
            // 
            // llLands
            // 
            this.llLands.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llLands.AutoSize = true;
            this.llLands.Enabled = false;
            this.llLands.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.llLands.ForeColor = Color.FromArgb(6, 103, 194);
            this.llLands.Image = Properties.Resources.Землипоселений16;
            this.llLands.ImageAlign = ContentAlignment.MiddleLeft;
            this.llLands.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llLands.LinkColor = Color.FromArgb(6, 103, 194);
            this.llLands.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llLands.Location = new Point(22, 32);
            this.llLands.Margin = new Padding(3);
            this.llLands.Name = "llLands";
            this.llLands.Padding = new Padding(18, 1, 0, 2);
            this.llLands.Size = new Size(111, 16);
            this.llLands.TabIndex = 18;
            this.llLands.TabStop = true;
            this.llLands.Tag = "30";
            this.llLands.Text = "Земли поселений";
            this.llLands.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llLands.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SelectModule);
            // 
            // llPkniga
            // 
            this.llPkniga.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llPkniga.AutoSize = true;
            this.llPkniga.Enabled = false;
            this.llPkniga.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.llPkniga.ForeColor = Color.FromArgb(6, 103, 194);
            this.llPkniga.Image = Properties.Resources.Похозяйственнаякнига16;
            this.llPkniga.ImageAlign = ContentAlignment.MiddleLeft;
            this.llPkniga.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llPkniga.LinkColor = Color.FromArgb(6, 103, 194);
            this.llPkniga.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llPkniga.Location = new Point(22, 10);
            this.llPkniga.Margin = new Padding(3);
            this.llPkniga.Name = "llPkniga";
            this.llPkniga.Padding = new Padding(18, 1, 0, 2);
            this.llPkniga.Size = new Size(146, 16);
            this.llPkniga.TabIndex = 17;
            this.llPkniga.TabStop = true;
            this.llPkniga.Tag = "10";
            this.llPkniga.Text = "Похозяйственная книга";
            this.llPkniga.TextAlign = ContentAlignment.BottomLeft;
            this.llPkniga.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llPkniga.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SelectModule);
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(552, 282);
            this.ControlBox = false;
            this.Controls.Add(this.pnSelect);
            this.Controls.Add(this.pnLogin);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblRights);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.pbImage);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Splash";
            this.Padding = new Padding(1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ВИР.РгистрМО";
            this.Paint += new PaintEventHandler(this.Splash_Paint);
            ((ISupportInitialize)this.pbImage).EndInit();
            this.pnLogin.ResumeLayout(false);
            this.pnLogin.PerformLayout();
            this.pnSelect.ResumeLayout(false);
            this.pnSelect.PerformLayout();
            this.ResumeLayout(false);
        }

        private PictureBox pbImage;
        public Label lblInfo;
        private Label lblRights;
        private Label lblVersion;
        private Label label1;
        private Label label2;
        public TextBox tbPassword;
        private ComboBox tbLogin;
        private CheckBox cbSave;
        private ixdariaColoredLinkLabel llRecoverPassword;
        private ixdariaButton btLogin;
        private ixdariaSeparator ixdariaSeparatorLine2;
        private ixdariaColoredLinkLabel llExit;
        private Panel pnLogin;
        private Panel pnSelect;
        private ixdariaColoredLinkLabel llMP;
        private ixdariaColoredLinkLabel llDocs;
        private ixdariaColoredLinkLabel llLands;
        private ixdariaColoredLinkLabel llPkniga;
        private ixdariaColoredLinkLabel llStat;
        private ixdariaColoredLinkLabel llWar;
        private ixdariaColoredLinkLabel llPVS;
        private ixdariaSeparator ixdariaSeparator1;
        private ixdariaColoredLinkLabel ixdariaColoredLinkLabel1;
        private ixdariaColoredLinkLabel llAdmin;
        private ixdariaSeparator ixdariaSeparator2;
        /// <summary>
        /// Win32 window class style bit that asks the system to draw a drop shadow under the
        /// window.
        /// </summary>
        private const int CS_DROPSHADOW = 0x20000;

        #endregion

        #region Методы выбора и инициализации модулей

        /// <summary>
        /// 	Показать выбор модулей программы.
        /// </summary>
        private void ShowSelectModules()
        {
            // Rebuilt on every call, so Add never meets a duplicate key. The keys are the same
            // strings as the links' Tag values and the right_id values the rights query returns.
            bt = new Dictionary<string, Control>();
            bt.Add("1", llAdmin);   // Работа с пользователями
            bt.Add("10", llPkniga); // Похозяйственная книга
            bt.Add("20", llWar);    // Воинский учет
            bt.Add("30", llLands);  // Земли поселений
            bt.Add("40", llPVS);    // Паспортный стол
            bt.Add("60", llStat); //муниципальная статистика
            bt.Add("70", llDocs);   // Документооборот
            bt.Add("80", llMP);     // Муниципальное имущество

            // Must run after the dictionary is filled, because it enables links by looking up each
            // returned right_id in bt.
            InitSelectModule();

            // Выбор модулей показываем на том же месте что и логин.
            pnSelect.Location = new Point(265, 72);
            // Brings the panel above the picture, which fills the form.
            pnSelect.BringToFront();

            HideSplash();
            HideLogin();
            pnSelect.Show();

            // Если модуль уже определен, например когда идёт не первый вход, то автоматически запускаем этот модуль.
            if (UserInfo.AuthType != AuthTypes.nulPref)
            {
                // Reached only when InitSelectModule found exactly one permitted module.
                doSelectModule();
            }  
        }

        /// <summary>
        /// 	Убрать кнопки выбора модулей.
        /// </summary>
        private void HideSelectModules()
        {
            pnSelect.Hide();
        }

        /// <summary>
        /// 	Инициализация кнопок выбора модуля в соответствии с разрешениями пользователя.
        /// </summary>
        private void InitSelectModule()
        {
            // The read runs inside a transaction on the shared connection. Commit follows only
            // after the reader is disposed.
            Database.BeginTransaction();
            int userId;
            // UserInfo.ID is held as a string; if it doesn't parse, userId stays 0 and the query
            // runs for user 0.
            int.TryParse(UserInfo.ID.ToString(), out userId);
            string strSql = "select\r\n                      aua.right_id,\r\n                      ba.\"MODULE_NAME\" from\r\n                      auth_users_access aua\r\n                      left join book_auth ba on (ba.auth_id = aua.right_id)\r\n                     where\r\n                      aua.auth_users_id = "
                + userId.ToString();

            // Если установлен режим ограниченной лицензии, то используем ограничение на отображение модулей.
            // task - 338
            if (Licensing.LicenseExists)
            {
                // The text of Licensing.Modules is placed between the parentheses of the in
                // clause, so only licensed right IDs come back.
                strSql += " and aua.right_id in (" + Licensing.Modules + ")";
            }
            
            // Переменная флага, отслеживающая кол-во модулей для пользователя.
            string key = string.Empty;
            // Количество активных модулей для пользователя.
            int cnt = 0;
            
            using (IDataReader dr = Database.ExecuteSQL(strSql))
            {
                while (dr.Read())
                {
                    // Rights with no matching key are ignored and not counted. The links start
                    // disabled in the designer, so only matching ones become clickable.
                    if (bt.ContainsKey(dr.GetString(0)))
                    {
                        bt[dr.GetString(0)].Enabled = true;
                        // Holds the last matching right, used only when exactly one match was
                        // counted. Example: rows 10 and 99 give cnt 1 and key "10", so module 10
                        // starts. Two rows with the same right give cnt 2, so the panel is shown
                        // instead.
                        key = dr.GetString(0);
                        // Инкрементируем счетчик кол-ва активных модулей.
                        ++cnt;
                    }
                }
            }
            Database.Commit();

            // Зануляем для выбора из Модулей в случае, когда активных модуля 2 или больше.
            UserInfo.AuthType = AuthTypes.nulPref;
            // Задействованный только 1 модуль.
            if (cnt == 1 && key != string.Empty)
            {
                // The numeric right code is cast directly to AuthTypes.
                UserInfo.AuthType = (AuthTypes) int.Parse(key);
            }
        }

        /// <summary>
        /// 	Обработчик на нажатие кнопки выбора модуля программы.
        /// </summary>
        /// <param name="sender"> LinkLabel выбранного модуля. </param>
        /// <param name="e"> Аргументы события. </param>
        private void SelectModule(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Every module link carries a numeric Tag, from 1 for settings to 80 for property. The
            // exit link on this panel is wired to llExit_LinkClicked, not here.
            UserInfo.AuthType = (AuthTypes) int.Parse((sender as Control).Tag.ToString());
            
            doSelectModule();
        }

        private void doSelectModule()
        {
            // Kept in AppData.Service so that a later module change can rebuild UserInfo in
            // fmSplash_Shown without a new login.
            AppData.Service.AuthType = UserInfo.AuthType;
            AppData.Service.UserID = UserInfo.ID;

            HideLogin();
            HideSelectModules();
            ShowSplash();

            // Called without a null check, so InitModule must be assigned before any module is
            // chosen.
            InitModule(UserInfo);

            // On a form shown with ShowDialog, setting DialogResult closes it and the call returns
            // OK.
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region Методы входа в систему

        /// <summary>
        /// 	Показать вход в систему.
        /// </summary>
        public void ShowLogin(bool skipLoading = false)
        {
            // CheckLogin passes skipLoading true to show the panel again without reloading names
            // or replacing UserInfo.
            pnLogin.Location = new Point(265, 72);
            pnLogin.BringToFront();

            if (!skipLoading)
            {
                UserInfo = new UserInfo();
                LoadLoginData();
                if (AppData.Service.DemoMode) 
                {
                    // Demo mode fills fixed credentials, locks both fields and submits the login
                    // without waiting for the user.
                    tbLogin.Text = "Администратор";
                    tbPassword.Text = "123456";
                    tbPassword.Enabled = false;
                    tbLogin.Enabled = false;
                    TryLogin(this, EventArgs.Empty);
                }
            }

            HideSplash();
            pnLogin.Show();

            Application.DoEvents();
        }

        /// <summary>
        /// 	Скрыть вход в систему.
        /// </summary>
        private void HideLogin()
        {
            pnLogin.Hide();
        }

        /// <summary>
        /// 	Запрос на восстановление пароля на электронную почту.
        /// </summary>
        private void llRecoverPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands the typed login and the shared connection to the recovery form's constructor.
            new fmPasswordRecover(tbLogin.Text, Database);
        }

        /// <summary>
        /// 	Внутреннее событие нажатия на Enter в поле ввода логина и пароля.
        /// </summary>
        private void tbLogin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return produced by Enter. Both the login and password
            // boxes share this handler.
            if (e.KeyChar == 13) // Если была нажата кнопка Enter.
            {
                // TryLogin ignores its sender, so null is acceptable here.
                TryLogin(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 	Внутренее событие закрытия программы.
        /// </summary>
        private void llExit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Application.Exit closes the application's forms; Close then closes this one, and
            // FormClosing releases the connection.
            Application.Exit();
            Close();
        }

        /// <summary>
        /// 	Подготовка данных входа в систему
        /// </summary>
        private void LoadLoginData()
        {
            Database.BeginTransaction();

            // Список имен пользователей для логина.
            using (IDataReader dr = Database.ExecuteSQL("select auth_name from auth_users"))
            {
                while (dr.Read())
                {
                    // Fills the login list, which also feeds AutoCompleteMode.Append with the
                    // names.
                    tbLogin.Items.Add(dr.GetString(0));
                }
            }
            Database.Commit();

            // Если сохранён пользователь, загружаем его пароль.
            if (AppData.Settings.Service.UserID != -1)
            {
                cbSave.Checked = true;
                LoadSavedUser(AppData.Settings.Service.UserID);
            }

            // Если не нужно запоминать пользователя, то не выставляем фокус
            // (при этом отображается не правильный шрифт в поле логина).
            if (tbLogin.Text.Length != 0)
            {
                // When a name was filled in from the saved user, the cursor goes to the password
                // with its text selected.
                tbPassword.Focus();
                tbPassword.Select();
                tbPassword.SelectAll();
            }
        }
		
        /// <summary>
        /// 	Загрузка запомненного пользователя.
        /// </summary>
        private void LoadSavedUser(int userID)
        {
            try
            {
                // Looks up the stored name and password for the saved ID. No row or any exception
                // leaves both fields empty.
                string sqlgetpassword = String.Format("SELECT a.AUTH_NAME, a.AUTH_PASSWORD FROM AUTH_USERS a WHERE a.AUTH_USERS_ID = {0}", userID);

                FbDataReader reader = Database.ExecuteSQL(sqlgetpassword);

                // Если в выборке есть данные, то записываем их.
                if (reader.Read())
                {
                    // A database NULL comes back as DBNull, whose ToString is empty, so the field
                    // still ends up empty.
                    tbLogin.Text = (reader[0] ?? String.Empty).ToString();
                    tbPassword.Text = (reader[1] ?? String.Empty).ToString();
                }
                // Иначе, оставляем поля пустыми.
                else 
                {
                    tbLogin.Text = tbPassword.Text = String.Empty;
                }
                
                // The reader is closed explicitly; unlike the other queries here, this one runs
                // without BeginTransaction and Commit.
                reader.Close();
                reader.Dispose();
            }
            catch { tbLogin.Text = tbPassword.Text = String.Empty; }
        }

        /// <summary>
        /// 	Получение идентификатора пользователя по имени и паролю.
        /// </summary>
        private int GetUserID(string userName, string userPass)
        {
            try
            {
                // Single quotes are doubled, so a name containing an apostrophe still matches
                // literally inside the SQL string.
                string sqlgetid = String.Format("SELECT FIRST 1 a.AUTH_USERS_ID FROM AUTH_USERS a WHERE a.AUTH_NAME = '{0}' AND a.AUTH_PASSWORD = '{1}'",
                    userName.Replace("'", "''"), userPass.Replace("'", "''"));

                // If no row matches, the scalar result is null, ToString throws and the catch
                // returns -1. A non-numeric result ends the same way.
                return int.Parse(Database.ExecuteSQLScalar(sqlgetid).ToString());
            }
            catch { return -1; }
        }

        /// <summary>
        /// 	Проверка входа в систему (логина и пароля).
        /// </summary>
        private bool CheckLogin()
        {
            // Если не введены логин и пароль, то выходим без обращения к БД.
            if (tbLogin.Text == "" || tbPassword.Text == "")
            {
                // Only exactly empty text is rejected here; whitespace-only input goes on to
                // authentication.
                MessageBox.Show("Не введены имя пользователя и пароль!", "Вход в прогамму",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbPassword.Clear();
                tbLogin.Select(0, tbLogin.Text.Length);
                tbLogin.Focus();
                return false;
            }

            // The context is disposed at the end of the using block on both the success and
            // failure paths.
            using (var dbContext = this._contextFactory.Create())
            {
                // While authentication runs, the login panel is hidden and the splash status text
                // is shown.
                HideLogin();
                ShowSplash();
                SetText("Проверка имени пользователя и пароля...");

                var usersRepo = dbContext.CreateRepository<UsersRepository>();
                // Null means the name and password were not accepted.
                int? userId = usersRepo.Authenticate(tbLogin.Text, tbPassword.Text);

                // Shows the panel again without reloading. On success, TryLogin's
                // ShowSelectModules hides it.
                ShowLogin(true);

                if (userId != null)
                {
                    // Reset so that InitSelectModule decides the module; the ID is stored as text.
                    UserInfo.AuthType = AuthTypes.nulPref;
                    UserInfo.ID = userId.ToString();
                    // Если сохранение включено, то записываем в файл id пользователя.
                    AppData.Settings.Service.UserID = (cbSave.Checked) ? userId.Value : -1;
                    // Writes the remembered ID, or -1, to settings; LoadLoginData reads it at the
                    // next start.
                    AppData.Settings.SaveSettings();

                    return true;
                }
            }

            // Reached only when authentication returned null.
            MessageBox.Show("Неверно указаны имя пользователя или пароль!", "Вход в систему",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            tbPassword.Clear();
            tbLogin.Select(0, tbLogin.Text.Length);
            tbLogin.Focus();
            return false;
        }
        #endregion
    }
}
