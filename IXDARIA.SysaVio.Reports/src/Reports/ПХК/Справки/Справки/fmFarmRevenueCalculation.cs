/*
 * Dialog whose public radio buttons choose household-plot area or crop area for land income.
 */
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    public partial class fmFarmRevenueCalculation : DataEditorDialog
    {
        public fmFarmRevenueCalculation()
        {
            InitializeComponent();
        }
    }
}
