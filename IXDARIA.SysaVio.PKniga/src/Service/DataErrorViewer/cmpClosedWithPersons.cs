/*
 * Lists farms that have at least one dated shift of type 2, 5, 6 or 7 and still have at least one
 * person counted as living there, as farmid, account, book, page, BookType and addr. The
 * constructor runs the designer setup, replaces the placeholder header with ComponentText and
 * assigns the query to the inherited SQLQuery. Unlike the other farm reports here, this one also
 * hides delete_button.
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
    /// Хозяйства закрытые убытием с невыбывшими жителями
    /// </summary>
    [ComponentAttribute("IXDARIA.PKniga.Service.DataErrorViewer.ClosedWithPersons", "Закрытые хозяйства с невыбывшими жителями", "")]
    public class cmpClosedWithPersons : cmdFarmBase, IFormComponent
    {
        private System.ComponentModel.IContainer components;
        
        public cmpClosedWithPersons()
        {
            InitializeComponent();
            // This runs after InitializeComponent so that ComponentText replaces the placeholder
            // header set there.
            this.vistaHeaderPanel1.Text = ComponentText;
            // The max() subquery is non-null only when a matching shift with a date exists. A
            // person counts when their non-archived registrations fit one of three date patterns
            // against current_date. With no registration rows at all, both dates are null and the
            // first pattern holds, so that person still counts. count(p.id) counts joined rows,
            // but the threshold is only >= 1, so duplicates change nothing.
            SQLQuery = @"select
  distinct
  pf.id as farmid,
  pf.account_number as account,
  pf.book_id AS book,
  pf.book_page as ""page"",
  pf.book_type as BookType,
  (select text from get_address_text(pf.address_id, 1)) as addr
from
  pkniga_farms pf
where
  (select max(pfs.shift_date) from pkniga_farm_shifts pfs where pfs.farm_id = pf.id and pfs.shift_type_id in (2,5,6,7)) is not null
  and
(select count(p.id) from persons p
left
                    join person_temp_registrations ptr on (p.id = ptr.person_id and ptr.archived = 0)
left join person_registration pr on(p.id = pr.person_id and pr.archived = 0)
where
(
    ((ptr.fact_dept_date is null or ptr.fact_dept_date >= current_date)
    and(pr.fall_date is null or pr.fall_date >= current_date))
    or
    (ptr.fact_dept_date >= current_date and pr.fall_date is not null and pr.fall_date <= current_date)
    or
    (ptr.fact_dept_date is not null and ptr.fact_dept_date <= current_date and (pr.fall_date >= current_date or (pr.person_id is not null and pr.fall_date is null)))

)
 and p.farm_id = pf.id) >= 1
";
            
        }

        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Service.DataErrorViewer.ClosedWithPersons"; }
        }

        public string ComponentText
        {
            get { return "Закрытые хозяйства с невыбывшими жителями"; }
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
        /// Sets a placeholder header that the constructor later overwrites, and hides the delete
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.vistaHeaderPanel1.Text = "Хозяйства без адреса";
            this.delete_button.Visible = false;
            // 
            // cmpClosedWithPersons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 515);
            this.Name = "cmpClosedWithPersons";
            this.Text = "cmpNoAddress";
            this.ResumeLayout(false);
        }
    }
}
