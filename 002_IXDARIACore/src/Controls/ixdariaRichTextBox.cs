using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Редактор RTF с отступом текста от края INDENT
    /// </summary>
    public class ixdariaRichTextBox : UserControl
    {
        private readonly RichTextBox _TextBox = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };

        public ixdariaRichTextBox()
        {
            Controls.Add(_TextBox);
            BorderStyle = BorderStyle.FixedSingle;
        }

        public RichTextBox TextBox { get { return _TextBox; } }

        public string Rtf
        {
            get { return _TextBox.Rtf; }
            set { _TextBox.Rtf = value; }
        }

        public int INDENT
        {
            get { return Padding.Left; }
            set { Padding = new Padding(value); }
        }

        public void SaveToFile(string fileName)
        {
            _TextBox.SaveFile(fileName, RichTextBoxStreamType.RichText);
        }
    }
}
