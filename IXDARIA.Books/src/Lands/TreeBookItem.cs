using System.Windows.Forms;

namespace IXDARIA.Books.Lands
{
    /// <summary>
    /// How the last fmTreeBookEdit closed and which item was current then.
    /// </summary>
    public class TreeBookItem
    {
        public DialogResult Result = DialogResult.None;
        public object Id;
        public string Title;
    }
}
