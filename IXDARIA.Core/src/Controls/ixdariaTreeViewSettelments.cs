/*
 * Declares two enums: a list of named theme colors, and a set of toolbar groups whose values are
 * separate bits and can be combined.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Values are numbered from zero in order, from Blue = 0 to colorLightNavy = 17.
    /// </summary>
    public enum ixdariaControlThemeColor
    {
        Blue,
        BlueGray,
        Green,
        Orange,
        Gray,
        Default,
        Standart,
        Vista,
        SkyBlue,
        Indigo,
        Silver,
        White,
        Lighter,
        Selected,
        GridBorder,
        ControlCaptionFocused,
        colorGrayHeader,
        colorLightNavy
    }

    /// <summary>
    /// Each value is a distinct bit, so groups combine with |, e.g. SaveAndLoad | Zoom = 0x81.
    /// </summary>
    public enum ixdariaRicherTextBoxToolStripGroups
    {
        SaveAndLoad = 0x01,
        FontNameAndSize = 0x02,
        BoldUnderlineItalic = 0x04,
        Alignment = 0x8,
        FontColor = 0x10,
        IndentationAndBullets = 0x20,
        Insert = 0x40,
        /// <summary>
        /// Zoom is the highest bit, so all eight groups together give 0xFF (255).
        /// </summary>
        Zoom=0x80
    }
 
}
