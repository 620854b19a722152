/*
 * Lists shadow placements; Outer aliases Outter (0), and TopLeft counts on from it, so TopLeft
 * equals Inner (1).
 */
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    public enum ShadowAlign
    {
        Outter,
        Inner,
        Outer = Outter,
        TopLeft,
        Right,
        BottomRight,
        Under,
        Far
    }
}
