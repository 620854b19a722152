/*
 * A filter with no controls or overrides of its own.
 */
using System.Windows.Forms;

namespace IXDARIA.SysaVio.MP.Filter
{
    public partial class StroiFilter : AbstractFilter
    {
        public StroiFilter()
        {
            InitializeComponent();
        }
    }
}
