/*
 * Shows the date form modally and returns its picked value as object, or null unless closed with
 * OK.
 */
using System.Windows.Forms;

namespace IXDARIA.Core.Forms;

public static class ArchDateEdit
{
    public static object ShowDialog()
    {
        object date = null;
        var fm = new fmArchDate();
        if (fm.ShowDialog() == DialogResult.OK)
        {
            date = fm.dtpDate.Value;
        }
        return date;
    }
}
