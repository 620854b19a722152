/*
 * A WinForms search panel that builds a filter on movable-property records by model text and by
 * category. InitData registers the shown columns and the joins to MP_GENERAL and
 * MP_BOOK_CATEGORIES, then loads the category tree from the database in two levels. Each combo box
 * picks a condition, and its change handler enables the matching input. GetQuery turns the combo
 * indexes, the model text and the ticked leaf categories into a column-to-condition dictionary and
 * passes it to MakeQuery. ResetFilter puts both combos back to index 0, clears the text and
 * unticks the tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Search;

namespace IXDARIA.Search.Cards.MP.Movable
{
    public class MovableCard : SearchControl
    {
        private IContainer components = null;
        private TextBox tbModel;
        private SelectComboBox cbModelEquals;
        private Label label1;
        private Label label2;
        private SelectComboBox cbCategoryEquals;
        private TreeView tvCategory;

        /// <summary>
        /// Index matches the cbModelEquals item order: 0 unused, 1 equals, 2 starts with, 3 ends
        /// with, 4 contains, 5 empty, 6 not empty. Reordering either list changes which template is
        /// applied.
        /// </summary>
        private string[] templates = new string[] { "", " = '{0}'", " LIKE '{0}%'", " LIKE '%{0}'", " LIKE '%{0}%'", " IS NULL", " IS NOT NULL" };

        #region SearchControl Members

        public MovableCard()
        {
            InitializeComponent();
            ID = "IXDARIA.Search.MP.Movables";
            TableName = "MP_MOVABLES";
            IDFields.Add("mp_movables.gid");
        }

        protected override void InitData()
        {
            Columns.Add("MP_BOOK_CATEGORIES.NAME", "Категория имущества");
            Columns.Add("MP_MOVABLES.MODEL", "Модель движимого имущества");
            // Because this is a LEFT JOIN, MP_GENERAL rows without a movable record still appear,
            // with null MP_MOVABLES columns.
            Joins.Add("MP_GENERAL", "LEFT JOIN MP_MOVABLES ON MP_MOVABLES.GID = MP_GENERAL.ID");
            // This join refers to MP_MOVABLES, so it relies on the MP_MOVABLES join registered
            // just above.
            ChildJoins.Add("LEFT JOIN MP_BOOK_CATEGORIES ON MP_MOVABLES.MP_BOOK_CATEGORIES_ID = MP_BOOK_CATEGORIES.ID");
            FillTree();
        }

        public override string GetQuery()
        {
            // SelectedIndex is never below 0 once ResetFilter has run, so a sum of 0 means both
            // combos sit on "<не задано>" and no condition is built.
            if (cbCategoryEquals.SelectedIndex + cbModelEquals.SelectedIndex == 0)
                return string.Empty;

            Dictionary<string, string> parameters = new Dictionary<string, string>();

            // Index 1 ("из списка") uses the ticked categories. Index 2 ("пустая") always gives IS
            // NULL, whatever is ticked in the tree.
            if (cbCategoryEquals.SelectedIndex > 0)
                parameters["MP_MOVABLES.MP_BOOK_CATEGORIES_ID"] = cbCategoryEquals.SelectedIndex == 2 ? " IS NULL" : GetCategories();

            if (cbModelEquals.SelectedIndex > 0)
                parameters["MP_MOVABLES.MODEL"] = string.Format(templates[cbModelEquals.SelectedIndex], tbModel.Text.Replace("'", "''"));

            // The last argument is passed to MakeQuery together with the conditions.
            return MakeQuery(parameters, this, "MP_MOVABLES.GID IS NULL");
        }

        public override void ResetFilter()
        {
            // When an index actually changes, the change handlers fire and disable tbModel and
            // tvCategory again.
            cbCategoryEquals.SelectedIndex = cbModelEquals.SelectedIndex = 0;
            tbModel.Text = string.Empty;
            CheckNodes(CheckModel.Unchecked, tvCategory.Nodes);
        }

        #endregion

        #region Categories

        private string GetCategories()
        {
            TreeNode[] selectedNodes = getCheckedNodes(tvCategory.Nodes);
            // With "из списка" chosen but nothing ticked, the filter becomes IS NULL, the same as
            // "пустая".
            if (selectedNodes.Length == 0)
                return " IS NULL";

            bool needComma = false;
            string clause = string.Empty;
            foreach (TreeNode node in selectedNodes)
            {
                if (needComma)
                    clause += ", ";
                needComma = true;

                // Tag holds the category ID read from MP_BOOK_CATEGORIES, quoted as a string
                // literal.
                clause += "'" + node.Tag.ToString() + "'";
            }

            // For example, two ticked leaves with Tags 012001 and 012002 give " IN ('012001',
            // '012002')".
            return " IN (" + clause + ")";
        }

        private TreeNode[] getCheckedNodes(TreeNodeCollection tnc)
        {
            List<TreeNode> result = new List<TreeNode>();

            foreach (TreeNode node in tnc)
            {
                // Only leaves are collected; a parent's own tick is ignored and counts only
                // through its children.
                if (node.Nodes.Count > 0)
                    result.AddRange(getCheckedNodes(node.Nodes));
                else if (node.Checked)
                    result.Add(node);
            }

            return result.ToArray();
        }

        private void FillTree()
        {
            // Clearing removes the placeholder nodes Node0 to Node6 that InitializeComponent puts
            // in the tree.
            tvCategory.Nodes.Clear();

            // In LIKE, each underscore matches one character, so the root level is every
            // six-character ID whose last three characters are 000.
            LoadLevel(tvCategory.Nodes, "___000", 0);
            tvCategory.ExpandAll();
        }

        private void LoadLevel(TreeNodeCollection tnc, string p, int level)
        {
            // Level 0 matches IDs ending in "000" (ID LIKE '___000'). Level 1 keeps the parent's
            // first three characters and excludes the parent itself, so for parent "012000" it
            // loads "012___" except "012000". Deeper levels are never read.
            bool isActive = level == 1;

            if (level > 1)
                return;

            // Each row's child query runs inside this loop, while this reader is still open. The
            // level-2 call returns before it queries anything.
            FbDataReader dr =
                Database.ExecuteSQL(string.Format("SELECT c.ID, c.NAME FROM MP_BOOK_CATEGORIES c WHERE c.ID LIKE '{0}' {1}"
                                                , isActive ? p.ToString().Substring(0, 3) + "___" : p, isActive ? "AND c.ID <> '" + p + "'" : ""));
            while (dr.Read())
            {
                TreeNode tn = tnc.Add(dr[1].ToString());
                // The raw ID value is stored. GetCategories turns it back into text with ToString.
                tn.Tag = dr[0];
                LoadLevel(tn.Nodes, dr[0].ToString(), level + 1);
            }
            dr.Close();
            dr.Dispose();
        }

        #endregion

        #region Not generated

        private void cbModelEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 5 and 6 take no text, since their templates contain no {0}.
            tbModel.Enabled = cbModelEquals.SelectedIndex != 0 && cbModelEquals.SelectedIndex != 5 && cbModelEquals.SelectedIndex != 6;
            // Focus moves to the text box so the value can be typed straight away.
            if (tbModel.Enabled)
                tbModel.Select();
        }

        private void cbCategoryEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only "из списка" enables the tree. Ticks left in it stay in place but are ignored
            // while index 2 is selected.
            tvCategory.Enabled = cbCategoryEquals.SelectedIndex == 1;
            if (tvCategory.Enabled)
                tvCategory.Select();
        }

        private void tvCategory_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // Collapsing is cancelled, which keeps every category visible after FillTree's
            // ExpandAll.
            e.Cancel = true;
        }

        #endregion

        /// <summary>
        /// Setting child.Checked raises AfterCheck for that child, so the change spreads to every
        /// level below. Ticking a child never changes its parent.
        /// </summary>
        private void tvCategory_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Ticking a parent ticks or unticks all its children, which keeps leaf selection in
            // line with the group selection.
            foreach (TreeNode child in e.Node.Nodes)
                child.Checked = e.Node.Checked;
        }


        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is set only by the designer code, and it is disposed only on an explicit
            // dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            TreeNode treeNode1 = new TreeNode("Node1");
            TreeNode treeNode2 = new TreeNode("Node2");
            TreeNode treeNode3 = new TreeNode("Node3");
            TreeNode treeNode4 = new TreeNode("Node0", new TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            TreeNode treeNode5 = new TreeNode("Node5");
            TreeNode treeNode6 = new TreeNode("Node6");
            TreeNode treeNode7 = new TreeNode("Node4", new TreeNode[] {
            treeNode5,
            treeNode6});
            this.tbModel = new System.Windows.Forms.TextBox();
            this.cbModelEquals = new IXDARIA.Core.Search.SelectComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbCategoryEquals = new IXDARIA.Core.Search.SelectComboBox();
            this.tvCategory = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // tbModel
            // 
            this.tbModel.Enabled = false;
            this.tbModel.Location = new System.Drawing.Point(189, 3);
            this.tbModel.MinimumSize = new System.Drawing.Size(135, 4);
            this.tbModel.Name = "tbModel";
            this.tbModel.Size = new System.Drawing.Size(243, 20);
            this.tbModel.TabIndex = 5;
            // 
            // cbModelEquals
            // 
            this.cbModelEquals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModelEquals.FormattingEnabled = true;
            this.cbModelEquals.Items.AddRange(new object[] {
            "<не задано>",
            "равна",
            "начинается с",
            "заканчивается на",
            "содержит",
            "пустая",
            "не пустая"});
            this.cbModelEquals.Location = new System.Drawing.Point(69, 3);
            this.cbModelEquals.Name = "cbModelEquals";
            this.cbModelEquals.Size = new System.Drawing.Size(114, 21);
            this.cbModelEquals.TabIndex = 4;
            this.cbModelEquals.SelectedIndexChanged += new System.EventHandler(this.cbModelEquals_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Модель";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Категория";
            // 
            // cbCategoryEquals
            // 
            this.cbCategoryEquals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategoryEquals.FormattingEnabled = true;
            this.cbCategoryEquals.Items.AddRange(new object[] {
            "<не задано>",
            "из списка",
            "пустая"});
            this.cbCategoryEquals.Location = new System.Drawing.Point(69, 30);
            this.cbCategoryEquals.Name = "cbCategoryEquals";
            this.cbCategoryEquals.Size = new System.Drawing.Size(114, 21);
            this.cbCategoryEquals.TabIndex = 4;
            this.cbCategoryEquals.SelectedIndexChanged += new System.EventHandler(this.cbCategoryEquals_SelectedIndexChanged);
            // 
            // tvCategory
            // 
            this.tvCategory.CheckBoxes = true;
            this.tvCategory.Enabled = false;
            this.tvCategory.Location = new System.Drawing.Point(189, 29);
            this.tvCategory.Name = "tvCategory";
            treeNode1.Name = "Node1";
            treeNode1.Text = "Node1";
            treeNode2.Name = "Node2";
            treeNode2.Text = "Node2";
            treeNode3.Name = "Node3";
            treeNode3.Text = "Node3";
            treeNode4.Name = "Node0";
            treeNode4.Text = "Node0";
            treeNode5.Name = "Node5";
            treeNode5.Text = "Node5";
            treeNode6.Name = "Node6";
            treeNode6.Text = "Node6";
            treeNode7.Name = "Node4";
            treeNode7.Text = "Node4";
            this.tvCategory.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode7});
            this.tvCategory.ShowLines = false;
            this.tvCategory.ShowPlusMinus = false;
            this.tvCategory.ShowRootLines = false;
            this.tvCategory.Size = new System.Drawing.Size(243, 171);
            this.tvCategory.TabIndex = 6;
            this.tvCategory.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvCategory_AfterCheck);
            this.tvCategory.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvCategory_BeforeCollapse);
            // 
            // MovableCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvCategory);
            this.Controls.Add(this.tbModel);
            this.Controls.Add(this.cbCategoryEquals);
            this.Controls.Add(this.cbModelEquals);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "MovableCard";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
