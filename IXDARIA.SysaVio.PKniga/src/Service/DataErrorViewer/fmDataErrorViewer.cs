/*
 * Hosts the error-search pages in a modal window over one database connection and transaction. Run
 * opens the connection and wires the left navigation panel to this container. Once the window is
 * shown, Run adds one page for each item of the page tree file. Each time the panel shows a page,
 * InitComponent gives it the shared Database on first show and asks it to reload afterwards.
 * Closing the window commits the transaction and closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    /// <summary>
    /// Поиск неверно введенных данных: страницы-компоненты из дерева "IXDARIA.PKniga.Service.DataErrorViewer[.TreePostfix]".
    /// Parameters["AddressItemID"] - адресный элемент, с которым компоненты открывают карточки хозяйств и жителей.
    /// </summary>
    [Module("IXDARIA.PKniga.Service.DataErrorViewer")]
    public class fmDataErrorViewer : ComponentContainer
    {
        public fmDataErrorViewer()
        {
            InitializeComponent();
            Name = "IXDARIA.PKniga.Service.DataErrorViewer";
        }

        public override void Run(params object[] Parameters)
        {
            Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            Database.Open();
            Database.BeginTransaction();

            string treeName = Name;
            // With TreePostfix set to WAR, for example, the tree read is
            // IXDARIA.PKniga.Service.DataErrorViewer.WAR.
            if (base.Parameters["TreePostfix"] != null)
                treeName += "." + base.Parameters["TreePostfix"];

            Controller = navPanel;
            navPanel.AutoShow = true;
            navPanel.ComponentContainer = this;
            navPanel.ComponentShow += new EventComponentShow(InitComponent);
            // страницы собираются после показа окна (как в модуле администратора)
            Shown += (s, e) => InitPanels(treeName);
            ShowDialog();
            // ShowDialog returns only after the window closes, so the form is disposed after
            // FormClosed has already committed.
            Dispose();
        }

        private void InitPanels(string treeName)
        {
            List<TreeStorageItem> items = TreeStorageManager.CreatePlainList(TreeStorageManager.LoadTree(AppData.Constants.Paths.GetTreeFileName(treeName)));
            foreach (TreeStorageItem item in items)
                AddComponent(item.ID, true);
        }

        /// <summary>
        /// Страница читает свой список при первом показе и перечитывает при каждом следующем
        /// </summary>
        private void InitComponent(ControllerItem item)
        {
            bool builded = IsBuilded(item.Name);
            IFormComponent component = GetComponent(item.Name);
            // Database must be assigned before InitComponent, because a page loads its list
            // through it.
            if (!builded)
            {
                component.Database = Database;
                component.InitComponent();
            }
            else
                component.UpdateComponent();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fmDataErrorViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            Database.Commit();
            Database.Close();
        }

        #region Windows Form Designer generated code

        private ControlPanel navPanel;
        private ixdariaSeparator separatorLine;
        private ixdariaButton btClose;

        private void InitializeComponent()
        {
            navPanel = new ControlPanel();
            separatorLine = new ixdariaSeparator();
            btClose = new ixdariaButton();
            SuspendLayout();
            // 
            // navPanel
            // 
            navPanel.BackColor = Color.FromArgb(226, 237, 247);
            navPanel.Dock = DockStyle.Left;
            navPanel.Location = new Point(0, 0);
            navPanel.Name = "navPanel";
            navPanel.Padding = new Padding(3);
            navPanel.Size = new Size(265, 560);
            navPanel.TabIndex = 1;
            // 
            // separatorLine
            // 
            separatorLine.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            separatorLine.Location = new Point(271, 520);
            separatorLine.Name = "separatorLine";
            separatorLine.Orientation = Orientation.Horizontal;
            separatorLine.Size = new Size(680, 2);
            separatorLine.TabIndex = 2;
            separatorLine.TabStop = false;
            // 
            // btClose
            // 
            btClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btClose.BackColor = Color.Gainsboro;
            btClose.ForeColor = Color.Black;
            btClose.Location = new Point(866, 528);
            btClose.Name = "btClose";
            btClose.Size = new Size(85, 24);
            btClose.TabIndex = 3;
            btClose.Text = "Закрыть";
            btClose.Click += new EventHandler(btClose_Click);
            // 
            // fmDataErrorViewer
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(957, 560);
            ComponentLocation = new Point(271, 3);
            ComponentSize = new Size(680, 512);
            Controls.Add(btClose);
            Controls.Add(separatorLine);
            Controls.Add(navPanel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Поиск неверно введённых данных";
            FormClosed += new FormClosedEventHandler(fmDataErrorViewer_FormClosed);
            ResumeLayout(false);
        }

        #endregion
    }
}
