/*
 * Lists farms whose address points to an address item that is not flagged as a street but still
 * has child items. Each farm gets one row with the usual farm columns. The constructor runs the
 * designer setup, replaces its placeholder header with ComponentText and assigns the query to
 * SQLQuery.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Data;
using IXDARIA.Core.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    /// <summary>
    /// Хозяйства с адресом без улицы
    /// </summary>
    [ComponentAttribute("IXDARIA.PKniga.Service.DataErrorViewer.NoStreet", "Хозяйства с адресом без улицы", "")]
    public class cmpNoStreet : cmdFarmBase, IFormComponent
    {
        private System.ComponentModel.IContainer components;

        public cmpNoStreet()
        {
            InitializeComponent();            
            this.vistaHeaderPanel1.Text = ComponentText;
            // An item with address_item_street_flag 0 and two children is listed; flag 1, or no
            // children, is not. A null flag makes <> 1 unknown, so such a farm is not listed. A
            // farm with no address gets a null ai from the left joins and is not listed either.
            // The child count runs as a subquery for each row.
            SQLQuery = @"select
                   pf.id as farmid,
                   pf.account_number as account,
                   pf.book_id AS book,pf.book_page as ""page"",pf.book_type as BookType,
                   (select text from get_address_text(pf.address_id,1)) as addr
                  from
                   pkniga_farms pf
                   left join address a on (a.address_id = pf.address_id)
                   left join address_item ai on (ai.address_item_id = a.address_item_id)
                  where
                   (ai.address_item_street_flag <> 1) and ((select count(address_item_id) from address_item where address_item_parent_id = ai.address_item_id) > 0)";
        }

        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Service.DataErrorViewer.NoStreet"; }
        }

        public string ComponentText
        {
            get { return "Хозяйства с адресом без улицы"; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets a placeholder header and the form size; the constructor overwrites the header
        /// afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.vistaHeaderPanel1.Text = "Хозяйства без адреса";
            // 
            // cmpNoAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 515);
            this.Name = "cmpNoAddress";
            this.Text = "cmpNoAddress";
            this.ResumeLayout(false);
        }
    }
}
