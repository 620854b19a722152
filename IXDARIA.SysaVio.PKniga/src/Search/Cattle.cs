/*
 * Builds a farm search condition from livestock counts for a chosen year and quarter, using a
 * two-level tree of animal groups and types from book_animals. InitData loads the tree and years,
 * then ResetFilter picks the latest year and the current quarter and clears every check. GetQuery
 * turns each checked node into a subquery that sums that quarter in pkniga_cattle and requires it
 * to be above zero. The tree handlers cascade a group's check to its children and cap checks at
 * 25.
 */
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Search;

namespace IXDARIA.SysaVio.PKniga.Search
{
    public partial class Cattle : SearchControl
    {

        bool showColumns = false;

        /// <summary>
        /// The CattleShow column; GetQuery refills its ColumnsArray on every call, mapping each
        /// checked subquery to its animal title.
        /// </summary>
        ViewColumn c;

        public Cattle()
        {
            InitializeComponent();
            // The designer wires no click handler for btl, so the AND/OR toggle is attached here;
            // it starts as or.
            btl.Click += btl_Click;
            ID = "IXDARIA.Search.PKniga.Cattle";
            TableName = "pkniga_cattle";
        }

        public override void ItemChecked(string id, bool CheckState)
        {
            if (id == "CattleShow")
            {
                showColumns = CheckState;
            }
        }

        protected override void InitData()
        {
            Columns.Add("CattleShow", "Показать количество скота", true);
            c = Columns["CattleShow"];
            c.ColumnsArray = new Dictionary<string, string>();

            WaitForm.Show("Загрузка справочника скота...");

            LoadCattleTree();
            // ResetFilter needs the tree and years already loaded, because it selects the last
            // year and expands and unchecks the loaded nodes.
            ResetFilter();
            if (cboxYear.Items.Count > 0)
            {
                cboxYear.SelectedIndex = cboxYear.Items.Count - 1;
            }

            WaitForm.Close();
        }

        public override string GetQuery()
        {
            c.ColumnsArray.Clear();

            // If the year or quarter is unselected, or FarmsHaveCattle is unchecked, an empty
            // string comes back and no cattle condition applies.
            if (cboxQuarter.SelectedIndex != -1 && cboxYear.SelectedIndex != -1)
            {
                string checkClosedFarm = string.Empty;
                // Requires the latest shift date, among shift types other than 1, 3 and 4, to be
                // on or after MAKEDATE of the selected year. Farms with no such shift fall back to
                // that same date and pass.
                if (CbNoClosedCheck)
                {
                    checkClosedFarm = string.Format(@"and (coalesce((select first 1 ps.shift_date from pkniga_farm_shifts ps where ps.farm_id = pkniga_farms.id and ps.shift_type_id not in (1,3,4) order by ps.shift_date desc), 
                    (select madedate from MAKEDATE({0})))) >= (select madedate from MAKEDATE({0}))", cboxYear.Text);
                }

                List<BookAnimal> CheckedList = GetCheckedList(tv.Nodes);

                Dictionary<string, string> columns = new Dictionary<string, string>();

                foreach (var i in CheckedList)
                {
                    // The quarter index is zero-based, so index 2 selects quarter3. A group 01000
                    // has LikeId 01 and sums all types starting with 01, while the leaf 01003
                    // matches only itself.
                    string columnName = string.Format(SelectSqlQuery, "quarter" + (cboxQuarter.SelectedIndex + 1), i.LikeId, cboxYear.Text, i.Id);

                    c.ColumnsArray.Add(columnName, i.Title);

                    columns[columnName] = " > 0";
                }

                if (FarmsHaveCattle.Checked)
                {
                    string query = MakeQuery(columns, btl.Tag.ToString(), this);

                    if (!string.IsNullOrWhiteSpace(query.Trim()))
                    {
                        // The closed-farm fragment begins with and, so it follows the
                        // parenthesised cattle conditions.
                        return "(" + query + ")" + checkClosedFarm;
                    }
                } 
            }

            return string.Empty;
        }

        /// <summary>
        /// Walks depth-first, parents before children; a checked group whose check cascaded
        /// contributes itself and each child.
        /// </summary>
        private List<BookAnimal> GetCheckedList(TreeNodeCollection nodes)
        {
            List<BookAnimal> result = new List<BookAnimal>();

            foreach (TreeNode node in nodes)
            {
                if (node.Checked)
                {
                    result.Add((node.Tag as BookAnimal));
                }

                result.AddRange(GetCheckedList(node.Nodes));
            }

            return result;
        }

        private string SelectSqlQuery = "(select sum(pc.{0}) from pkniga_cattle pc where pc.farm_id = pkniga_farms.id and pc.type_id starts with '{1}' and pc.\"YEAR\" = {2})";

        #region Вспомогательные классы

        private class BookAnimal
        {
            /// <summary>
            /// Идентификатор
            /// </summary>
            public string Id { get; set; }

            /// <summary>
            /// Идентификатор группы
            /// </summary>
            public string GroupId { get; set; }

            /// <summary>
            /// Наименование
            /// </summary>
            public string Title { get; set; }

