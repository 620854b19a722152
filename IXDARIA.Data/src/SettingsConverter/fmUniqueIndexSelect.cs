/*
 * Fills a dropdown with the non-street address nodes under a settlement code or a region. It
 * preselects the node whose ID matches the stored IXDARIA.DATABASE.ID, and on an OK close it
 * writes the chosen ID through SERVICE_SET_SETTINGS_VALUE. It works on the open database and
 * transaction passed in by the caller, which commits after the modal dialog returns. OK stays
 * disabled until an item is selected, so the closing handler finds a selection.
 */
using System;
using System.Linq;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using System.Management;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Runtime.Serialization.Formatters.Binary;

namespace IXDARIA.Data.SettingsConverter
{
    public partial class fmUniqueIndexSelect : Form
    {
        /// <summary>
        /// Each item keeps the node ID for preselection and saving, while ToString gives the text
        /// the sorted combo box shows and orders by.
        /// </summary>
        class TownElement
        {
            public int ID { get; set; }

            public string Title { get; set; }

            public TownElement(int id, string title)
            {
                this.ID = id;
                this.Title = title;
            }
            public override string ToString()
            {
                return this.Title;
            }
        }


        private FbDatabase Database = null;

        public fmUniqueIndexSelect(string id, bool isOkato, FbDatabase db):base()
        {
            InitializeComponent();
            this.Database = db;

            // Turns the code into an SQL string literal by doubling apostrophes, so O'x becomes
            // 'O''x' and null becomes ''.
            string okatoValue = "'" + (id ?? string.Empty).Replace("'", "''") + "'";

            // With isOkato, the quoted code goes in the second argument and the first is NULL.
            // Otherwise the id is placed unquoted as the first argument, so region 45 gives
            // LIST_ADDRESS_ITEM_NODE(45, NULL, NULL).
            FbDataReader reader = db.ExecuteSQL(string.Format("SELECT ID, NAME||','||NAME_TYPE FROM" +
              " LIST_ADDRESS_ITEM_NODE({0}, {1}, NULL) where is_street  = 0", isOkato ? "NULL" : id, isOkato ? okatoValue : "NULL"));
            cbSelectTown.Items.Clear();
            while (reader.Read())
                cbSelectTown.Items.Add(new TownElement(int.Parse(reader[0].ToString()), reader[1].ToString()));
            reader.Close();

            // Yields the stored IXDARIA.DATABASE.ID only if it is among the listed localities, so
            // a value outside the list preselects nothing.
            Object id2 = db.ExecuteSQLScalar(string.Format("SELECT ID FROM" +
              " LIST_ADDRESS_ITEM_NODE({0}, {1}, NULL) where is_street  = 0 and id = (select ap.val from app_settings ap where ap.id = 'IXDARIA.DATABASE.ID')", isOkato ? "NULL" : id, isOkato ? okatoValue : "NULL"));
            int? selectID = IXDARIA.Core.NumberExtensions.ToNullableInt(id2);

            for (int inx = 0; inx < this.cbSelectTown.Items.Count; inx++)
            {
                int curId = ((TownElement)cbSelectTown.Items[inx]).ID;
                // Comparing with a null selectID is false, so nothing gets preselected and OK
                // stays disabled until the user picks.
                if (curId == selectID)
                {
                    this.cbSelectTown.SelectedIndex = inx;
                    // Setting the index raises SelectedIndexChanged, which enables OK.
                    return;
                }
            }
        }

        internal static void Show(string id, bool isOkato, IXDARIA.Core.Database.FbDatabase db)
        {
            fmUniqueIndexSelect f = new fmUniqueIndexSelect(id, isOkato, db);
            f.ShowDialog();
        }

        private void fmUniqueIndexSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any result other than OK leaves the setting unchanged.
            if (this.DialogResult != DialogResult.OK)
                return;
            TownElement t = (TownElement)(this.cbSelectTown.SelectedItem);
            // Runs inside the caller's still-open transaction, so the value persists only when the
            // caller commits.
            Database.ExecuteSQLNonQuery(string.Format("execute procedure SERVICE_SET_SETTINGS_VALUE('IXDARIA.DATABASE.ID','{0}')",t.ID));
        }

        private void cbSelectTown_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = this.cbSelectTown.SelectedItem != null;
        }
    }
}
