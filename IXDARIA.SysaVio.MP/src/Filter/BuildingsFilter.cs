/*
 * Backs a WinForms panel of search criteria for building records. InitFilter fills three lookup
 * tables through the shared database connection and transaction, then seeds filters.tpBuildings
 * with a single row that every bound control edits. Handlers write straight into that row through
 * tpBuildingsBindingSource.Current, and GetFilter and GetSharedFilter pass its columns to the base
 * class to build filter strings. The address is picked in a separate AddressTreeControl popup,
 * whose OK click stores either a street ID or a normalized OKATO code. InitFilter must run before
 * any code that reads Rows[0] or the binding's current row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.MP.Filter
{
  public partial class BuildingsFilter : AbstractFilter
  {
    /// <summary>
    /// Static, so one value is shared by every BuildingsFilter instance. It is set to the chosen
    /// item's ID on each address selection and emptied by the address selector's clear handler.
    /// </summary>
    public static string CurrentAIID { get; set; }


    AddressTreeControl atc = new AddressTreeControl();

    public BuildingsFilter()
    {
      InitializeComponent();
      atc = new AddressTreeControl();
    }

    protected override void InitFilter()
    {
      // Each adapter gets the base Database connection and transaction before Fill, so the lookups
      // are read inside the same transaction as the rest of the filter.
      taAppointment.Connection = Database.Connection;
      taAppointment.Transaction = Database.Transaction;
      taAppointment.Fill(filters.MP_BOOK_BUILD_APPOINTMENT);
      taOperation.Connection = Database.Connection;
      taOperation.Transaction = Database.Transaction;
      taOperation.Fill(filters.MP_BOOK_OPERATION);
      taBuildings.Connection = Database.Connection;
      taBuildings.Transaction = Database.Transaction;
      taBuildings.Fill(filters.MP_BOOK_BUILDINGS);
      // Clearing first leaves tpBuildings with exactly one row. GetFilter, GetSharedFilter and the
      // binding's Current all depend on that row.
      filters.tpBuildings.Clear();
      // The argument order follows the generated AddtpBuildingsRow signature: ten empty strings,
      // then flags and the owner values from application settings.
      this.filters.tpBuildings.AddtpBuildingsRow("", "", "", "", "", "", "", "", "", "", 1, IXDARIA.Data.AppData.Settings.MP.Owner, IXDARIA.Data.AppData.Settings.MP.OwnerIsJur, 1, 0);
      atc.InitTree(this.Database);
      // The handler is attached on every InitFilter call. atc_ButtonClick is the only place where
      // a tree pick reaches the filter row.
      atc.ButtonClick += new AddressTreeControl.TreeControlButtonClickEventHandler(this.atc_ButtonClick);
      this.ownerFilter.Init(this.Database);
      this.ofvVL.Init(this.Database);
      // The owner control is pre-filled only when settings name an owner. OwnerIsJur becomes 1
      // only for the exact string "1", and any other value gives 0.
      if (!string.IsNullOrEmpty(IXDARIA.Data.AppData.Settings.MP.Owner)) {
        this.ofvVL.OwnerId = IXDARIA.Data.AppData.Settings.MP.Owner;
        this.ofvVL.OwnerIsJur = "1".Equals(IXDARIA.Data.AppData.Settings.MP.OwnerIsJur) ? 1 : 0;
        this.ofvVL.socOwner.UpdatePerson(); }

    }
    


    /// <summary>
    /// Runs when the address popup closes. Any result other than OK leaves the row unchanged, and
    /// so does a selected node without a Tag.
    /// </summary>
    private void atc_ButtonClick(DialogResult dialogResult)
    {
      if (dialogResult == DialogResult.OK)
      {
        if (atc.tv.SelectedNode.Tag == null) return;
        IXDARIA.Core.AddressItem ai = atc.tv.SelectedNode.Tag as IXDARIA.Core.AddressItem;
        addressSelector1.AddressText = atc.tv.SelectedNode.FullPath;
        // The two columns are exclusive. A street (IsStreet == 1) stores its ID and blanks OKATO,
        // while any other level blanks ADDRESS_ITEM_ID and stores the normalized OKATO.
        if (ai.IsStreet == 1) {
          BuildingsFilter.CurrentAIID = ai.ID.ToString();

          (tpBuildingsBindingSource.Current as DataRowView).Row["ADDRESS_ITEM_ID"] = ai.ID;
          (tpBuildingsBindingSource.Current as DataRowView).Row["OKATO"] = "";
        }
        else
        {
          BuildingsFilter.CurrentAIID = ai.ID.ToString();
          (tpBuildingsBindingSource.Current as DataRowView).Row["ADDRESS_ITEM_ID"] = "";
          (tpBuildingsBindingSource.Current as DataRowView).Row["OKATO"] = ai.NormalizeOkato();
        }
      }
    }
    
    public override string GetFilter()
    {
      // Fifteen columns of the single criteria row are handed to the base GetFilter, which builds
      // the filter string from them.
      return GetFilter(filters.tpBuildings.Rows[0], "VL", "VL_JUR", "REGISTER_NUMBER", "OWNER", "OWNER_JUR", "OPERATION", "BUILDINGS_ID", "APPOINTMENT", "SQUARE_FROM", "SQUARE_TO", "ADDRESS_ITEM_ID", "OKATO", "FIRST_LEVEL", "NOTSHOW_HP", "SHOW_ELIMINATED");
      
    }


    public override string GetSharedFilter()
    {
      // The column order FIRST_LEVEL, SHOW_ELIMINATED, NOTSHOW_HP is the token order that
      // SetSharedFilter reads back.
      return GetFilter(filters.tpBuildings.Rows[0], "FIRST_LEVEL", "SHOW_ELIMINATED", "NOTSHOW_HP");
    }

    public override TreeNode GetAddressItem()
    {
      return atc.tv.SelectedNode;
    }

    public override void SetSharedFilter(string sharedFilter, TreeNode addressItem)
    {
      // Split() with no arguments breaks on whitespace. Fewer than three tokens makes sFull[1] or
      // sFull[2] throw IndexOutOfRangeException. For "1 0 1", child objects are hidden, eliminated
      // objects are hidden and NOTSHOW_HP is set.
      string[] sFull = sharedFilter.Split();
      string fl = sFull[0];
      string ex = sFull[1];
      string hp = sFull[2];
      // Only "1" turns a flag on. Each flag is written to both the check box and the row column.
      if (fl == "1")
      { cbFirstLevel.Checked = true; (tpBuildingsBindingSource.Current as DataRowView).Row["FIRST_LEVEL"] = 1; }
      else
      { cbFirstLevel.Checked = false; (tpBuildingsBindingSource.Current as DataRowView).Row["FIRST_LEVEL"] = 0; }

      if (ex == "1")
      { cbExc.Checked = true; (tpBuildingsBindingSource.Current as DataRowView).Row["SHOW_ELIMINATED"] = 1; }
      else
      { cbExc.Checked = false; (tpBuildingsBindingSource.Current as DataRowView).Row["SHOW_ELIMINATED"] = 0; }


      if (hp == "1")
      { checkBox1.Checked = true; (tpBuildingsBindingSource.Current as DataRowView).Row["NOTSHOW_HP"] = 1; }
      else
      { checkBox1.Checked = false; (tpBuildingsBindingSource.Current as DataRowView).Row["NOTSHOW_HP"] = 0; }

      // When no tree node is passed, only the three flags are applied and the current address
      // stays as it is.
      if (addressItem == null) return;
      IXDARIA.Core.AddressItem ai = addressItem.Tag as IXDARIA.Core.AddressItem;
      addressSelector1.AddressText = addressItem.FullPath;
      // The popup tree is asked to select the same path, so its SelectedNode, which GetAddressItem
      // returns, tracks the applied address.
      atc.SelectNode(addressItem.FullPath);
      if (ai.IsStreet == 1)
      {
        BuildingsFilter.CurrentAIID = ai.ID.ToString();
        (tpBuildingsBindingSource.Current as DataRowView).Row["ADDRESS_ITEM_ID"] = ai.ID;
        (tpBuildingsBindingSource.Current as DataRowView).Row["OKATO"] = "";
      }
      else
      {
        BuildingsFilter.CurrentAIID = ai.ID.ToString();
        (tpBuildingsBindingSource.Current as DataRowView).Row["ADDRESS_ITEM_ID"] = "";
        (tpBuildingsBindingSource.Current as DataRowView).Row["OKATO"] = ai.NormalizeOkato();
      }
    }

    /// <summary>
    /// Resets every criterion in both control and row. FIRST_LEVEL and NOTSHOW_HP go back to 1 and
    /// SHOW_ELIMINATED to 0. Clearing each Text fires its TextChanged handler, which disables that
    /// field's clear button.
    /// </summary>
    public override void ClearFilter()
    {
      this.tbSharedReg.Text = "";
      (tpBuildingsBindingSource.Current as DataRowView).Row["REGISTER_NUMBER"] = "";
      cbSharedOp.SelectedIndex = -1;
      cbSharedOp.Text = "";
      (tpBuildingsBindingSource.Current as DataRowView).Row["BUILDINGS_ID"] = "";
      cbApp.SelectedIndex = -1;
      cbApp.Text = "";
      (tpBuildingsBindingSource.Current as DataRowView).Row["APPOINTMENT"] = "";
      addressSelector1.AddressText = string.Empty;
      (tpBuildingsBindingSource.Current as DataRowView).Row["ADDRESS_ITEM_ID"] = "";
      tbSq1.Text = ""; (tpBuildingsBindingSource.Current as DataRowView).Row["SQUARE_FROM"] = "";
      tbSq2.Text = ""; (tpBuildingsBindingSource.Current as DataRowView).Row["SQUARE_TO"] = "";
      (tpBuildingsBindingSource.Current as DataRowView).Row["OKATO"] = "";
      cbOperation.SelectedIndex = -1;
      cbOperation.Text = "";
      (tpBuildingsBindingSource.Current as DataRowView).Row["OPERATION"] = "";
      cbFirstLevel.Checked = true;
      (tpBuildingsBindingSource.Current as DataRowView).Row["FIRST_LEVEL"] = 1;
      cbExc.Checked = false;
      (tpBuildingsBindingSource.Current as DataRowView).Row["SHOW_ELIMINATED"] = 0;
      checkBox1.Checked = true;
      (tpBuildingsBindingSource.Current as DataRowView).Row["NOTSHOW_HP"] = 1;

      // Owner and VL are reset by their own controls rather than by writing the row here.
      ownerFilter.ClearFilter();
      ofvVL.ClearFilter();
    }

    private void btnClearSharedReg_Click(object sender, EventArgs e)
    {
      this.tbSharedReg.Text = "";
      (tpBuildingsBindingSource.Current as DataRowView).Row["REGISTER_NUMBER"] = "";
    }

    private void btnClearSharedOp_Click(object sender, EventArgs e)
    {
      // SelectedIndex = -1 drops the selection. Text is then emptied so the edit portion is blank
      // and cbSharedOp_TextChanged disables the clear button.
      cbSharedOp.SelectedIndex = -1;
      cbSharedOp.Text = "";
      (tpBuildingsBindingSource.Current as DataRowView).Row["BUILDINGS_ID"] = "";
    }

    private void btnApp_Click(object sender, EventArgs e)
    {
      cbApp.SelectedIndex = -1;
      cbApp.Text = "";
      (tpBuildingsBindingSource.Current as DataRowView).Row["APPOINTMENT"] = "";
    }

    private void btnSq_Click(object sender, EventArgs e)
    {
      tbSq1.Text = ""; (tpBuildingsBindingSource.Current as DataRowView).Row["SQUARE_FROM"] = "";
      tbSq2.Text = ""; (tpBuildingsBindingSource.Current as DataRowView).Row["SQUARE_TO"] = "";
    }

    /// <summary>
    /// Buttons[0] is tbbClearReg, the only button added to tbSharedReg. It is enabled whenever the
    /// box holds text.
    /// </summary>
    private void tbSharedReg_TextChanged(object sender, EventArgs e)
    {
      (sender as IXDARIA.Core.Controls.ixdariaTextBoxButtons).Buttons[0].Enabled = (sender as IXDARIA.Core.Controls.ixdariaTextBoxButtons).Text != string.Empty;
    }

    private void cbSharedOp_TextChanged(object sender, EventArgs e)
    {
      this.btnClearSharedOp.Enabled = this.cbSharedOp.Text != string.Empty;
    }

    private void cbApp_TextChanged(object sender, EventArgs e)
    {
      btnApp.Enabled = cbApp.Text != string.Empty;
    }

    /// <summary>
    /// Shared by both area boxes. The clear button stays enabled while either bound (from or to)
    /// has text.
    /// </summary>
    private void tbSq1_TextChanged(object sender, EventArgs e)
    {
      btnSq.Enabled = tbSq1.Text != "" | tbSq2.Text != "";
    }

    private void ownerFilter_doClearPerson(object sender, EventArgs e)
    {
      (tpBuildingsBindingSource.Current as DataRowView).Row["OWNER"] = "";
      (tpBuildingsBindingSource.Current as DataRowView).Row["OWNER_JUR"] = "";

    }

    private void ownerFilter_doSelectPerson(object sender, EventArgs e)
    {

    }

    private void tbbOperation_Click(object sender, EventArgs e)
    {
      cbOperation.SelectedIndex = -1;
      cbOperation.Text = "";
      (tpBuildingsBindingSource.Current as DataRowView).Row["OPERATION"] = "";
    }

    /// <summary>
    /// Runs on SelectedIndexChanged, not TextChanged, so the clear button follows the list
    /// selection.
    /// </summary>
    private void cbOperation_SelectedIndexChanged(object sender, EventArgs e)
    {
      tbbOperation.Enabled = cbOperation.Text != string.Empty;
    }

    private void btnShow_Click(object sender, EventArgs e)
    {
      OnAcceptFilter();
    }

    private void btnClear_Click(object sender, EventArgs e)
    {
      OnClearFilter();
    }

    /// <summary>
    /// After blanking VL and VL_JUR, the base class is told that the owner was cleared.
    /// </summary>
    private void ofvVL_doClearPerson(object sender, EventArgs e)
    {
      (tpBuildingsBindingSource.Current as DataRowView).Row["VL"] = "";
      (tpBuildingsBindingSource.Current as DataRowView).Row["VL_JUR"] = "";
      base.DoOwnerClearFilter(this);
    }

    private void ofvVL_doSelectPerson(object sender, EventArgs e)
    {
      // Passes the owner control's current ID and legal-entity flag to the base class.
      base.DoOwnerSelectFilter(this, ofvVL.OwnerId, ofvVL.OwnerIsJur);
    }

    private void BuildingsFilter_DoShowFilter(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Writes VL and VL_JUR directly, then refreshes the owner control's display from the new
    /// values.
    /// </summary>
    internal override void SetOwner(object id, int isJur)
    {
      (tpBuildingsBindingSource.Current as DataRowView).Row["VL"] = id;
      (tpBuildingsBindingSource.Current as DataRowView).Row["VL_JUR"] = isJur;
      ofvVL.socOwner.UpdatePerson();
    }

    internal override void ClearOwner()
    {
      (tpBuildingsBindingSource.Current as DataRowView).Row["VL"] = null;
      (tpBuildingsBindingSource.Current as DataRowView).Row["VL_JUR"] = 0;
      ofvVL.socOwner.UpdatePerson();
    }

    private void addressSelector1_OnSelect(object sender, EventArgs e)
    {
      // Opens the address tree as a drop-down to the right of the selector. The chosen value comes
      // back through atc_ButtonClick.
      atc.ShowAsContextMenu(addressSelector1, ToolStripDropDownDirection.Right);
    }

    private void addressSelector1_OnClear(object sender, EventArgs e)
    {
      addressSelector1.AddressText = string.Empty;
      (tpBuildingsBindingSource.Current as DataRowView).Row["ADDRESS_ITEM_ID"] = "";
      (tpBuildingsBindingSource.Current as DataRowView).Row["OKATO"] = "";
      // Unlike ClearFilter, this handler also resets the shared CurrentAIID.
      CurrentAIID = string.Empty;
    }

    public override bool LoadChildObjects()
    {
      // Returns true when the "no child objects" check box is unchecked.
      return !cbFirstLevel.Checked;
    }
  }
}
