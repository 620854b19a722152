using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
}
