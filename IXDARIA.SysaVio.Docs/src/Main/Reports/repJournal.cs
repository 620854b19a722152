/*
 * Builds the documents journal report. A parameter dialog collects a year and a journal, then the
 * REP_D_JOURNAL procedure is read into the report's data set and shown as HTML. Run opens a
 * transaction before the dialog, so the dialog's lookup queries and the report query share it.
 * Cancelling rolls back and returns before any report instance exists. fmJournalParams fills its
 * lists from registration years and from the journal tree, and on OK publishes Year, JournalID and
 * JournalTitle for Run to read.
 */
namespace IXDARIA.SysaVio.Docs.Main.Reports
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using IXDARIA.Core;
    using IXDARIA.Core.Controls;
    using IXDARIA.Core.Forms;
    using IXDARIA.Core.Reports;
    using IXDARIA.Data;
    using FirebirdSql.Data.FirebirdClient;

    /// <summary>
    /// Журнал документов: документы года в выбранном журнале (или во всех), по журналам, датам и номерам
    /// </summary>
    [Report("Документооборот.Журнал", "Журнал документов")]
    public class repJournal : Report
    {
        public override void Run()
        {
            // The dialog reads through Database, so the transaction must exist before fm.Run. Both
            // exits below end it, with Rollback on cancel or Commit after loading.
            Database.BeginTransaction();
            fmJournalParams fm = new fmJournalParams();
            fm.Database = Database;
            if (!fm.Run())
            {
                fm.Dispose();
                Database.Rollback();
                return;
            }
            // Reached only after OK, so a cancelled dialog leaves no report instance.
            InitReportInstance();

            // При запрете менять автора не администратор видит только свои документы, как в списке документов
            int uid = 0;
            // uid stays 0 unless the setting is on and the scalar query finds no right_id 1 row
            // for the user, which returns null. Only then is the user's id passed.
            if (AppData.Settings.Docs.NotAllowChangeAuthor && Database.ExecuteSQLScalar(
                "select right_id from auth_users_access where auth_users_id = " + AppData.Settings.Database.UserID + " and right_id = 1") == null)
                uid = AppData.Settings.Database.UserID;

            FbCommand fcCommand = new FbCommand("select * from REP_D_JOURNAL(@YEAR_NUM, @JOURNAL_ID, @USER_ID)", Database.Connection, Database.Transaction);
            fcCommand.Parameters.AddWithValue("@YEAR_NUM", fm.Year);
            // A null JournalID, from the "(Все журналы)" row, is sent as DBNull.
            fcCommand.Parameters.AddWithValue("@JOURNAL_ID", fm.JournalID ?? DBNull.Value);
            fcCommand.Parameters.AddWithValue("@USER_ID", uid);
            FbDataReader fcData = fcCommand.ExecuteReader();

            // The reader is loaded into the "data" table and closed before Commit ends the
            // transaction it runs in. The header row holds the year as text and the chosen title.
            DataSet = GetDst();
            DataSet.Tables["data"].Load(fcData);
            fcData.Close();
            DataSet.Tables["header"].Rows.Add(fm.Year.ToString(), fm.JournalTitle);
            fm.Dispose();
            Database.Commit();
            ShowReport(ReportExportFormat.Html, true);
        }
    }

    /// <summary>
    /// Год и журнал для журнала документов
    /// </summary>
    public class fmJournalParams : DataEditorDialog
    {
        /// <summary>
        /// Filled by SaveData on OK. Run reads them only after fm.Run returns true.
        /// </summary>
        public int Year;
        public object JournalID;
        public string JournalTitle;
        private readonly ixdariaComboBox cboxYear = new ixdariaComboBox();
        private readonly ixdariaComboBox cboxJ = new ixdariaComboBox();
        /// <summary>
        /// Backing table of cboxJ. ID is typed object so one column can hold both DBNull and the
        /// database key.
        /// </summary>
        private readonly DataTable journals = new DataTable();

        /// <summary>
        /// Lays out two drop-down-only combo boxes and moves the inherited separator and buttons
        /// down to fit the 130-pixel-high client area.
        /// </summary>
        public fmJournalParams()
        {
            Text = "Журнал документов";
            ClientSize = new Size(384, 130);
            separatorLine1.Location = new Point(6, 90);
            btOk.Location = new Point(222, 98);
            btCancel.Location = new Point(303, 98);
            Controls.Add(new Label { Text = "Год:", AutoSize = true, Location = new Point(8, 15) });
            cboxYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cboxYear.Location = new Point(80, 12);
            cboxYear.Width = 100;
            Controls.Add(cboxYear);
            Controls.Add(new Label { Text = "Журнал:", AutoSize = true, Location = new Point(8, 49) });
            cboxJ.DropDownStyle = ComboBoxStyle.DropDownList;
            cboxJ.Location = new Point(80, 46);
            cboxJ.Width = 296;
            Controls.Add(cboxJ);
        }

        protected override bool InitData(params object[] Params)
        {
            // Lists only years that have at least one registered document, newest first. The
            // values are stored as text, which SaveData parses back with int.Parse.
            FbDataReader years = Database.ExecuteSQL("select distinct extract(year from d.reg_date) from d_docs d where d.reg_date is not null order by 1 desc");
            while (years.Read())
                cboxYear.Items.Add(years.GetString(0));
            years.Close();
            // With no dated documents the current year is offered. This guarantees SelectedIndex 0
            // exists and SaveData always has a year to parse.
            if (cboxYear.Items.Count == 0)
                cboxYear.Items.Add(DateTime.Now.Year.ToString());
            cboxYear.SelectedIndex = 0;

            journals.Columns.Add("ID", typeof(object));
            journals.Columns.Add("TITLE", typeof(string));
            // The first row is the all-journals choice with a DBNull ID. SaveData maps it to
            // JournalID null.
            journals.Rows.Add(DBNull.Value, "(Все журналы)");
            // The inner join lists only journals that have a parent, shown as "parent / journal".
            // For example, parent A with journal B displays "A / B".
            FbDataReader rd = Database.ExecuteSQL("select j.id, c.title || ' / ' || j.title from d_book_journals j join d_book_journals c on (c.id = j.parent_id) order by c.title, j.title");
            while (rd.Read())
                journals.Rows.Add(rd.GetValue(0), rd.GetString(1));
            rd.Close();
            cboxJ.DataSource = journals;
            cboxJ.DisplayMember = "TITLE";
            cboxJ.ValueMember = "ID";
            return true;
        }

        protected override void SaveData()
        {
            // The list holds only year strings and cannot be typed into, so int.Parse sees digits.
            Year = int.Parse(cboxYear.Text);
            DataRowView r = cboxJ.SelectedItem as DataRowView;
            // No selection and the DBNull row both give JournalID null, and the title becomes "все
            // журналы". r is only read for TITLE when JournalID is non-null, so a null r is never
            // dereferenced.
            JournalID = r == null || r["ID"] == DBNull.Value ? null : r["ID"];
            JournalTitle = JournalID == null ? "все журналы" : r["TITLE"].ToString();
            base.SaveData();
        }
    }
}
