/*
 * Modal viewer that puts an HTML string into its docked browser and shows it; Run returns only
 * after the window is closed.
 */
using System.Windows.Forms;

namespace IXDARIA.Core.Forms;

/// <summary>
/// Просмотрщик HTML текста
/// </summary>
public partial class fmHTMLViewer : Form
{
    private System.ComponentModel.IContainer components;
    public fmHTMLViewer()
    {
        InitializeComponent();
    }

    public void Run(string htmlText)
    {
        // The document text is set before ShowDialog, because ShowDialog blocks until the window
        // closes.
        this.web.DocumentText = htmlText;
        ShowDialog();
    }

    protected override void Dispose(bool disposing){
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
