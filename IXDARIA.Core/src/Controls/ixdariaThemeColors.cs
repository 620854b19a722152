/*
 * Maps each ixdariaControlThemeColor value to a fixed Color, so controls that ask for the same
 * theme value draw with the same color.
 */
using System.Drawing;

namespace IXDARIA.Core.Controls
{
    public static class ixdariaThemeColors
    {
        /// <summary>
        /// FromArgb with three arguments gives a fully opaque color (alpha 255), so every palette
        /// entry here is opaque.
        /// </summary>
        public static Color GetColor(ixdariaControlThemeColor theme)
        {
            switch (theme)
            {
                case ixdariaControlThemeColor.Blue: return Color.FromArgb(6, 103, 194);
                case ixdariaControlThemeColor.BlueGray: return Color.FromArgb(101, 147, 207);
                case ixdariaControlThemeColor.Green: return Color.FromArgb(84, 141, 66);
                case ixdariaControlThemeColor.Orange: return Color.FromArgb(255, 128, 0);
                case ixdariaControlThemeColor.SkyBlue: return Color.FromArgb(135, 206, 235);
                case ixdariaControlThemeColor.Indigo: return Color.FromArgb(75, 0, 130);
                case ixdariaControlThemeColor.Gray: return Color.FromArgb(171, 188, 205);
                // These two cases use the predefined Color constants instead of RGB triples.
                case ixdariaControlThemeColor.Silver: return Color.Silver;
                case ixdariaControlThemeColor.White: return Color.White;
                case ixdariaControlThemeColor.Lighter: return Color.FromArgb(226, 237, 247);
                case ixdariaControlThemeColor.Selected: return Color.FromArgb(255, 213, 141);
                case ixdariaControlThemeColor.GridBorder: return Color.FromArgb(158, 182, 206);
                case ixdariaControlThemeColor.ControlCaptionFocused: return Color.FromArgb(59, 125, 187);
                case ixdariaControlThemeColor.colorGrayHeader: return Color.FromArgb(240, 240, 240);
                case ixdariaControlThemeColor.colorLightNavy: return Color.FromArgb(0, 70, 140);
                // Any value without a case falls back to the system ControlDark color, so the
                // method returns a color for every input.
                default: return SystemColors.ControlDark;
            }
        }
    }
}
