// Stand-in for Stimulsoft.Report.Components.StiText (Stimulsoft Reports, not served).
using System.Drawing;
using Stimulsoft.Base.Drawing;

namespace Stimulsoft.Report.Components
{
    public class StiText : StiComponent
    {
        public StiText()
        {
        }

        public StiText(RectangleD rect)
        {
            Left = rect.Left;
            Top = rect.Top;
            Width = rect.Width;
            Height = rect.Height;
        }

        public string Text { get; set; }
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
    }
}
