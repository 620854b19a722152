/*
 * Lists farms whose address item code does not start with the first eight characters of
 * Licensing.Settlement, using the usual farm columns. The constructor builds a LIKE pattern from
 * that value, embeds it in the query text and assigns the result to SQLQuery.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Data;
using IXDARIA.Core.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    [ComponentAttribute("IXDARIA.PKniga.Service.DataErrorViewer.OverSettle", "Хозяйства вне поселения", "")]
    public class cmpOverSettle : cmdFarmBase, IFormComponent
    {
        private System.ComponentModel.IContainer components;

        public cmpOverSettle()
        {
            InitializeComponent();
            this.vistaHeaderPanel1.Text = ComponentText;
            // If Settlement is null or empty, the pattern stays '%'. That matches every non-null
            // code, so not(...) is false for all of them.
            string settlementParam = "%";

            // Substring(0, 8) needs at least eight characters: for ABCDEFGHIJ the pattern is
            // ABCDEFGH%. Quotes are doubled after the cut so the value stays inside the SQL string
            // literal.
            if (!string.IsNullOrEmpty(Licensing.Settlement))
                settlementParam = Licensing.Settlement.Substring(0, 8).Replace("'", "''") + "%";

            // When a farm's code lookup yields null, both LIKE and not(...) are unknown, so that
            // farm is not listed.
            SQLQuery = @"select
                   pf.id as farmid,
                   pf.account_number as account,
                   pf.book_id AS book,
                   pf.book_page as ""page"",
                   pf.book_type as BookType,
                   (select text from get_address_text(pf.address_id,1)) as addr
                  from
                   pkniga_farms pf
                  where
                   not ((select ai.address_item_okato from address_item ai where ai.address_item_id = (select a.address_item_id from address a where a.address_id = pf.address_id))
                   like
                   '" + settlementParam + "')";
        }

        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Service.DataErrorViewer.OverSettle"; }
        }

        public string ComponentText
        {
            get { return "Хозяйства вне поселения"; }
        }


        /// <summary>
        /// Releases the container only on an explicit dispose, then calls the base.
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
