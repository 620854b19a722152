/*
 * Builds the search filter for MP_GENERAL rows from pairs of controls. In each pair, an operator
 * combo's index picks a SQL suffix from the templates, costs or municipal arrays, and an input
 * supplies the value. InitData declares the result columns, adds the join that brings in the
 * object type name, and fills the checked type list. GetQuery collects one suffix per chosen
 * column into a dictionary for the base's MakeQuery. The SelectedIndexChanged handlers enable only
 * the inputs the chosen operator uses, and ResetFilter puts every operator back to index 0.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using IXDARIA.Core.Search;

namespace IXDARIA.Search.Cards.MP.Shared
{
    public partial class GeneralCard : SearchControl
    {
        public GeneralCard()
        {
            InitializeComponent();
            this.ID = "IXDARIA.Search.MP.General";
            this.TableName = "MP_GENERAL";            
        }

        /// <summary>
        /// Each column pairs a SQL expression with its Russian header. The child join supplies
        /// MP_BOOK_OBJECTS.NAME for the first column, and LoadTypes fills lbType, which
        /// GetObjectTypes reads later.
        /// </summary>
        protected override void InitData()
        {
            this.Columns.Add("MP_BOOK_OBJECTS.NAME", "Тип объекта");
            this.Columns.Add("MP_GENERAL.INVENTORY_NUMBER", "Инвентарный номер");
            this.Columns.Add("MP_GENERAL.BALANCE_COST", "Балансовая стоимость");
            this.Columns.Add("MP_GENERAL.REGISTER_NUMBER", "Реестровый номер");
            this.Columns.Add("MP_GENERAL.OKOF", "ОКОФ");
            this.ChildJoins.Add("LEFT JOIN MP_BOOK_OBJECTS ON MP_GENERAL.MP_BOOK_OBJECTS_ID = MP_BOOK_OBJECTS.ID");
            LoadTypes();
        }

        /// <summary>
        /// Text operators by combo index are 1 equals, 2 starts with, 3 ends with and 4 contains; 5
        /// and 6 are null checks that take no value. Example: index 4 with 12 gives " LIKE '%12%'".
        /// </summary>
        private string[] templates = new string[] { "", " = '{0}'", " LIKE '{0}%'", " LIKE '%{0}'", " LIKE '%{0}%'", " IS NULL", " IS NOT NULL" };
        /// <summary>
        /// Numeric operators are unquoted. Index 1 uses only {0}, 2 uses both bounds, and 3 and 4
        /// use neither.
        /// </summary>
        private string[] costs = new string[] { "", " = {0}", " BETWEEN {0} AND {1}", " IS NULL", " IS NOT NULL" };
        /// <summary>
        /// These are whole suffixes that take no value: index 1 gives = 1 and index 2 gives
        /// &lt;&gt; 1.
        /// </summary>
        private string[] municipal = new string[] { "", " = 1", " <> 1" };

        public override string GetQuery()
        {
            // Selected indexes are 0 or more, so a zero sum means no operator is chosen and no
            // filter is returned.
            if (cbBalance.SelectedIndex + cbInvEquals.SelectedIndex + cbOkofEquals.SelectedIndex + cbRegistryEquals.SelectedIndex + cbMunicipal.SelectedIndex + cbTypeEquals.SelectedIndex == 0)
                return string.Empty;
            Dictionary<string, string> param = new Dictionary<string, string>();
            if (cbRegistryEquals.SelectedIndex > 0)
                param["MP_GENERAL.REGISTER_NUMBER"] = string.Format(templates[cbRegistryEquals.SelectedIndex], tbRegistry.Text.Replace("'", "''"));
            if (cbInvEquals.SelectedIndex > 0)
                param["MP_GENERAL.INVENTORY_NUMBER"] = string.Format(templates[cbInvEquals.SelectedIndex], tbInv.Text.Replace("'", "''"));
            if (cbOkofEquals.SelectedIndex > 0)
                param["MP_GENERAL.OKOF"] = string.Format(templates[cbOkofEquals.SelectedIndex], tbOkof.Text.Replace("'", "''"));
            if (cbBalance.SelectedIndex > 0)
            {
                decimal fl;
                decimal fh = 0;
                // A blank or unparsable bound falls back to int.MinValue or int.MaxValue, which
                // leaves that side open. Example: begin 100 and a blank end with index 2 give "
                // BETWEEN 100 AND 2147483647".
                if (!decimal.TryParse(tbBalanceBegin.Text, out fl))
                    fl = int.MinValue;
                if (!decimal.TryParse(tbBalanceEnd.Text, out fh))
                    fh = int.MaxValue;
                // InvariantCulture prints the decimals with a dot whatever the user's locale, so
                // 100,5 parsed in a comma culture reaches SQL as 100.5.
                param["MP_GENERAL.BALANCE_COST"] = string.Format(CultureInfo.InvariantCulture, costs[cbBalance.SelectedIndex], fl, fh);
            }
            if (cbMunicipal.SelectedIndex > 0)
                param["MP_GENERAL.MUNICIPAL"] = municipal[cbMunicipal.SelectedIndex];
            if (cbTypeEquals.SelectedIndex > 0)
                param["MP_GENERAL.MP_BOOK_OBJECTS_ID"] = GetObjectTypes();
            return MakeQuery(param, this);
        }

        /// <summary>
        /// Joins the IDs of the checked lbType items with commas. Example: checked items with IDs 3
        /// and 7 give " IN (3, 7)".
        /// </summary>
        private string GetObjectTypes()
        {
            bool m = false;
            string id = string.Empty;
            foreach (int i in lbType.CheckedIndices)
            {
                if (m) id += ", ";
                m = true;
                id += ((ListItem)lbType.Items[i]).ID.ToString();
            }
            // With nothing checked, the filter becomes IS NULL rather than an empty IN list.
            if (string.Empty.Equals(id))
                return " IS NULL";
            return " IN (" + id + ")";
        }

        private void cbRegistryEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 filters nothing, and 5 and 6 are null checks, so only indexes 1 to 4 need
            // the text box.
            tbRegistry.Enabled = cbRegistryEquals.SelectedIndex != 0 && cbRegistryEquals.SelectedIndex != 5 && cbRegistryEquals.SelectedIndex != 6;
            if (tbRegistry.Enabled) tbRegistry.Select();
        }


        private void cbInvEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbInv.Enabled = cbInvEquals.SelectedIndex != 0 && cbInvEquals.SelectedIndex != 5 && cbInvEquals.SelectedIndex != 6;
            if (tbInv.Enabled) tbInv.Select();
        }

        private void cbOkofEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbOkof.Enabled = cbOkofEquals.SelectedIndex != 0 && cbOkofEquals.SelectedIndex != 5 && cbOkofEquals.SelectedIndex != 6;
            if (tbOkof.Enabled) tbOkof.Select();
        }

        private void cbBalance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lower bound serves = and BETWEEN (indexes 1 and 2); the upper bound serves only
            // BETWEEN.
            tbBalanceBegin.Enabled = cbBalance.SelectedIndex != 0 && cbBalance.SelectedIndex != 3 && cbBalance.SelectedIndex != 4;
            tbBalanceEnd.Enabled = cbBalance.SelectedIndex == 2;
            if (tbBalanceBegin.Enabled) tbBalanceBegin.Select();
        }

        public override void ResetFilter()
        {
            cbBalance.SelectedIndex = cbInvEquals.SelectedIndex = cbOkofEquals.SelectedIndex =
                cbRegistryEquals.SelectedIndex = cbMunicipal.SelectedIndex = cbTypeEquals.SelectedIndex = 0;
            tbBalanceBegin.Text = tbBalanceEnd.Text = tbInv.Text = tbOkof.Text = tbRegistry.Text = string.Empty;
            foreach (int i in lbType.CheckedIndices)
                lbType.SetItemChecked(i, false);
        }

        private void LoadTypes()
        {
            lbType.Items.Clear();
            // Only object types with a TABLE_NAME are offered.
            var dr = Database.ExecuteSQL("SELECT o.ID, o.NAME FROM MP_BOOK_OBJECTS o WHERE o.TABLE_NAME IS NOT NULL");
            while (dr.Read())
                lbType.Items.Add(new ListItem(dr));
            dr.Close();
            dr.Dispose();
        }

        /// <summary>
        /// Holds one MP_BOOK_OBJECTS row for the list box. ToString returns Title, so the list
        /// shows names while GetObjectTypes reads ID.
        /// </summary>
        private class ListItem
        {
            public int ID { get; private set; }
            public string Title { get; private set; }
            public override string ToString()
            {
                return Title;
            }
            public ListItem(FbDataReader r)
            {
                // Column 0 is read as text and parsed, so a non-integer id throws FormatException.
                this.ID = int.Parse(r[0].ToString());
                this.Title = r[1].ToString();
            }
        }

        private void cbTypeEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbType.Enabled = cbTypeEquals.SelectedIndex != 0;
            if (lbType.Enabled) lbType.Select();
        }
    }
}
