/*
 * Builds a farm search condition from agricultural product quantities, either produced or sold,
 * with an optional count range and year. InitData adds the result columns, fills the year list and
 * both product lists from the database, and registers a join to the product view. GetQuery then
 * turns the checked products of whichever list is active into per-column conditions. It combines
 * them with the AND/OR mode held in btl.Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Search;

namespace IXDARIA.SysaVio.PKniga.Search
{
    public partial class AgrProducts : SearchControl
    {
        /// <summary>
        /// Follows the check state of the AgrProductsShow column through ItemChecked; while false,
        /// GetQuery leaves c.ColumnsArray as it is.
        /// </summary>
        bool showColumns = false;
        /// <summary>
        /// The AgrProductsShow column; GetQuery fills its ColumnsArray with one entry per checked
        /// product, keyed by column name with the product title as value.
        /// </summary>
        ViewColumn c;

        public AgrProducts()
        {
            InitializeComponent();
            // InitializeComponent has already wired rbProduced_CheckedChanged, so the handler
            // fires here and starts with the produced list enabled and the sales list disabled.
            rbProduced.Checked = true;
            ID = "IXDARIA.Search.PKniga.AgrProducts";
            TableName = "FARM_AGRICULTURAL_PRODUCTS";
        }

        protected override void InitData()
        {
            Columns.Add(new ViewColumn("VW_AGRICULTURAL_PRODUCTS.\"YEAR\"", "Год") { Totolize = false });
            Columns.Add(new ViewColumn("AgrProductsShow", "Показать количество продукции") { Checked = true });
            c = Columns["AgrProductsShow"];
            c.ColumnsArray = new Dictionary<string, string>();

            LoadBooks();

            CreateQuery();
        }

        public override string GetQuery()
        {
            if (showColumns)
            {
                c.ColumnsArray.Clear();
            }

            var columns = new Dictionary<string, string>();
            // Only the list matching the selected radio button is read; rbProduced_CheckedChanged
            // has already unchecked the other one.
            foreach (CustomCollectionItem item in rbProduced.Checked ? clbProduced.CheckedItems : clbSales.CheckedItems)
            {
                // The product id and PR or SA form the column name, e.g. product 7 under
                // Реализовано gives VW_AGRICULTURAL_PRODUCTS.A7_SA.
                string col = string.Format("VW_AGRICULTURAL_PRODUCTS.A{0}_{1}", item.Object, rbProduced.Checked ? "PR" : "SA");
                if (showColumns)
                {
                    c.ColumnsArray.Add(col, item.Title);
                }

                // Each value is a condition fragment starting with its operator. With both bounds
                // it repeats the column name for the upper check, e.g. From 10 and To 20 give " >=
                // 10 AND <col> <= 20".
                if (tbCountFrom.Text == "")
                {
                    if (tbCountTo.Text == "")
                    {
                        columns[col] = " is not null";
                    }
                    else
                    {
                        columns[col] = " <= " + SqlNumber(tbCountTo.Text);
                    }
                }
                else
                {
                    if (tbCountTo.Text == "")
                    {
                        columns[col] = " >= " + SqlNumber(tbCountFrom.Text);
                    }
                    else
                    {
                        columns[col] = string.Format(" >= {0} AND {1} <= {2}", SqlNumber(tbCountFrom.Text), col, SqlNumber(tbCountTo.Text));
                    }
                }
            }

            string query = MakeQuery(columns, btl.Tag.ToString(), this);

            columns.Clear();

            // The year condition is joined by a fixed AND, so the AND/OR choice applies only
            // between products.
            if (cboxYear.SelectedItem != null)
            {
                columns[@"VW_AGRICULTURAL_PRODUCTS.""YEAR"""] = " = " + cboxYear.SelectedItem.ToString();
                query = "(" + query + ") AND " + MakeQuery(columns, this);
            }

            return query;
        }

        /// <summary>
        /// Commas become dots before an invariant parse, so "1,5" yields 1.5; text that still fails
        /// to parse becomes the SQL keyword null.
        /// </summary>
        private static string SqlNumber(string text)
        {
            decimal value;
            if (decimal.TryParse(text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }

            return "null";
        }

        private void CreateQuery()
        {
            Joins.Add("pkniga_farms", "left join VW_AGRICULTURAL_PRODUCTS on (VW_AGRICULTURAL_PRODUCTS.farm_id = pkniga_farms.id)");
        }

        private void LoadBooks()
        {
            var r = Database.ExecuteSQL(@"select distinct c.""YEAR"" from FARM_AGRICULTURAL_PRODUCTS c order by c.""YEAR""");

            while (r.Read())
            {
                cboxYear.Items.Add(r.GetString(0));
            }

            r.Close();
            cboxYear.SelectedValue = DBNull.Value;

            // Each product goes into both lists as separate items, so both lists hold the same
            // products in the same order. item.Object is the id used in column names.
            r = Database.ExecuteSQL("select id, title from BOOK_AGRICULTURAL_PRODUCTS");
            while (r.Read())
            {
                clbProduced.Items.Add(new CustomCollectionItem(r.GetString(1), r.GetString(0)));
                clbSales.Items.Add(new CustomCollectionItem(r.GetString(1), r.GetString(0)));

            }
            r.Close();
        }

        public override void ResetFilter()
        {
            // Only direct children whose exact runtime type matches are reset. Here that unchecks
            // both product lists, empties the count boxes and clears the year, while the radio
            // buttons and btl keep their state.
            foreach (Control c in Controls)
            {
                if (c.GetType() == typeof(CheckBox))
                {
                    (c as CheckBox).Checked = false;
                }
                if (c.GetType() == typeof(ixdariaComboBox))
                {
                    (c as ixdariaComboBox).SelectedIndex = -1;
                }
                if (c.GetType() == typeof(ixdariaNumericTextBox))
                {
                    (c as ixdariaNumericTextBox).Clear();
                }
                if (c.GetType() == typeof(ixdariaComboTreeBox))
                {
                    (c as ixdariaComboTreeBox).DataAccessor = null;
                }
                if (c.GetType() == typeof(TreeView))
                {
                    foreach (TreeNode node in (c as TreeView).Nodes)
                    {
                        node.Checked = false;
                    }
                }
                if (c.GetType() == typeof(CheckedListBox))
                {
                    for (int i = 0; i < (c as CheckedListBox).Items.Count; i++)
                    {
                        (c as CheckedListBox).SetItemChecked(i, false);
                    }
                }
                if (c.GetType() == typeof(TextBox))
                {
                    (c as TextBox).Text = "";
                }
            }
        }

        public override void ItemChecked(string id, bool CheckState)
        {
            if (id == "AgrProductsShow")
            {
                showColumns = CheckState;
            }
        }

        /// <summary>
        /// Returns an empty string when each bound is empty or parses under the current culture,
        /// otherwise one message line. Unlike SqlNumber, this parse neither replaces commas nor
        /// uses the invariant culture.
        /// </summary>
        public override string CheckData()
        {
            Decimal number = 0;
            string result = "";

            if ((tbCountFrom.Text != "" && !Decimal.TryParse(tbCountFrom.Text, out number)) ||
                (tbCountTo.Text != "" && !Decimal.TryParse(tbCountTo.Text, out number)))
            {
                result += "\r\n - Неверно введено количество";
            }

            return result;
        }

        /// <summary>
        /// Toggles between and and or; GetQuery reads the Tag, and the Text only displays the
        /// choice.
        /// </summary>
        private void btl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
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

        /// <summary>
        /// Fires both when rbProduced is checked and when choosing rbSales unchecks it, so each
        /// branch clears the list it disables.
        /// </summary>
        private void rbProduced_CheckedChanged(object sender, EventArgs e)
        {
            if (rbProduced.Checked)
            {
                for (int i = 0; i < clbSales.Items.Count; i++)
                    clbSales.SetItemChecked(i, false);
                clbSales.ClearSelected();
                clbProduced.Enabled = true;
                clbSales.Enabled = false;
            }
            else
            {
                for (int i = 0; i < clbProduced.Items.Count; i++)
                    clbProduced.SetItemChecked(i, false);
                clbProduced.ClearSelected();
                clbSales.Enabled = true;
                clbProduced.Enabled = false;
            }
        }
    }
}
