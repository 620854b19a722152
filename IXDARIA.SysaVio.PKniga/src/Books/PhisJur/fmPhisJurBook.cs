/*
 * Runs a modal directory of physical and legal persons, with a navigation panel on the left and
 * one panel per person type. Parameters decide which panels appear and whether the form works as a
 * picker. In select mode, OK asks the current panel to save, then copies ID, IsJur and Title from
 * the shared Parameters into public properties.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Database;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.PKniga.Books.PhisJur
{
	[ModuleAttribute("IXDARIA.PKniga.PhisJurList")]
	public partial class fmPhisJurBook : IXDARIA.Core.Forms.ComponentContainer
	{
        private bool SelectMode = false;
        public object ID { get; set; }
        public object ObjectTitle { get; set; }
        public int IsJur { get; set; }

		public fmPhisJurBook()
		{
			InitializeComponent();
            this.Name = "IXDARIA.PKniga.PhisJurList";
        }

		public override void Run(params object[] Parameters)
		{
            // In select mode the Cancel button is shown. Otherwise Cancel stays hidden and OK
            // moves into its place at the right edge.
            if (base.Parameters["SelectMode"] != null)
            {
                this.SelectMode = true;
                this.btCancel.Visible = true;
            }
            else
                this.btOk.Location = this.btCancel.Location;

            // With neither PhisOnly nor JurOnly set, All is set and both panels are added. With
            // only JurOnly set, just the legal-persons panel appears.
            if (base.Parameters["PhisOnly"] == null && base.Parameters["JurOnly"] == null)
                base.Parameters["All"] = true;

            InitPanels();
			this.ShowDialog();
		}

        private void InitPanels()
        {
            Controller = this.navPanel;
            this.navPanel.AutoShow = true;
            this.navPanel.ComponentContainer = this;
            // The show handler is attached before AddAllPanelsToNav adds items and shows the first
            // one.
            this.navPanel.ComponentShow += new EventComponentShow(InitComponent);

            AddAllPanelsToNav();
        }

        private void AddAllPanelsToNav()
        {
            if (Parameters["PhisOnly"] != null || Parameters["All"] != null)
            {
                this.navPanel.AddItem("Физические лица", "IXDARIA.PKniga.PhisJurList.Phis");
            }

            if (Parameters["JurOnly"] != null || Parameters["All"] != null)
            {
                this.navPanel.AddItem("Юридические лица", "IXDARIA.PKniga.PhisJurList.Jur");
            }
            this.navPanel.ShowFirst();
        }
		
		private void InitComponent(IXDARIA.Core.Controls.ControllerItem item)
		{
			// On first display a panel gets the form's Database and InitComponent. Later displays
			// call UpdateComponent; both receive the same PERSON_ID parameter.
			bool builded = IsBuilded(item.Name);
			IFormComponent component = GetComponent(item.Name);
			if (component != null)
			{
                if (!builded)
                {
                    component.Database = Database;
                    component.InitComponent(null, Parameters["PERSON_ID"]);
                }
                else
                {
                    component.UpdateComponent(null, Parameters["PERSON_ID"]);
                }
            }
            
		}

        /// <summary>
        /// Runs the same path as clicking OK, including the save and copy in select mode.
        /// </summary>
        public void TrySelect()
        {
            btOk_Click(this, EventArgs.Empty);
        }
        
         private void btOk_Click(object sender, EventArgs e)
        {
            if (this.SelectMode)
            {
                // ID, IsJur and Title are read from the shared Parameters right after the current
                // panel saves, so that panel must have placed them there.
                GetComponent(CurrentComponent).SaveComponent();
                this.ID        = this.Parameters["ID"];
                this.IsJur     = (int)this.Parameters["IsJur"];
                this.ObjectTitle = this.Parameters["Title"];
            }

            // The result is stored in Parameters for callers that read it there. Setting the
            // form's DialogResult closes the dialog opened by ShowDialog in Run.
            this.Parameters["DialogResult"] = DialogResult.OK;
            this.DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Parameters["DialogResult"] = DialogResult.Cancel;
            this.DialogResult = DialogResult.Cancel;
        }
	}
}
