/*
 * Lists farm records from pkniga_farms whose account number occurs more than once, counted across
 * all farms or only within the same book. The constructor fills the numeration combo box, selects
 * per-book mode and builds the query. The refresh button rebuilds SQLQuery from the current combo
 * box and checkbox state and hands it to UpdateComponent.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    [IXDARIA.Core.Forms.ComponentAttribute("IXDARIA.PKniga.Service.DataErrorViewer.DoubleLS", "Хозяйства с задвоенными ЛС", "")]
    public partial class cmpDoubleLS : cmdFarmBase, IXDARIA.Core.Forms.IFormComponent
    {
        public cmpDoubleLS()
        {
            InitializeComponent();
            wircbxNumerationType.Items.Add("Сквозная нумерация ЛС");
            wircbxNumerationType.Items.Add("Покнижная нумерация ЛС");
            // Index 1 is per-book numbering; this must follow the two Add calls, or the index is
            // out of range.
            wircbxNumerationType.SelectedIndex = 1;
            cbAllowClosed.Checked = false;

            this.vistaHeaderPanel1.Text = this.ComponentText;

            // Runs after the controls are set because the query text is built from their values.
            MakeSqlQuery();
        }

        public void MakeSqlQuery()
        {
            // Any index other than 0 or 1 leaves SQLQuery as it was.
            if (wircbxNumerationType.SelectedIndex == 0)
            {
                // Without closed farms, closed = 0 filters both the counting subquery and the
                // outer row. For example, account 7 with one open and one closed farm is not
                // listed.
                SQLQuery = @"select
                          pf.id as farmid,
                          pf.account_number as account,
                          pf.book_id AS book,pf.book_page as ""page"",pf.book_type as BookType,
                          (select text from get_address_text(pf.address_id,1)) as addr
                         from
                          pkniga_farms pf
                         where
                          pf.account_number is not null and pf.account_number in " +
                  (cbAllowClosed.Checked ?
                  " (select account_number from pkniga_farms group by account_number having count(*)>1) " :
                  " (select account_number from pkniga_farms where closed = 0 group by account_number having count(*)>1) and pf.closed = 0 ");
            }
            else if (wircbxNumerationType.SelectedIndex == 1)
            {
                // The subquery is correlated on book_id, so account 5 appearing once in book 1 and
                // once in book 2 is not a duplicate.
                SQLQuery = @"select
                          pf.id as farmid,
                          pf.account_number as account,
                          pf.book_id AS book,pf.book_page as ""page"",pf.book_type as BookType, 
                          (select text from get_address_text(pf.address_id,1)) as addr
                         from
                          pkniga_farms pf
                         where
                         pf.account_number is not null and pf.account_number in " +
                (cbAllowClosed.Checked ?
                         " (select pf2.account_number from pkniga_farms pf2 where pf2.book_id = pf.book_id group by pf2.account_number having count(*)>1) " :
                         " (select pf2.account_number from pkniga_farms pf2 where pf2.book_id = pf.book_id  and closed = 0 group by pf2.account_number having count(*)>1) and pf.closed = 0 ");
            }
        }

        #region reg comp
        public string ComponentName
        {
            get
            {
                return "IXDARIA.PKniga.Service.DataErrorViewer.DoubleLS";
            }
        }

        public string ComponentText
        {
            get
            {
                return "Хозяйства с задвоенными ЛС";
            }
        }
        #endregion
        
        private void ixdariaButton1_Click(object sender, EventArgs e)
        {
            MakeSqlQuery();
            // The query is rebuilt first because the combo box or checkbox may have changed since
            // the last build.
            this.UpdateComponent(new object[] { SQLQuery });
        }
    }
}
