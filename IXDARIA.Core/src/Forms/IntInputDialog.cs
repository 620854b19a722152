/*
 * Asks for an integer in a modal form and returns the parsed value, or null when the form is
 * cancelled or the text is not an int.
 */
using System.Windows.Forms;

namespace IXDARIA.Core.Forms;

public static class IntInputDialog
{
    public static int? Run(string formTitle, string title, int defaultValue) 
    {
        using (fmIntInputDialog fm = new fmIntInputDialog(formTitle, title, defaultValue))
        {
            if (fm.ShowDialog() == DialogResult.OK) 
            {
                if (int.TryParse(fm.tbValue.Text, out var result)) 
                {
                    return result;
                }            
            }
        }
        return null;
    }
}
