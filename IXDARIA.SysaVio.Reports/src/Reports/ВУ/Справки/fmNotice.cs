/*
 * Collects the fields of a summons notice through a modal dialog and hands them back as a
 * NoticeInfo. The constructor fills the rank, post and VK lookup tables of the typed dataset,
 * using the caller's Firebird connection and transaction. GetNotice creates a fresh NoticeInfo,
 * blocks in ShowDialog and then returns it. On Shown the form resets its fields from the war
 * settings. OK copies the control texts into the NoticeInfo and sets Filled, while Cancel closes
 * without doing so, which leaves Filled false.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Data;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Reports.ВУ.Справки
{
    /// <summary>
    /// Plain data holder returned by fmNotice.GetNotice; callers tell a confirmed dialog from a
    /// cancelled one only by Filled.
    /// </summary>
    public class NoticeInfo
    {
        public bool Filled;
        /// <summary>
        /// Typed as Object because it takes the picker's Value as is, and so does NoticeDate.
        /// </summary>
        public Object ArriveDateTime;
        public string VKRegion;
        public string VKAddress;

        public string ComRank;
        public string ComFIO;
        public string ComVKR;

        public Object NoticeDate;
        public string NoticeRank;
        public string NoticeFIO;

        public NoticeInfo()
        {
            Filled = false;
        }

        public void Save()
        {
            Filled = true;
        }
    }

    public partial class fmNotice : Form
    {
        private NoticeInfo noticeInfo;

        /// <summary>
        /// btOK_Click writes into noticeInfo, which is created only here, so the form must be
        /// opened through this method rather than by calling ShowDialog directly.
        /// </summary>
        public NoticeInfo GetNotice()
        {
            noticeInfo = new NoticeInfo();
            ShowDialog();
            return noticeInfo;
        }

        /// <summary>
        /// Each adapter fills the dataset table that a binding source on the form names as its
        /// DataMember, so these table names must stay in step with the designer.
        /// </summary>
        public fmNotice(FbDatabase Database)
        {
            InitializeComponent();

            string strSelect = "select * from BOOK_WAR_RANK";
            FbDataAdapter daRanks = new FbDataAdapter(strSelect, Database.Connection);
            daRanks.SelectCommand.Transaction = Database.Transaction;
            daRanks.Fill(dst.Tables["WAR_RANKS"]);

            strSelect = "select * from BOOK_WAR_POSTS";
            FbDataAdapter daPosts = new FbDataAdapter(strSelect, Database.Connection);
            daPosts.SelectCommand.Transaction = Database.Transaction;
            daPosts.Fill(dst.Tables["WAR_POSTS"]);

            strSelect = "select * from BOOK_WAR_VKR";
            FbDataAdapter daVK = new FbDataAdapter(strSelect, Database.Connection);
            daVK.SelectCommand.Transaction = Database.Transaction;
            daVK.Fill(dst.Tables["WAR_VK"]);
        }

        /// <summary>
        /// Stores the visible text of each combo box rather than its selected ID, so a value typed
        /// by hand also reaches the NoticeInfo.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            noticeInfo.ArriveDateTime = mscArriveDateTime.Value;
            noticeInfo.VKRegion = cbVK.Text;
            noticeInfo.VKAddress = tbVKAddress.Text;

            noticeInfo.ComRank = cbComRank.Text;
            noticeInfo.ComFIO = tbComFio.Text;
            noticeInfo.ComVKR = cbVK2.Text;

            noticeInfo.NoticeDate = mscNoticeDate.Value;
            noticeInfo.NoticeFIO = tbNoticeFIO.Text;
            noticeInfo.NoticeRank = cbNoticePost.Text;

            noticeInfo.Save();

            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fmNotice_Shown(object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged only if the value actually changes, so the
            // filter is also set explicitly on the next line.
            cbOfficer.Checked = false;
            bsPosts.Filter = "IS_OFFICER = 0";
            mscArriveDateTime.Value = DateTime.Now;
            mscNoticeDate.Value = DateTime.Now;
            cbVK.Text = AppData.Settings.War.VKR;
            cbVK2.Text = AppData.Settings.War.VKR;
            tbVKAddress.Text = AppData.Settings.War.Address;
            tbComFio.Text = AppData.Settings.War.FIO;
            cbComRank.Text = AppData.Settings.War.Post;
            // Clears the selection so that no post is preselected after the filter has been
            // applied.
            cbNoticePost.SelectedItem = null;
        }

        private void cbOfficer_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the posts list between officer rows (IS_OFFICER = 1) and non-officer rows
            // (IS_OFFICER = 0), then drops the selection, because the old item may no longer be in
            // the list.
            if (cbOfficer.Checked)
            {
                bsPosts.Filter = "IS_OFFICER = 1";
            }
            else
            {
                bsPosts.Filter = "IS_OFFICER = 0";
            }
            cbNoticePost.SelectedItem = null;
        }
    }
}
