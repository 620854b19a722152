/*
 * Filter panel whose fields are bound to the single row of filters.tpExcluded. InitFilter loads
 * object types, creates that blank row and clears the dates. GetFilter copies the picker dates
 * into the row as text and passes five columns to the base GetFilter overload. Each small clear
 * button is enabled while its field holds a value, and clicking it resets both the control and the
 * row column. The handlers read tpExcludedBindingSource.Current, so they need the row InitFilter
 * adds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using IXDARIA.SysaVio.MP.Data;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Filter
{
  public partial class RemovedFilter : AbstractFilter
  {
    

    public RemovedFilter()
    {
      InitializeComponent();
    }

    private void btnClear_Click(object sender, EventArgs e)
    {
      this.OnClearFilter();
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
      this.OnAcceptFilter();
    }

    private void tbwRegNumber_TextChanged(object sender, EventArgs e)
    {
      tbbRegClear.Enabled = !(String.Empty
        .Equals(tbwRegNumber.Text));
    }

    private void tbbRegClear_Click(object sender, EventArgs e)
    {
      this.tbwRegNumber.Text = "";
      (this.tpExcludedBindingSource.Current as DataRowView).Row["REGISTER_NUMBER"] = "";
    }

    private void cbObjType_SelectedValueChanged(object sender, EventArgs e)
    {
      tbbObjType.Enabled = (cbObjType.SelectedIndex != -1);
    }

    private void tbbObjType_Click(object sender, EventArgs e)
    {
      this.cbObjType.SelectedIndex = -1;
      //Приходится это делать, т.к. какая-то хитрая проверка на Null,
      //которая возвращает -1 => Значение выбранного объекта = первый элемент из списка
      this.cbObjType.Text = "";
      (this.tpExcludedBindingSource.Current as DataRowView).Row["TYPE_ID"] = "";
    }

    private void tbbDates_Click(object sender, EventArgs e)
    {
      this.cbDateFrom.Value = null;
      this.cbDateTo.Value = null;
      (this.tpExcludedBindingSource.Current as DataRowView).Row["DATE_FROM"] = "";
      (this.tpExcludedBindingSource.Current as DataRowView).Row["DATE_TO"] = "";
    }

    private void cbDateFrom_ValueChanged(object sender, EventArgs e)
    {
      // Shared by both date pickers; the button stays enabled while either date is set.
      tbbDates.Enabled = this.cbDateFrom.Value != null | this.cbDateTo.Value != null;
    }

    protected override void InitFilter()
    {
      taObjects.Connection = Database.Connection;
      taObjects.Transaction = Database.Transaction;
      taObjects.Fill(this.filters.MP_BOOK_OBJECTS);

      filters.tpExcluded.Clear();
      // GetFilter reads Rows[0], so one row is kept. Clearing the dates afterwards replaces the
      // designer's fixed picker values with null.
      filters.tpExcluded.AddtpExcludedRow("", "", "", "", 0);
      tbbDates_Click(null, EventArgs.Empty);
    }

    public override string GetFilter()
    {
      (this.tpExcludedBindingSource.Current as DataRowView).Row["DATE_FROM"] = GetDate(this.cbDateFrom.Value);
      (this.tpExcludedBindingSource.Current as DataRowView).Row["DATE_TO"] = GetDate(this.cbDateTo.Value);
      // Dates are stored first as invariant yyyy-MM-dd text, e.g. 23 September 2009 becomes
      // 2009-09-23, or as empty text when unset.
      return GetFilter(this.filters.tpExcluded.Rows[0], new string[] 
        { 
          "REGISTER_NUMBER",
          "TYPE_ID",
          "DATE_FROM",
          "DATE_TO",
          "SHOW_ELIMINATED"
        });
    }

    private string GetDate(object date)
    {
      // A non-null value that isn't a DateTime throws InvalidCastException.
      if (date == null)
        return "";
      else
        return ((DateTime)date).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
    }

    public override void ClearFilter()
    {
      this.tbwRegNumber.Text = "";
      (this.tpExcludedBindingSource.Current as DataRowView).Row["REGISTER_NUMBER"] = "";
      this.cbObjType.SelectedIndex = -1;
      //Приходится это делать, т.к. какая-то хитрая проверка на Null,
      //которая возвращает -1 => Значение выбранного объекта = первый элемент из списка
      this.cbObjType.Text = "";
      (this.tpExcludedBindingSource.Current as DataRowView).Row["TYPE_ID"] = "";
      // Unchecks the box and writes 0 to the row; the date pickers are cleared through
      // tbbDates_Click.
      this.cbExc.Checked = false;
      (this.tpExcludedBindingSource.Current as DataRowView).Row["SHOW_ELIMINATED"] = 0;
      
      tbbDates_Click(null, EventArgs.Empty);
    }

  }
}
