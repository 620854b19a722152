/*
 * Wraps one owner-selection box, exposing its ID, text and IsJur as bindable properties and
 * re-raising its select and clear events to this control's own subscribers. Init adds a blank
 * SOC_FILTER row for the designer's binding source, then fills the box from the database.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using IXDARIA.SysaVio.MP.Data;
using IXDARIA.Core.Database;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.MP.Filter
{
  public partial class OwnerFilterControl : UserControl
  {

    public OwnerFilterControl()
    {
      InitializeComponent();
      // Overrides the designer's ReadOnly true and NotClearMessage false.
      this.socOwner.NotClearMessage = true;
      this.socOwner.ReadOnly = false;
    }

    public void Init(FbDatabase Database)
    {
      Data.DataSet.SOC_FILTERRow r = dataSet.SOC_FILTER.NewSOC_FILTERRow();
      dataSet.SOC_FILTER.AddSOC_FILTERRow(r);

      this.socOwner.Fill(Database);
    }

    [Bindable(true)]
    public string OwnerText
    {
      get { return this.socOwner.Text; }
      set { }
    }

    [Bindable(true)]
    public object OwnerId
    {
      get { return this.socOwner.ID; }
      set { this.socOwner.ID = value; }
    }

    [Bindable(true)]
    public int OwnerIsJur
    {
      // A null IsJur reads as 0, and a value whose text isn't an integer throws FormatException.
      get { return int.Parse((this.socOwner.IsJur ?? "0").ToString()); }
      set { this.socOwner.IsJur = value; }
    }

    public event EventHandler doSelectPerson;
    public event EventHandler doClearPerson;

    private void socOwner_doClearPerson(object sender, EventArgs e)
    {
      if (doClearPerson != null) doClearPerson(sender, e);
    }

    private void socOwner_doSelectPerson(object sender, EventArgs e)
    {
      if (doSelectPerson != null) doSelectPerson(sender, e);
    }

    public void ClearFilter()
    {
      this.socOwner.ClearFilter();
    }


  }
}
