/*
 * Shows one person's military training periods in a read-only grid and opens an edit dialog to
 * add, change or delete them. The host places the form in a parent control, calls InitComponent
 * once, and calls UpdateComponent with the person id in Params[1] to reload. Rows fill the dataset
 * table MILITARY_TRAINING_LIST, which the grid shows through the binding source. The buttons and a
 * row double-click all go through EditRec, which reloads after the dialog succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.PKniga.FormsWar {
  [Component("PKniga.FormsWar.MilitaryTraining", "Сборы", "")]
  public partial class fcMilitaryTraining : Form, IFormComponent
  {

    private FbDatabase _Database = null;
    private ComponentContainer _ComponentContainer = null;
    /// <summary>
    /// Guards InitComponent so setup and the first load happen once; later refreshes come through
    /// UpdateComponent.
    /// </summary>
    private bool inited = false;
    /// <summary>
    /// Set from Params[1] on each update and passed to the dialog as parent; LoadList needs its
    /// ToString to parse as an int.
    /// </summary>
    private object personID = null;

    #region Конструкторы

    public fcMilitaryTraining() {
      InitializeComponent();
      // On an empty list this does nothing, because EditRec returns early for Edit.
      dgvGatherings.CellDoubleClick += (sender, args) => EditRec(EditFlag.Edit);
    }

    #endregion

    #region IFormComponent Members

    public string ControllerPath {
      get { return ""; }
    }

    public FbDatabase Database {
      get
      {
        return _Database;
      }
      set
      {
        _Database = value;
      }
    }

    public void ShowComponent() {
      this.Location = ComponentContainer.ComponentLocation;
      this.Size = ComponentContainer.ComponentSize;
      this.Show();
      this.BringToFront();
    }

    public void SetParentControl(Control parent) {
      // A form must stop being top-level before WinForms lets it take a parent control.
      this.TopLevel = false;
      this.Parent = parent;
    }

    public ComponentContainer ComponentContainer
    {
      get
      {
        return _ComponentContainer;
      }
      set
      {
        _ComponentContainer = value;
      }
    }

    public string ComponentName {
      get { return "PKniga.FormsWar.MilitaryTraining"; }
    }

    public string ComponentText {
      get { return "Сборы"; }
    }

    public bool InitComponent(params object[] Params) {
      if (!inited)
      {
        LoadBooks();
        CreateAdapters();
        UpdateComponent(Params);
        inited = true;
      }
      return true;
    }

    private void LoadBooks()
    {
    }

    private void CreateAdapters()
    {
    }

    public bool UpdateComponent(params object[] Params) {
      // Params needs at least two entries; Params[0] is not read here.
      personID = Params[1];
      SaveComponent();
      LoadList();
      BeginEdit();
      return true;
    }

    private void LoadList()
    {
      dstMilitaryTrainingTableAdapters.tbaMILITARY_TRAINING_LIST ad = new dstMilitaryTrainingTableAdapters.tbaMILITARY_TRAINING_LIST();
      ad.Connection = Database.Connection;
      ad.Transaction = Database.Transaction;
      // The id goes through text, so 42 or "42" both work, while a non-numeric value throws
      // FormatException.
      ad.Fill(dst.MILITARY_TRAINING_LIST, int.Parse(personID.ToString()));
      ad.Dispose();
    }

    private void BeginEdit()
    {
    }

    private void EndEdit()
    {
    }

    public bool SaveComponent(params object[] Params) {
      EndEdit();
      BeginEdit();
      return true;
    }

    public string CheckComponent(params object[] Params) {
      return string.Empty;
    }

    public string CheckAttentions(params object[] Params) {
      return string.Empty;
    }

    #endregion

    private void EditRec(EditFlag flag) {
      // Add needs no current row, so it proceeds on an empty list.
      if (bs.Count == 0 && flag != EditFlag.Add)
        return;
      object parent = personID;
      object id = null;
      if (flag != EditFlag.Add) {
        DataRowView r = (bs.Current as DataRowView);
        id = r.Row["id"];
      }
      fmEditMilitaryTraining frm = new fmEditMilitaryTraining();
      frm.Database = Database;
      // Only a true result reloads the grid; otherwise it stays as it was.
      if (frm.Run(id, parent, flag))
        LoadList();
      frm.Dispose();
    }

    private void btNewGathering_Click(object sender, EventArgs e) {
      EditRec(EditFlag.Add);
    }

    private void btEditGathering_Click(object sender, EventArgs e) {
      EditRec(EditFlag.Edit);
    }

    private void btDelGathering_Click(object sender, EventArgs e) {
      // Deletion also goes through the dialog; this form removes no row itself.
      EditRec(EditFlag.Delete);
    }
  }
}
