/*
 * Names three drop-down list box styles, with Default as the zero value that an unset field gets.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel.Design;

namespace IXDARIA.Core.Controls
{
    public enum ixdariaDropDownListBoxStyle
    {
        Default,
        Simple,
        MenuList
    }
}
