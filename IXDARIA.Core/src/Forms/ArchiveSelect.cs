/*
 * Asks the user to pick an archive operation. Run shows the dialog modally, then reads Result,
 * which stays Close unless a link click sets View or Add.
 */
using System;
using System.Windows.Forms;

namespace IXDARIA.Core.Forms;

/// <summary>
/// Класс описывающий диалогове окно операций с архивом
/// </summary>
public partial class ArchiveSelect : Form
{
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Close is the default value, returned when the window is closed without clicking either link.
    /// </summary>
    public ArchiveOperation Result = ArchiveOperation.Close;

    public ArchiveSelect()
    {
        InitializeComponent();
    }

    public static ArchiveOperation Run(){
        ArchiveSelect archiveSelect = new ArchiveSelect();
        archiveSelect.ShowDialog();
        ArchiveOperation result = archiveSelect.Result;
        archiveSelect.Dispose();
        return result;
    }

    private void clView_Click(object sender, EventArgs e)
    {
        Result = ArchiveOperation.View;
        // Setting DialogResult ends the modal ShowDialog, so Run reads Result right after the
        // click.
        DialogResult = DialogResult.OK;
    }

    private void clAdd_Click(object sender, EventArgs e)
    {
        Result = ArchiveOperation.Add;
        DialogResult = DialogResult.OK;
    }


    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
