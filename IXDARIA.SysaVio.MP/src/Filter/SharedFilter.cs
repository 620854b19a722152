/*
 * Lets the user edit one filter row (tpShared) through data-bound controls and turns it into a
 * filter string. InitFilter loads the operation list and seeds that row with the configured owner;
 * the clear buttons and owner-control events write blanks or zeros straight into the row, and
 * GetFilter reads its columns back. Picking or clearing the ofvVL owner is passed outward through
 * DoOwnerSelectFilter and DoOwnerClearFilter, while SetOwner and ClearOwner write an owner back
 * in. InitFilter has to run first, because the other methods read the row through
 * tpSharedBindingSource.Current.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.MP.Filter
{
    public partial class SharedFilter: AbstractFilter
    {
        public SharedFilter()
        {
            InitializeComponent();
        }

        #region Methodes

        protected override void InitFilter()
        {
            // The adapter has to share the Database connection and transaction before Fill runs.
            // Because ClearBeforeFill is true, Fill replaces the MP_BOOK_OPERATION rows that
            // cbSharedOp lists.
            taOperation.Connection = Database.Connection;
            taOperation.Transaction = Database.Transaction;
            taOperation.Fill(filters.MP_BOOK_OPERATION);

            // Clearing first leaves exactly one row, which GetFilter reads as Rows[0]. It starts
            // with blank text values, the configured owner and both flags at zero.
            filters.tpShared.Clear();
            filters.tpShared.AddtpSharedRow(
                "", "", "", "", 
                IXDARIA.Data.AppData.Settings.MP.Owner,
                IXDARIA.Data.AppData.Settings.MP.OwnerIsJur,
                0, // LOAD_CHILDS
                0); // SHOW_ELIMINATED
            
            ownerFilter.Init(Database);
            ofvVL.Init(Database);

            // ofvVL only takes the configured owner when one is set. OwnerIsJur becomes 1 only for
            // the exact string "1", so "0", "true" or null all give 0.
            if (!string.IsNullOrEmpty(IXDARIA.Data.AppData.Settings.MP.Owner))
            {
                ofvVL.OwnerId = IXDARIA.Data.AppData.Settings.MP.Owner;
                ofvVL.OwnerIsJur = "1".Equals(IXDARIA.Data.AppData.Settings.MP.OwnerIsJur) ? 1 : 0;
                ofvVL.socOwner.UpdatePerson();
            }
        }

        private void btnClearSharedReg_Click(object sender, EventArgs e)
        {
            tbSharedReg.Text = "";
            ((DataRowView)tpSharedBindingSource.Current).Row["REGISTER_NUMBER"] = "";
        }

        private void btnClearSharedOp_Click(object sender, EventArgs e)
        {
            ((DataRowView)tpSharedBindingSource.Current).Row["OID"] = "";
            // Setting Text to "" also fires cbSharedOp_TextChanged, which disables
            // btnClearSharedOp again.
            cbSharedOp.SelectedIndex = -1;
            cbSharedOp.Text = "";
        }

        public override string GetFilter()
        {
            // Only these eight columns of the single row go into the filter, in this order.
            return GetFilter(filters.tpShared.Rows[0], new string[] { "VL", "VL_JUR", "REGISTER_NUMBER", "OWNER", "OWNER_JUR", "OID", "LOAD_CHILDS", "SHOW_ELIMINATED" });
        }

        /// <summary>
        /// Each field is reset both in the bound row and in its control, so the two agree whether
        /// or not the binding has pushed the change yet. The owner fields are left to the owner
        /// controls' own ClearFilter.
        /// </summary>
        public override void ClearFilter()
        {
            ((DataRowView)tpSharedBindingSource.Current).Row["REGISTER_NUMBER"] = "";
            tbSharedReg.Text = "";
            
            ((DataRowView)tpSharedBindingSource.Current).Row["OID"] = "";
            cbSharedOp.SelectedIndex = -1;
            cbSharedOp.Text = "";

            cbChilds.Checked = false;
            ((DataRowView)tpSharedBindingSource.Current).Row["LOAD_CHILDS"] = 0;

            cbExc.Checked = false;
            ((DataRowView)tpSharedBindingSource.Current).Row["SHOW_ELIMINATED"] = 0;

            ownerFilter.ClearFilter();
            ofvVL.ClearFilter();
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Buttons[0] is tbbClearReg, so the clear button is enabled only while the register number
        /// has text.
        /// </summary>
        private void tbSharedReg_TextChanged(object sender, EventArgs e)
        {
            ((ixdariaTextBoxButtons)sender).Buttons[0].Enabled = ((ixdariaTextBoxButtons)sender).Text != string.Empty;
        }

        private void cbSharedOp_TextChanged(object sender, EventArgs e)
        {
            btnClearSharedOp.Enabled = cbSharedOp.Text != string.Empty;
        }

        #region Обработчик событий ownerFilter

        private void ownerFilter_doClearPerson(object sender, EventArgs e)
        {
            ((DataRowView)tpSharedBindingSource.Current).Row["OWNER"] = "";
            ((DataRowView)tpSharedBindingSource.Current).Row["OWNER_JUR"] = 0;
        }

        /// <summary>
        /// Unlike ownerFilter_doClearPerson, clearing ofvVL also reports the change outward, so the
        /// other side can clear its owner too.
        /// </summary>
        private void ownerFilter_doClearVl(object sender, EventArgs e)
        {
            ((DataRowView)tpSharedBindingSource.Current).Row["VL"] = "";
            ((DataRowView)tpSharedBindingSource.Current).Row["VL_JUR"] = 0;
            
            DoOwnerClearFilter(this);
        }
        #endregion

        #region Обработчики событий кнопок
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            OnAcceptFilter();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            OnClearFilter();
        }
        #endregion

        private void ofvVL_doSelectPerson(object sender, EventArgs e)
        {
            DoOwnerSelectFilter(this, ofvVL.OwnerId, ofvVL.OwnerIsJur);
        }

        private void SharedFilter_DoShowFilter(object sender, EventArgs e)
        {
            
        }
        #endregion

        /// <summary>
        /// Writes the row before calling UpdatePerson, so ofvVL shows the new VL and VL_JUR.
        /// </summary>
        internal override void SetOwner(object id, int isJur)
        {
            ((DataRowView)tpSharedBindingSource.Current).Row["VL"] = id;
            ((DataRowView)tpSharedBindingSource.Current).Row["VL_JUR"] = isJur;

            ofvVL.socOwner.UpdatePerson();
        }

        /// <summary>
        /// VL is set to null here, whereas ownerFilter_doClearVl writes an empty string.
        /// </summary>
        internal override void ClearOwner()
        {
            ((DataRowView)tpSharedBindingSource.Current).Row["VL"] = null;
            ((DataRowView)tpSharedBindingSource.Current).Row["VL_JUR"] = 0;
            
            ofvVL.socOwner.UpdatePerson();
        }

        private void tpSharedBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }
    }
}
