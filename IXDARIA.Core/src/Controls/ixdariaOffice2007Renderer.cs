using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Отрисовка панелей инструментов и меню в стиле Office 2007
    /// </summary>
    public class ixdariaOffice2007Renderer : ToolStripProfessionalRenderer
    {
        public ixdariaOffice2007Renderer()
        {
            RoundedEdges = true;
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
                base.OnRenderToolStripBorder(e);
        }
    }
}
