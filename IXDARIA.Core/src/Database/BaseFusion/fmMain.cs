/*
 * Empty Windows Forms window whose constructor only builds the designer layout.
 */
using System.Windows.Forms;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Core.Database.BaseFusion
{
    public partial class fmMain : Form
    {
        public fmMain()
        {
            InitializeComponent();
        }
    }
}
