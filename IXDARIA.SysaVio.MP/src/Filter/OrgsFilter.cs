/*
 * A filter panel that adds nothing to AbstractFilter beyond an empty component container, disposed
 * along with the control, and font-based auto scaling.
 */
namespace IXDARIA.SysaVio.MP.Filter
{
    public class OrgsFilter : AbstractFilter
    {
        public OrgsFilter()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
