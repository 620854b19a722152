/*
 * Hosts the search panels in pnFindArea and steps through them with btnFind. Each click checks the
 * current panel with CheckPanel. ShowPanel then hands that panel's GetResult to the next panel's
 * Init, and Map picks which panel comes next. Run does setup only on its first call: it opens an
 * FbDatabase from its first argument, starts a transaction, builds the panels and stores the
 * expiry date. Later calls only show the dialog again. Panels cycle Query→Result→Query, or
 * Query→Debug→Result→Query when a ".debug" file exists.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Controls;

namespace IXDARIA.Core.Search
{
    #region FRONT END

    #region fmSearchContainer

    /// <summary>
    /// Контейнер для панелей поиска, реализующих интерфейс ISearchPanel.
    /// </summary>
    [Module("IXDARIA.Core.Search")]
    public class fmSearchContainer : ComponentContainer
    {
        #region Fields

        /// <summary>
        /// Keyed by each panel's own ID; AddPanel uses Dictionary.Add, so a second panel with the
        /// same ID throws ArgumentException.
        /// </summary>
        private Dictionary<string, ISearchPanel> panels = new Dictionary<string, ISearchPanel>();
        /// <summary>
        /// Maps a panel ID to the ID shown after it; btnFind_Click indexes it directly, so a
        /// current panel without an entry throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, string> Map = new Dictionary<string, string>();
        /// <summary>
        /// Null until the first ShowPanel, which therefore gives that first panel
        /// ParametersCollection.NULL instead of a previous result.
        /// </summary>
        private ISearchPanel currentPanel;
        /// <summary>
        /// Checked against DateTime.Now on every btnFind click.
        /// </summary>
        private System.DateTime EndDateLicensing;

        /// <summary>
        /// Makes later Run calls reuse the same database, panels and Map.
        /// </summary>
        private bool _Inited = false;

        private System.ComponentModel.IContainer components = null;
        private IXDARIA.Core.Controls.ixdariaSeparator separatorLine;
        private System.Windows.Forms.Panel pnFindArea;
        private IXDARIA.Core.Controls.ixdariaButton btnFind;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel ixdariaColoredLinkLabel9;

        #endregion

        /// <summary>
        /// Создает контейнер поиска.
        /// </summary>
        public fmSearchContainer()
        {
            this.InitializeComponent();
            this.Name = "IXDARIA.Core.Search";
        }

        /// <summary>
        /// Получает необходимые переданные параметры 
        /// Инициализирует стандартные панели.
        /// Выполняет саму форму
        /// </summary>
        /// <param name="Parameters">Список параметров</param>
        public override void Run(params object[] Parameters)
        {
            WaitForm.Show("Загрузка списка параметров поиска...");

            if (!_Inited)
            {
                // The database must be open before InitPanels, because InitPanels ends in
                // ShowPanel, which passes this.Database to the first panel's Init.
                this.Database = new FbDatabase(Parameters[0].ToString());
                this.Database.Open();
                this.Database.BeginTransaction();
                InitPanels();
                _Inited = true;
                // The second Run argument must be a boxed DateTime, or this cast throws.
                EndDateLicensing = (DateTime)Parameters[1];
            }

            WaitForm.Close();
            ShowDialog();
        }

        /// <summary>
        /// Инициализирует стандартные панели
        /// </summary>
        private void InitPanels()
        {
            panels.Clear();

            // These keys come from the container's own Parameters property, not from the Run
            // arguments.
            AddPanel(new panelQuery(this, Parameters["SearchScanFolder"].ToString()));
            AddPanel(new panelDebug(this));
            AddPanel(new panelResult(this, Parameters["CRMetadataFile"].ToString()));

            // A ".debug" file in the scan folder puts the debug panel between query and result.
            System.IO.FileInfo f_info = new System.IO.FileInfo(System.IO.Path.Combine(Parameters["SearchScanFolder"].ToString(), ".debug"));
            if (f_info.Exists)
            {
                Map["Find.Query"] = "Find.Debug";
                Map["Find.Debug"] = "Find.Result";
                Map["Find.Result"] = "Find.Query";
            }
            else
            {
                Map["Find.Query"] = "Find.Result";
                Map["Find.Result"] = "Find.Query";
            }

            ShowPanel("Find.Query");
        }

        /// <summary>
        /// Отображает панель с указанным ID
        /// </summary>
        /// <param name="ID">Идентификатор панели</param>
        private void ShowPanel(string ID)
        {
            ParametersCollection pc;

            // The outgoing panel's result is taken before the switch; this is the only path data
            // takes between panels.
            if (currentPanel != null)
            {
                pc = currentPanel.GetResult();
                (currentPanel as UserControl).Hide();
            }
            else
            {
                pc = ParametersCollection.NULL;
            }

            // Для панели результатов поиска происходит перезагрузка (для того чтобы метод Init выполнялся каждый раз)
            currentPanel = panels[ID];
            // The fresh result panel is kept only in currentPanel. The entry in panels is not
            // replaced, so the next visit disposes that same entry again and builds another one.
            if (ID.ToUpper() == "FIND.RESULT")
            {
                (currentPanel as panelResult).Dispose();
                currentPanel = new panelResult(this, Parameters["CRMetadataFile"].ToString());
            }

            // Copied before Init so the panel's Init can read the container's parameters.
            currentPanel.Parameters.CopyFrom(Parameters);

            this.pnFindArea.SuspendLayout();
            this.pnFindArea.Controls.Clear();
            (currentPanel as UserControl).Dock = DockStyle.Fill;
            this.pnFindArea.Controls.Add(currentPanel as UserControl);
            btnFind.Text = currentPanel.ButtonText;
            btnFind.Image = currentPanel.ButtonIcon;
            (currentPanel as UserControl).Show();
            this.pnFindArea.ResumeLayout();
            // Init runs last, after the panel is docked and visible, and receives the previous
            // panel's result or NULL.
            currentPanel.Init(this.Database, pc);
        }

        /// <summary>
        /// Добавляет новую панель в общий список контейнера
        /// </summary>
        /// <param name="panel">Экземпляр панели, реализующий интерфейс ISearchPanel</param>
        private void AddPanel(ISearchPanel panel)
        {
            panels.Add(panel.ID, panel);
        }

        #region EVENT HANDLERS

        /// <summary>
        /// Обработчик события, реализующего переход на следующую страницу поискового позиционера
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // The expiry check comes before validation; once the date has passed, no panel can
            // advance.
            if (this.EndDateLicensing < DateTime.Now)
            {
                MessageBox.Show("Следует обновить программу в связи с новой версией.", "Предупреждение", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // An empty string means ready; any other text is shown as a warning and the current
            // panel stays. For example, panelDebug always returns empty, so with Map set to
            // Debug→Result one click moves on.
            string check = currentPanel.CheckPanel();

            if (string.Empty.Equals(check))
                ShowPanel(Map[currentPanel.ID]);
            else
                MessageBox.Show(this, check, "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Обработчик события, реализующего закрытие формы
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Wired to the "exit search" link label in InitializeComponent.
            this.Close();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Освобождает используемые ресурсы.
        /// </summary>
        /// <param name="disposing">true, если управляемые ресурсы должны быть освобождены</param>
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
            this.separatorLine = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.pnFindArea = new System.Windows.Forms.Panel();
            this.ixdariaColoredLinkLabel9 = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.btnFind = new IXDARIA.Core.Controls.ixdariaButton();
            this.SuspendLayout();
            // 
            // separatorLine
            // 
            this.separatorLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorLine.Location = new System.Drawing.Point(7, 418);
            this.separatorLine.Name = "separatorLine";
            this.separatorLine.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine.Size = new System.Drawing.Size(862, 2);
            this.separatorLine.TabIndex = 0;
            this.separatorLine.TabStop = false;
            // 
            // pnFindArea
            // 
            this.pnFindArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFindArea.Location = new System.Drawing.Point(0, 0);
            this.pnFindArea.Name = "pnFindArea";
            this.pnFindArea.Size = new System.Drawing.Size(876, 413);
            this.pnFindArea.TabIndex = 3;
            // 
            // ixdariaColoredLinkLabel9
            // 
            this.ixdariaColoredLinkLabel9.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.ixdariaColoredLinkLabel9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ixdariaColoredLinkLabel9.AutoSize = true;
            this.ixdariaColoredLinkLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ixdariaColoredLinkLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.ixdariaColoredLinkLabel9.Image = IXDARIA.Core.Properties.Resources.door_open;
            this.ixdariaColoredLinkLabel9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ixdariaColoredLinkLabel9.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.ixdariaColoredLinkLabel9.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.ixdariaColoredLinkLabel9.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.ixdariaColoredLinkLabel9.Location = new System.Drawing.Point(383, 480);
            this.ixdariaColoredLinkLabel9.Name = "ixdariaColoredLinkLabel9";
            this.ixdariaColoredLinkLabel9.Padding = new System.Windows.Forms.Padding(18, 0, 0, 3);
            this.ixdariaColoredLinkLabel9.Size = new System.Drawing.Size(110, 16);
            this.ixdariaColoredLinkLabel9.TabIndex = 23;
            this.ixdariaColoredLinkLabel9.TabStop = true;
            this.ixdariaColoredLinkLabel9.Text = "Выход из поиска";
            this.ixdariaColoredLinkLabel9.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.ixdariaColoredLinkLabel9.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFind.AnimationLength = 100;
            this.btnFind.BackColor = System.Drawing.Color.Gainsboro;
            this.btnFind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnFind.Image = IXDARIA.Core.Properties.Resources.find;
            this.btnFind.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnFind.Location = new System.Drawing.Point(264, 426);
            this.btnFind.Name = "btnFind";
            this.btnFind.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnFind.Size = new System.Drawing.Size(348, 44);
            this.btnFind.TabIndex = 4;
            this.btnFind.Text = "НАЙТИ";
            this.btnFind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // fmSearchContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(876, 508);
            this.Controls.Add(this.ixdariaColoredLinkLabel9);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.pnFindArea);
            this.Controls.Add(this.separatorLine);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(620, 450);
            this.Name = "fmSearchContainer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Поиск";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

    #endregion

    #endregion
}
