/*
 * Window with the settlement tree on the left and, on the right, a tree of report commands grouped
 * by menu path; the Run button or a double-click executes the selected command, which builds the
 * report for the current tree element.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;

namespace IXDARIA.SysaVio.Frontend.MunStatFrontend
{
    /// <summary>
    /// Окно муниципальной статистики: выбор территории в дереве поселений и список отчетов и
    /// графиков, формируемых на нее
    /// </summary>
    public class fmMunStatFrontend : ModuleForm
    {
        public SettelmentTreeView tvSettle;
        private SplitContainer scMain;
        private ixdariaHeaderPanel hpLocation;
        private TreeView tvReports;
        private ixdariaButton btRun;
        private Label lblReports;

        public fmMunStatFrontend()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Элемент дерева поселений, на который формируются отчеты
        /// </summary>
        public AddressItem CurrentAddressItem
        {
            get { return tvSettle.CurrentAddressItem; }
        }

        /// <summary>
        /// Заполняет дерево поселений и список отчетов (команды, сгруппированные по пути меню)
        /// </summary>
        public void Init(IEnumerable<ICommand> reports)
        {
            // Clearing first keeps a repeated Init from adding groups twice.
            tvReports.Nodes.Clear();
            foreach (ICommand cmd in reports)
            {
                string group = cmd.MenuPath.Replace("/", " / ");
                // Nodes[key] returns null when no group has that key yet, so commands with the
                // same MenuPath, such as Статистика / Население, share one group node.
                TreeNode groupNode = tvReports.Nodes[group] ?? tvReports.Nodes.Add(group, group);
                groupNode.Nodes.Add(cmd.Name, cmd.Title).Tag = cmd;
            }
            tvReports.ExpandAll();
            SettlementTree.Init(tvSettle);
        }

        private void tvSettle_AddressItemsCurrentChanged(object sender, SettlementTreeViewEventArgs e)
        {
            hpLocation.CommentText = e.AddressItem == null ? "" : "Территория: " + e.AddressItem.FullName;
            hpLocation.Invalidate();
        }

        private void RunSelectedReport(object sender, EventArgs e)
        {
            // Group nodes carry no Tag, so a selected group counts as no report.
            ICommand cmd = tvReports.SelectedNode == null ? null : tvReports.SelectedNode.Tag as ICommand;
            if (cmd == null)
            {
                MessageBox.Show("Выберите отчет в списке.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            cmd.Execute();
        }

        private void tvReports_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Double-clicks on group nodes are ignored here.
            if (e.Node.Tag is ICommand)
                RunSelectedReport(sender, e);
        }

        /// <summary>
        /// Panel2 docks the header on top, with the report tree anchored on all sides and the Run
        /// button on the bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            scMain = new SplitContainer();
            tvSettle = new SettelmentTreeView();
            hpLocation = new ixdariaHeaderPanel();
            lblReports = new Label();
            tvReports = new TreeView();
            btRun = new ixdariaButton();
            ((System.ComponentModel.ISupportInitialize)scMain).BeginInit();
            scMain.Panel1.SuspendLayout();
            scMain.Panel2.SuspendLayout();
            scMain.SuspendLayout();
            SuspendLayout();
            // 
            // scMain
            // 
            scMain.Dock = DockStyle.Fill;
            scMain.Location = new Point(0, 0);
            scMain.Name = "scMain";
            scMain.Panel1.Controls.Add(tvSettle);
            scMain.Panel1.Padding = new Padding(3);
            scMain.Panel2.BackColor = Color.White;
            scMain.Panel2.Controls.Add(tvReports);
            scMain.Panel2.Controls.Add(lblReports);
            scMain.Panel2.Controls.Add(btRun);
            scMain.Panel2.Controls.Add(hpLocation);
            scMain.Size = new Size(1000, 650);
            scMain.SplitterDistance = 280;
            scMain.TabIndex = 0;
            // 
            // tvSettle
            // 
            tvSettle.Dock = DockStyle.Fill;
            tvSettle.Location = new Point(3, 3);
            tvSettle.Name = "tvSettle";
            tvSettle.Size = new Size(274, 644);
            tvSettle.TabIndex = 0;
            tvSettle.AddressItemsCurrentChanged += tvSettle_AddressItemsCurrentChanged;
            // 
            // hpLocation
            // 
            hpLocation.BackColor = Color.White;
            hpLocation.CommentColor = Color.FromArgb(160, 160, 160);
            hpLocation.CommentFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            hpLocation.CommentText = "";
            hpLocation.Dock = DockStyle.Top;
            hpLocation.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
            hpLocation.ForeColor = Color.FromArgb(6, 103, 194);
            hpLocation.Name = "hpLocation";
            hpLocation.Size = new Size(716, 50);
            hpLocation.TabIndex = 1;
            hpLocation.Text = "Муниципальная статистика";
            // 
            // lblReports
            // 
            lblReports.AutoSize = true;
            lblReports.Location = new Point(12, 60);
            lblReports.Name = "lblReports";
            lblReports.Text = "Отчеты и графики на выбранную территорию:";
            // 
            // tvReports
            // 
            tvReports.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tvReports.BorderStyle = BorderStyle.FixedSingle;
            tvReports.HideSelection = false;
            tvReports.Location = new Point(12, 80);
            tvReports.Name = "tvReports";
            tvReports.Size = new Size(690, 520);
            tvReports.TabIndex = 2;
            tvReports.NodeMouseDoubleClick += tvReports_NodeMouseDoubleClick;
            // 
            // btRun
            // 
            btRun.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btRun.Image = resComands.Отчет;
            btRun.Location = new Point(542, 610);
            btRun.Name = "btRun";
            btRun.Size = new Size(160, 28);
            btRun.TabIndex = 3;
            btRun.Text = "Сформировать";
            btRun.TextImageRelation = TextImageRelation.ImageBeforeText;
            btRun.Click += RunSelectedReport;
            // 
            // fmMunStatFrontend
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1000, 650);
            Controls.Add(scMain);
            Name = "fmMunStatFrontend";
            scMain.Panel1.ResumeLayout(false);
            scMain.Panel2.ResumeLayout(false);
            scMain.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)scMain).EndInit();
            scMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
