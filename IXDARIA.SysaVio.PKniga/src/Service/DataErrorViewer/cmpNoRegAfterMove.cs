/*
 * Shows every row of the REGAFTERMOVE database object in a report built on cmpPersonMoveBase. The
 * selection rules and the column set come from that database object. The constructor runs the
 * designer setup, sets the header from ComponentText and assigns the query to SQLQuery.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    /// <summary>
    /// Регистрации перемещенных после перемещения без адресов и дат
    /// </summary>
    [ComponentAttribute("IXDARIA.PKniga.Service.DataErrorViewer.NoRegAfterMove", "Неполные рег. данные перемещенных", "")]
    public class cmpNoRegAfterMove : cmpPersonMoveBase, IFormComponent
    {
        private System.ComponentModel.IContainer components;

        public cmpNoRegAfterMove()
        {
            InitializeComponent();
            this.vistaHeaderPanel1.Text = ComponentText;
            // select * passes through whatever columns REGAFTERMOVE has, so changing that object
            // changes what the report receives.
            SQLQuery = "select * from REGAFTERMOVE";
        }

        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Service.DataErrorViewer.NoRegAfterMove"; }
        }

        public string ComponentText
        {
            get { return "Неполные рег. данные перемещенных"; }
        }


        /// <summary>
        /// Releases the container only on an explicit dispose before calling the base.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "cmpNoReg";
        }
    }
}
