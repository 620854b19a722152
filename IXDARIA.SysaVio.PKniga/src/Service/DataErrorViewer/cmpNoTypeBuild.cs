/*
 * Lists buildings whose appointment is null, labelling each with a fixed text and adding its
 * address and the owning farm's account number. The constructor lays out the form, overrides the
 * header with ComponentText and stores the query in SQLQuery.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    [Component("IXDARIA.PKniga.Service.DataErrorViewer.NoTypeBuild", "Дома и квартиры с одинаковыми адресами", "")]
    public class cmpNoTypeBuild : cmdBuildingsBase, IFormComponent
    {
        private IContainer components;

        public cmpNoTypeBuild()
        {
            InitializeComponent();
            vistaHeaderPanel1.Text = ComponentText;
            // The left join keeps buildings whose farm_id matches no farm, and for those account
            // comes back null.
            SQLQuery = @"select mp.gid as id,
                    'Назначение не указано' as fullname,
                    (select text from get_address_text(mp.address_id)) as reg_addr,
                    mp.farm_id as farm_id,
                    pf.account_number as account
                    from mp_buildings mp 
                    left join pkniga_farms pf on (pf.id = mp.farm_id)
                    where mp.appointment is null";
        }

        public string ComponentName => "IXDARIA.PKniga.Service.DataErrorViewer.NoTypeBuild";

        public string ComponentText => 
"Без назначения";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)bsPersons).BeginInit();
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(675, 515);
            Name = "cmpNoTypeBuild";
            Text = "cmpNoTypeBuild";
            ((ISupportInitialize)bsPersons).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
