/*
 * Keeps the infrastructure search criteria in a single row of the tpInfrastructure table, which
 * bsInfrastructure exposes as Current and to which the designer binds the register number box,
 * both owner pickers, the operation and type combos and the checkboxes. InitFilter must run before
 * any handler: it loads operations, seeds that row, loads object types and prepares the address
 * tree and owner pickers. Clear buttons and pickers write straight into the row, and GetFilter
 * hands that row and its column list to the base class; the address tree reports its choice back
 * through atc_ButtonClick.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Data;

namespace IXDARIA.SysaVio.MP.Filter
{
    public partial class InfrastructureFilter : AbstractFilter
    {
        private AddressTreeControl atc = new AddressTreeControl();

        public InfrastructureFilter()
        {
            InitializeComponent();
            atc = new AddressTreeControl();
        }

        protected override void InitFilter()
        {
            taOperation.Connection = Database.Connection;
            taOperation.Transaction = Database.Transaction;
            // Fills the operation list that cbOperation shows through
            // mPBOOKOPERATIONBindingSource, using the shared connection and transaction.
            taOperation.Fill(filters.MP_BOOK_OPERATION);

            // Clearing first keeps exactly one row, so Current in the handlers and Rows[0] in
            // GetFilter are the same row; TYPE_ID starts null so no object type is preselected.
            filters.tpInfrastructure.Clear();
            filters.tpInfrastructure.AddtpInfrastructureRow("", "", "", "", "", "",
                global::IXDARIA.Data.AppData.Settings.MP.Owner,
                global::IXDARIA.Data.AppData.Settings.MP.OwnerIsJur,
                0, 0, 1).SetTYPE_IDNull();

            // The type list comes from MP_ENGINEERING_TYPES; the combo shows TITLE and binds ID to
            // TYPE_ID.
            cboxType.DataSource = Database.Connection
                .Query<DictionaryItem<int>>("select * from MP_ENGINEERING_TYPES", transaction: Database.Transaction)
                .ToList();

            atc.InitTree(Database);
            atc.ButtonClick += atc_ButtonClick;

            ownerFilter.Init(Database);
            ofvVL.Init(Database);

            // When a default owner is configured, it is preselected in the VL picker; an
            // OwnerIsJur setting of "1" gives 1, and any other value gives 0.
            if (!string.IsNullOrEmpty(global::IXDARIA.Data.AppData.Settings.MP.Owner))
            {
                ofvVL.OwnerId = global::IXDARIA.Data.AppData.Settings.MP.Owner;
                ofvVL.OwnerIsJur = "1".Equals(global::IXDARIA.Data.AppData.Settings.MP.OwnerIsJur) ? 1 : 0;
                ofvVL.socOwner.UpdatePerson();
            }
        }

        /// <summary>
        /// Runs when the address tree popup closes, and applies only an OK result with a tagged
        /// node. A street stores its ID and blanks OKATO; any other item stores its normalized
        /// OKATO and blanks ADDRESS_ITEM_ID, so at most one of the two columns is filled.
        /// </summary>
        private void atc_ButtonClick(DialogResult dialogResult)
        {
            if (dialogResult != DialogResult.OK)
                return;

            if (atc.tv.SelectedNode.Tag == null)
                return;

            AddressItem item = atc.tv.SelectedNode.Tag as AddressItem;
            addressSelector1.AddressText = atc.tv.SelectedNode.FullPath;

            DataRow row = (bsInfrastructure.Current as DataRowView).Row;
            if (item.IsStreet == 1)
            {
                row["ADDRESS_ITEM_ID"] = item.ID;
                row["OKATO"] = "";
                return;
            }
            row["ADDRESS_ITEM_ID"] = "";
            row["OKATO"] = item.NormalizeOkato();
        }

        public override string GetFilter()
        {
            return GetFilter(filters.tpInfrastructure.Rows[0], new string[]
            {
                "VL", "VL_JUR", "REGISTER_NUMBER", "OWNER", "OWNER_JUR", "OPERATION",
                "TYPE_ID", "ADDRESS_ITEM_ID", "OKATO", "FIRST_LEVEL", "SHOW_ELIMINATED"
            });
        }

        /// <summary>
        /// Each criterion is reset both on its control and on the row, so the row GetFilter reads
        /// is cleared without waiting for the binding to push control values. FIRST_LEVEL returns
        /// to 1, matching the checkbox's designer default of checked.
        /// </summary>
        public override void ClearFilter()
        {
            DataRow row = (bsInfrastructure.Current as DataRowView).Row;

            tbSharedReg.Text = "";
            row["REGISTER_NUMBER"] = "";

            addressSelector1.AddressText = string.Empty;
            row["ADDRESS_ITEM_ID"] = "";
            row["OKATO"] = "";

            cboxType.SelectedIndex = -1;
            cboxType.Text = "";
            row["TYPE_ID"] = DBNull.Value;

            cbOperation.SelectedIndex = -1;
            cbOperation.Text = "";
            row["OPERATION"] = "";

            cbFirstLevel.Checked = true;
            row["FIRST_LEVEL"] = 1;

            cbExc.Checked = false;
            row["SHOW_ELIMINATED"] = 0;

            ownerFilter.ClearFilter();
            ofvVL.ClearFilter();
        }

        private void btnClearSharedReg_Click(object sender, EventArgs e)
        {
            tbSharedReg.Text = "";
            (bsInfrastructure.Current as DataRowView).Row["REGISTER_NUMBER"] = "";
        }

        private void button4_Click(object sender, EventArgs e)
        {
            cboxType.SelectedIndex = -1;
            cboxType.Text = "";
            (bsInfrastructure.Current as DataRowView).Row["TYPE_ID"] = DBNull.Value;
        }

        /// <summary>
        /// Buttons[0] is the clear button tbbClearReg; it is enabled only while the box has text.
        /// </summary>
        private void tbSharedReg_TextChanged(object sender, EventArgs e)
        {
            ixdariaTextBoxButtons textBox = (ixdariaTextBoxButtons)sender;
            textBox.Buttons[0].Enabled = textBox.Text != string.Empty;
        }

        private void ownerFilter_doClearPerson(object sender, EventArgs e)
        {
            DataRow row = (bsInfrastructure.Current as DataRowView).Row;
            row["OWNER"] = "";
            row["OWNER_JUR"] = "";
        }

        private void tbbOperation_Click(object sender, EventArgs e)
        {
            cbOperation.SelectedIndex = -1;
            cbOperation.Text = "";
            (bsInfrastructure.Current as DataRowView).Row["OPERATION"] = "";
        }

        private void cbOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbbOperation.Enabled = cbOperation.Text != string.Empty;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            OnAcceptFilter();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            OnClearFilter();
        }

        /// <summary>
        /// Blanks VL and VL_JUR, then tells the base class that the owner was cleared.
        /// </summary>
        private void ofvVL_doClearPerson(object sender, EventArgs e)
        {
            DataRow row = (bsInfrastructure.Current as DataRowView).Row;
            row["VL"] = "";
            row["VL_JUR"] = "";
            DoOwnerClearFilter(this);
        }

        private void ofvVL_doSelectPerson(object sender, EventArgs e)
        {
            DoOwnerSelectFilter(this, ofvVL.OwnerId, ofvVL.OwnerIsJur);
        }

        private void InfrastructureFilter_DoShowFilter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the owner into the row, then calls UpdatePerson on the picker's socOwner.
        /// </summary>
        internal override void SetOwner(object id, int isJur)
        {
            DataRow row = (bsInfrastructure.Current as DataRowView).Row;
            row["VL"] = id;
            row["VL_JUR"] = isJur;
            ofvVL.socOwner.UpdatePerson();
        }

        internal override void ClearOwner()
        {
            DataRow row = (bsInfrastructure.Current as DataRowView).Row;
            row["VL"] = null;
            row["VL_JUR"] = 0;
            ofvVL.socOwner.UpdatePerson();
        }

        private void addressSelector1_OnClear(object sender, EventArgs e)
        {
            addressSelector1.AddressText = string.Empty;
            DataRow row = (bsInfrastructure.Current as DataRowView).Row;
            row["ADDRESS_ITEM_ID"] = "";
            row["OKATO"] = "";
        }

        /// <summary>
        /// Opens the address tree as a popup to the right of the selector; the choice arrives in
        /// atc_ButtonClick.
        /// </summary>
        private void addressSelector1_OnSelect(object sender, EventArgs e)
        {
            atc.ShowAsContextMenu(addressSelector1, ToolStripDropDownDirection.Right);
        }

        private void cboxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            button4.Enabled = cboxType.Text != "";
        }

        /// <summary>
        /// Child objects are requested only when the FIRST_LEVEL checkbox is unchecked.
        /// </summary>
        public override bool LoadChildObjects()
        {
            return !cbFirstLevel.Checked;
        }
    }
}