            /// <summary>
            /// Group records end in 000 and use their two-character GroupId as the prefix, so a
            /// group covers all its types.
            /// </summary>
            public string LikeId
            {
                get
                {
                    if (this.Id.EndsWith("000"))
                    {
                        return GroupId;
                    }
                    else
                    {
                        return this.Id;
                    }
                }
            }

            public override string ToString()
            {
                return Title;
            }
        }
        #endregion

        /// <summary>
        /// Загрузить справочник скота
        /// </summary>
        private void LoadCattleTree()
        {
            using (var conn = new FbConnection(Database.ConnectionString))
            {
                conn.Open();

                IEnumerable<BookAnimal> query = conn.Query<BookAnimal>(@"select id, title, substring(id from 1 for 2) as GroupId from book_animals");

                // Only records ending in 000 become top-level nodes; records whose GroupId has no
                // such record are not shown.
                foreach (BookAnimal group in query.Where(x => x.Id.EndsWith("000")).OrderBy(x => x.Title))
                {
                    TreeNode tn = new TreeNode(group.Title + " (всего)");
                    tn.Tag = group;

                    tv.Nodes.Add(tn);

                    foreach (BookAnimal animal in query.Where(x => x.GroupId == group.GroupId && x.Id != group.Id).OrderBy(x => x.Title))
                    {
                        tn.Nodes.Add(new TreeNode(animal.Title) { Tag = animal });
                    }
                }

                // Years come back ascending, so the last combo item is the latest year.
                var query2 = conn.Query<int>(@"select distinct c.""YEAR"" from pkniga_cattle c where c.""YEAR"" is not null order by 1");

                cboxYear.Items.AddRange(query2.Cast<object>().ToArray());
            }
        }

        private void btl_Click(object sender, EventArgs e)
        {
            LinkLabel l = (LinkLabel)sender;
            if (l.Tag.ToString() == "and")
            {
                l.Tag = "or";
                l.Text = "[ ИЛИ ]";
            }
            else
            {
                l.Tag = "and";
                l.Text = "[ И ]";
            }
        }

        public override void ResetFilter()
        {
            if (cboxYear.Items.Count > 0)
            {
                cboxYear.SelectedIndex = cboxYear.Items.Count - 1;
            }

            // The month maps to a zero-based quarter, e.g. May gives 1, showing Квартал 2 and
            // querying quarter2.
            int month = DateTime.Now.Month;

            int quarter;

            if (month >= 1 && month <= 3)
            {
                quarter = 0;
            }
            else
            {
                if (month >= 4 && month <= 6)
                {
                    quarter = 1;
                }
                else
                {
                    if (month >= 7 && month <= 9)
                    {
                        quarter = 2;
                    }
                    else
                    {
                        quarter = 3;
                    }
                }
            }

            cboxQuarter.SelectedIndex = quarter;

            tv.ExpandAll();

            SetNodesChecking(tv.Nodes, false);
        }

        /// <summary>
        /// Выставить или снять отметки всем элементам дерева
        /// </summary>
        /// <param name="nodes"></param>
        public void SetNodesChecking(TreeNodeCollection nodes, bool check)
        {
            if (nodes == null)
            {
                return;
            }

            foreach (TreeNode node in nodes)
            {
                node.Checked = check;

                SetNodesChecking(node.Nodes, check);
            }
        }

        /// <summary>
        /// Checks are counted before the new one, so the 25th is allowed and the 26th refused.
        /// Cascaded checks pass here too, so checking a group near the limit can stop partway with
        /// one message per refused child.
        /// </summary>
        private void tv_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (!e.Node.Checked)
            {
                if (GetCheckedList(tv.Nodes).Count() >= 25)
                {
                    e.Cancel = true;

                    MessageBox.Show("В силу технических ограничений невозможно задать более 25 критериев отбора скота. Попробуйте воспользоваться одним из отчетов по скоту или задайте другие критерии.", "Критерии по скоту", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }

        /// <summary>
        /// Only nodes with children cascade; BeginUpdate and the EndUpdate in finally hold redraw
        /// while the children change.
        /// </summary>
        private void tv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                e.Node.TreeView.BeginUpdate();

                if (e.Node.Nodes.Count > 0)
                {
                    // Клик идет по родительскому элементу
                    TreeNode parentNode = e.Node;

                    // Получить коллекцию дочерних элементов
                    TreeNodeCollection nodes = e.Node.Nodes;

                    CheckedOrUnCheckedNodes(parentNode, nodes);
                }
            }
            finally
            {
                // Конец отрисовки дерева
                e.Node.TreeView.EndUpdate();
            }
        }

        /// <summary>
        /// Every descendant takes the parent's state, and each change raises tv_BeforeCheck and
        /// tv_AfterCheck for that child.
        /// </summary>
        private void CheckedOrUnCheckedNodes(TreeNode parentNode, TreeNodeCollection nodes)
        {
            if (nodes.Count > 0)
            {
                foreach (TreeNode node in nodes)
                {
                    node.Checked = parentNode.Checked;

                    // Рекурсивно проверить все дочерние элементы
                    CheckedOrUnCheckedNodes(parentNode, node.Nodes);
                }
            }
        }
    }
}
