/*
 * Integer input form. The constructor fills the window title, caption and default text, and the OK
 * click handler warns on blank text instead of setting DialogResult.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Core.Controls;

namespace IXDARIA.Core.Forms;

internal partial class fmIntInputDialog : Form
{
    public fmIntInputDialog(string formTitle, string title, int defaultValue)
    {
        InitializeComponent();
        Text = formTitle;
        lblTitle.Text = title;
        tbValue.Text = defaultValue.ToString();
    }


    private void btnOK_Click(object sender, EventArgs e)
    {
        // Whitespace-only text counts as blank; non-numeric text passes this check and is left to
        // IntInputDialog.Run's parse.
        if (string.IsNullOrWhiteSpace(tbValue.Text))
        {
            MessageBox.Show("Значение не может быть пустым!");
            return;
        }
        DialogResult = DialogResult.OK;
    }
}
