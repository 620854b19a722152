/*
 * Lists farms that have no rows in pkniga_farm_shifts and no person from GET_FARM_PERSONS_FOR_FORM
 * with is_dark = 0, showing account, book, page, book type and address text. The constructor
 * builds the designer layout, replaces its header text with ComponentText and stores the query in
 * the inherited SQLQuery.
 */
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Data;
using IXDARIA.SysaVio.PKniga.Service.DataErrorViewer;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    [ComponentAttribute("IXDARIA.PKniga.Service.DataErrorViewer.UnclosedWithPersons", "Открытые хозяйства с выбывшими жителями", "")]
    public partial class cmpUnclosedWithPersons : cmdFarmBase, IFormComponent
    {

        public cmpUnclosedWithPersons()
        {
            InitializeComponent();
            // Overrides the header text set in InitializeComponent, so the panel shows this
            // component's own title.
            vistaHeaderPanel1.Text = ComponentText;
            // Each condition counts related rows for one farm, so a farm is kept only when both
            // counts are zero; distinct drops duplicate farm rows.
            SQLQuery =  @"select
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
                        (select count(pfs.id) from pkniga_farm_shifts pfs where pfs.farm_id = pf.id) = 0
                        and
                        (select count(fp.id) from GET_FARM_PERSONS_FOR_FORM(pf.id) fp where fp.is_dark = 0) = 0"; 
        }

        #region IFormComponent Members

        public string ComponentName => "IXDARIA.PKniga.Service.DataErrorViewer.UnclosedWithPersons";

        public string ComponentText => "Открытые хозяйства с выбывшими жителями";

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
