using System.IO;
using System.Text;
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
            get { return MendMonoRtf(_TextBox.Rtf, _TextBox.Text); }
            set { _TextBox.Rtf = value; }
        }

        public int INDENT
        {
            get { return Padding.Left; }
            set { Padding = new Padding(value); }
        }

        public void SaveToFile(string fileName)
        {
            File.WriteAllText(fileName, Rtf, Encoding.ASCII);
        }

        /// <summary>
        /// Mono's RichTextBox writes a character above 0x7F as \' and its code in hex, so one above 0xFF
        /// (Cyrillic) gets three or four digits that no reader takes: it is written as \uN? instead. The
        /// escapes follow the text's characters above 0x7F in order
        /// </summary>
        public static string MendMonoRtf(string rtf, string text)
        {
            if (rtf.IndexOf(@"{\*\generator Mono RichTextBox;}") < 0)
                return rtf;
            StringBuilder sb = new StringBuilder(rtf.Length);
            int next = 0;
            for (int i = 0; i < rtf.Length; i++)
            {
                if (rtf[i] != '\\' || i + 1 >= rtf.Length)
                {
                    sb.Append(rtf[i]);
                    continue;
                }
                if (rtf[i + 1] == '\'')
                {
                    while (next < text.Length && text[next] <= 0x7F)
                        next++;
                    if (next < text.Length)
                    {
                        char c = text[next++];
                        string hex = ((int)c).ToString("X");
                        if (c > 0xFF && string.Compare(rtf, i + 2, hex, 0, hex.Length, true) == 0)
                        {
                            sb.Append("\\u").Append((short)c).Append('?');
                            i += 1 + hex.Length;
                            continue;
                        }
                    }
                }
                sb.Append(rtf[i]).Append(rtf[i + 1]);
                i++;
            }
            return sb.ToString();
        }
    }
}
