/*
 * Lists farms whose account number is null or empty, one row per farm with the same columns as the
 * other farm reports: farmid, account, book, page, BookType and addr. The constructor runs the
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
    /// Хозяйства без лицевого счета
    /// </summary>
    [ComponentAttribute("IXDARIA.PKniga.Service.DataErrorViewer.NoLS", "Хозяйства без лицевого счета", "")]
    public class cmpNoLS : cmdFarmBase, IFormComponent
    {
        private System.ComponentModel.IContainer components;
        
        public cmpNoLS()
        {
            InitializeComponent();
            this.vistaHeaderPanel1.Text = ComponentText;
            // like '' has no wildcard, so it matches only an empty account. The null test is
            // needed separately because null like '' is unknown and would drop the row. "page" is
            // a quoted identifier, so Firebird keeps it lowercase.
            SQLQuery = @"select
                          pf.id as farmid,
                          pf.account_number as account,
                          pf.book_id AS book,pf.book_page as ""page"",pf.book_type as BookType,
                          (select text from get_address_text(pf.address_id,1)) as addr
                         from
                          pkniga_farms pf
                         where
                          pf.account_number is null or pf.account_number like ''";
        }

        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Service.DataErrorViewer.NoLS"; }
        }

        public string ComponentText
        {
            get { return "Хозяйства без лицевого счета"; }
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
        /// Sets a placeholder header and the form size; the constructor replaces the header text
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
