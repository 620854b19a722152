/*
 * Builds search conditions over MP_ENGINEERING records from comparison combo boxes, text boxes, a
 * checked list of object types, a date range and town and street pickers. InitData registers joins
 * and result columns, then fills the Towns table and the type list from the Firebird database;
 * picking a town reloads the Streets table that the street combo shows through bsStreets. GetQuery
 * turns each chosen comparison index into an SQL fragment, keys it by column in a dictionary and
 * hands that to MakeQuery. The change handlers enable only the inputs the chosen comparison needs,
 * and ListItem carries one type row's ID and title.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Search;

namespace IXDARIA.SysaVio.MP.Objects.Search
{
    public partial class Infrastructure : SearchControl
    {
        #region template

        /// <summary>
        /// Indexed in step with the items of cbCadastryEquals and cbNameEquals: 0 adds no
        /// condition, 1 to 4 put the text into an equality or LIKE pattern, and 5 and 6 use no
        /// text. For example index 2 with text 50:12 gives " LIKE '50:12%'".
        /// </summary>
        string[] templates = new string[]
        {
            "",
            " = '{0}'",
            " LIKE '{0}%'",
            " LIKE '%{0}'",
            " LIKE '%{0}%'",
            " IS NULL",
            " IS NOT NULL",
        };
        #endregion

        #region costs

        /// <summary>
        /// Indexed in step with the items of cbDateEquals; {0} and {1} receive the quoted lower and
        /// upper dates from getDate, and index 1 uses only the lower one.
        /// </summary>
        string[] costs = new string[]
        {
            "",
            " = {0}",
            " BETWEEN {0} AND {1}",
            " IS NULL",
            " IS NOT NULL",
        };
        #endregion

        /// <summary>
        /// Only identifies the search, its main table and the key column here; loading from the
        /// database waits for InitData.
        /// </summary>
        public Infrastructure()
        {
            InitializeComponent();
            ID = "IXDARIA.Search.MP.Infrastructure";
            TableName = "MP_ENGINEERING";
            IDFields.Add("mp_engineering.gid");
        }

        protected override void InitData()
        {
            // Each key names a table and its value the join clause that links it; the first two
            // entries link MP_ENGINEERING and mp_general in either direction.
            Joins.Add("MP_ENGINEERING", "LEFT JOIN mp_general ON MP_ENGINEERING.GID = MP_GENERAL.ID");
            Joins.Add("mp_general", "LEFT JOIN MP_ENGINEERING ON MP_ENGINEERING.GID = MP_GENERAL.ID");
            Joins.Add("pkniga_farms", "left join MP_LANDS on MP_LANDS.farm_id = pkniga_farms.id");

            // Each entry pairs an SQL expression with a column header; the address column calls
            // get_address_text for every row.
            Columns.Add("MP_ENGINEERING.TITLE", "Наименование");
            Columns.Add("MP_ENGINEERING.CADSTRAL_NUMBER", "Кадастровый номер");
            Columns.Add("(select text from get_address_text(mp_engineering.address_id,1))", "Адрес участка");
            Columns.Add("MP_ENGINEERING_TYPES.TITLE", "Вид объекта");
            Columns.Add("MP_ENGINEERING.EXPLOITATION_YEAR", "Дата ввода в эксплуатацию");
            Columns.Add("MP_ENGINEERING.SQUARE", "Площадь");
            Columns.Add("MP_ENGINEERING.LENGTH", "Протяженность, км.");
            Columns.Add("MP_ENGINEERING.LENGHT_OTHEROBJECT", "Протяженность, м.");

            // These joins bring in VW_ENGINEERING_ADDRESSES and MP_ENGINEERING_TYPES, which the
            // address conditions in GetQuery and the type column above refer to.
            ChildJoins.Add("left join VW_ENGINEERING_ADDRESSES on (VW_ENGINEERING_ADDRESSES.GID = mp_engineering.GID)");
            ChildJoins.Add("left join MP_ENGINEERING_TYPES on mp_engineering.type_id = mp_engineering_types.id");

            // LoadBooks reads Parameters["AddressItemID"], so parameters must be set before
            // InitData runs; the pickers start as null so getDate falls back to its fixed bounds.
            LoadBooks();
            LoadTypes();
            tbDateEnd.Value = tbDateBegin.Value = null;
        }

        /// <summary>
        /// Returns an empty string when all four comparison combos sit at index 0 and no town is
        /// selected.
        /// </summary>
        public override string GetQuery()
        {
            // если не один из кондишенов не выбран, то поиск не производиться
            if ((cbCadastryEquals.SelectedIndex + cbNameEquals.SelectedIndex + cbTypeEquals.SelectedIndex + cbDateEquals.SelectedIndex) == 0 && cboxTown.SelectedIndex < 0)
                return string.Empty;
            //заполянем условия запроса
            Dictionary<string, string> conditions = new Dictionary<string, string>();
            // Single quotes are doubled so the typed text stays one SQL string literal.
            if (cbCadastryEquals.SelectedIndex > 0)
                conditions["MP_ENGINEERING.CADSTRAL_NUMBER"] =
                    string.Format(templates[cbCadastryEquals.SelectedIndex], tbCadastry.Text.Replace("'", "''"));
            if (cbNameEquals.SelectedIndex > 0)
                conditions["MP_ENGINEERING.TITLE"] =
                    string.Format(templates[cbNameEquals.SelectedIndex], tbName.Text.Replace("'", "''"));

            if (cbTypeEquals.SelectedIndex > 0)
                conditions["MP_ENGINEERING.TYPE_ID"] = GetObjectTypes();

            // A missing begin or end date is replaced in getDate by a fixed far lower or upper
            // bound, so "between" with one date still yields a closed range.
            if (cbDateEquals.SelectedIndex > 0)
                conditions["MP_ENGINEERING.EXPLOITATION_YEAR"] =
                    string.Format(costs[cbDateEquals.SelectedIndex], getDate(tbDateBegin.Value, true), getDate(tbDateEnd.Value, false));

            // A selected street takes precedence; the town condition is added only when no street
            // is selected.
            if (cboxStreet.SelectedValue != null & cboxStreet.SelectedValue != DBNull.Value)
                conditions["VW_ENGINEERING_ADDRESSES.address_item_id"] = " = " + cboxStreet.SelectedValue.ToString();
            else
            {
                if (cboxTown.SelectedValue != DBNull.Value && cboxTown.SelectedValue != null)
                    if (cboxStreet.SelectedValue == null | cboxStreet.SelectedValue == DBNull.Value)
                        conditions["VW_ENGINEERING_ADDRESSES.town_id"] = " = " + cboxTown.SelectedValue.ToString();
            }
            return MakeQuery(conditions, this);
        }

        /// <summary>
        /// The "u" format gives a sortable "yyyy-MM-dd HH:mm:ssZ" string; splitting on the space
        /// keeps only the date part, which is then wrapped in quotes.
        /// </summary>
        private string getDate(object date, bool isMin)
        {
            if (date == null)
            {
                if (isMin)
                    return "'1900-01-01'";
                else
                    return "'3000-01-01'";
            }
            DateTime d = (DateTime)date;
            return "'" + d.ToString("u").Split(' ')[0] + "'";
        }

        #region data loading&processing

        /// <summary>
        /// Loads the non-street child items of the configured address item; if there are none, the
        /// item itself is loaded so that a parameter naming a single settlement still gives one
        /// town.
        /// </summary>
        private void LoadBooks()
        {
            FbCommand cmd = new FbCommand();
            cmd.Connection = Database.Connection;
            cmd.Transaction = Database.Transaction;
            string text = @"select
                      ai.address_item_id as ID,
                      ai.address_item_parent_id as parent_id,
                      ai.address_item_name||', '||ait.address_item_type_s_name as title
                     from
                      address_item ai
                      left join address_item_type ait on (ait.address_item_type_id = ai.address_item_type_id)
                     where ";
            cmd.CommandText = text + "ai.address_item_parent_id = " + Parameters["AddressItemID"].ToString() + " and ai.address_item_street_flag <> 1 order by title";
            FbDataReader r = cmd.ExecuteReader();
            dst.Tables["Towns"].Load(r);
            r.Close();
            if (@dst.Tables["Towns"].Rows.Count == 0)
            {
                cmd.CommandText = text + "ai.address_item_id = " + Parameters["AddressItemID"].ToString() + " and ai.address_item_street_flag <> 1 order by title";
                r = cmd.ExecuteReader();
                dst.Tables["Towns"].Load(r);
                r.Close();
            }
            cmd.Dispose();
            cboxTown.Clear();
        }

        /// <summary>
        /// Adds one ListItem per row of MP_ENGINEERING_TYPES to the checked list that
        /// GetObjectTypes reads.
        /// </summary>
        private void LoadTypes()
        {
            lbType.Items.Clear();
            FbDataReader r = Database.ExecuteSQL("SELECT * FROM MP_ENGINEERING_TYPES");

            while (r.Read())
            {
                lbType.Items.Add(new ListItem(r));
            }
            r.Close();
            r.Dispose();
        }

        /// <summary>
        /// Joins the IDs of the checked items with commas, so checking types with IDs 3 and 7 gives
        /// " IN (3, 7)"; with nothing checked it gives " IS NULL".
        /// </summary>
        private string GetObjectTypes()
        {
            bool comma = false;
            string ids = string.Empty;

            foreach (int index in lbType.CheckedIndices)
            {
                if (comma)
                    ids += ", ";
                comma = true;
                ids += ((ListItem)lbType.Items[index]).ID;
            }

            if (string.Empty.Equals(ids))
                return " IS NULL";

            return " IN (" + ids + ")";
        }
        #endregion

        #region Event Handling

        /// <summary>
        /// The text box is enabled only for indices 1 to 4, because index 0 adds no condition and 5
        /// and 6 test for NULL without text.
        /// </summary>
        private void cbCadastryEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbCadastry.Enabled = cbCadastryEquals.SelectedIndex != 0 &
                cbCadastryEquals.SelectedIndex != 5 &
                cbCadastryEquals.SelectedIndex != 6;

            if (tbCadastry.Enabled) tbCadastry.Select();
        }

        private void cbNameEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbName.Enabled = cbNameEquals.SelectedIndex != 0 &
                cbNameEquals.SelectedIndex != 5 &
                cbNameEquals.SelectedIndex != 6;

            if (tbName.Enabled) tbName.Select();
        }

        /// <summary>
        /// The type list is usable only when index 1 ("from list") is chosen, the only index for
        /// which GetQuery calls GetObjectTypes.
        /// </summary>
        private void cbTypeEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbType.Enabled = cbTypeEquals.SelectedIndex != 0;
            if (lbType.Enabled) lbType.Select();
        }
        #endregion

        /// <summary>
        /// Reloads streets whose parent is the chosen town; the table is cleared first because Load
        /// appends rows, and it is only emptied when the selection is cleared.
        /// </summary>
        private void cboxTown_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboxTown.SelectedValue != null && cboxTown.SelectedValue != DBNull.Value)
            {
                string text = @"select
                      ai.address_item_id as ID,
                      ai.address_item_parent_id as parent_id,
                      ai.address_item_name||', '||ait.address_item_type_s_name as title
                     from
                      address_item ai
                      left join address_item_type ait ON (ait.address_item_type_id = ai.address_item_type_id)
                     where
                       ai.address_item_parent_id = " + cboxTown.SelectedValue.ToString() + " order by title"
                ;

                FbDataReader r = Database.ExecuteSQL(text);
                dst.Tables["Streets"].Clear();
                dst.Tables["Streets"].Load(r);
                r.Close();
                cboxStreet.Clear();
            }
            else
            {
                dst.Tables["Streets"].Clear();
            }
        }

        /// <summary>
        /// Setting the indices to 0 raises the change handlers, which disable the text boxes, the
        /// type list and the date pickers again.
        /// </summary>
        public override void ResetFilter()
        {
            cbCadastryEquals.SelectedIndex =
            cbNameEquals.SelectedIndex =
            cbTypeEquals.SelectedIndex =
            cbDateEquals.SelectedIndex = 0;
            tbCadastry.Text =
            tbName.Text =
            tbDateBegin.Text =
            tbDateEnd.Text = string.Empty;
            foreach (int index in lbType.CheckedIndices)
            {
                lbType.SetItemChecked(index, false);
            }
        }

        /// <summary>
        /// Index 1 needs only the begin date and index 2 needs both dates; indices 3 and 4 test for
        /// NULL and use neither.
        /// </summary>
        private void cbDateEquals_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbDateBegin.Enabled = cbDateEquals.SelectedIndex == 1 ||
                                cbDateEquals.SelectedIndex == 2;
            tbDateEnd.Enabled = cbDateEquals.SelectedIndex == 2;
            if (tbDateBegin.Enabled) tbDateBegin.Select();
        }
    }

    /// <summary>
    /// Элемент listbox-а с типом объекта
    /// </summary>
    class ListItem
    {
        public int ID { get; private set; }

        public string Title { get; private set; }

        public override string ToString()
        {
            return Title;
        }

        /// <summary>
        /// Takes the ID from the first column and the title from the second, so it depends on the
        /// column order of MP_ENGINEERING_TYPES.
        /// </summary>
        public ListItem(FbDataReader r)
        {
            ID = int.Parse(r[0].ToString());
            Title = r[1].ToString();
        }
    }
}
