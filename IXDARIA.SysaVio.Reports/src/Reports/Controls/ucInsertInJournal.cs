/*
 * Records an issued report in the registration journal database from a small button control. The
 * host calls Init with the report and its details. Pressing the button raises
 * BeforeAddingToJournal and then opens a menu whose two items call AddToRegJ, with or without
 * attaching the document. AddToRegJ checks that Init ran and that a date is set, and warns about a
 * duplicate number within the same year. It then inserts the record through a stored procedure
 * and, when attaching, stores the zipped exported file in the new row, all in one transaction,
 * before closing the parent form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using FirebirdSql.Data.FirebirdClient;

using IXDARIA.Core.Compression;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Domain;
using System.Data.Common;

namespace IXDARIA.SysaVio.Reports.Controls
{
    public partial class ucInsertInJournal : UserControl
    {
        private string _farmID = string.Empty;
        private string _personID = string.Empty;
        private string _number = string.Empty;
        private string _name = string.Empty;
        private string _recipient = string.Empty;
        DateTime? _reportDate = null;
        int _count = 0;
        private IReport _reportInstance = null;
        /// <summary>
        /// Set only by Init; AddToRegJ refuses to run while it is false.
        /// </summary>
        private bool _isInit = false;

        /// <summary>
        /// Raised on each button press before the menu opens, so subscribers run before the user
        /// picks an item.
        /// </summary>
        public event EventHandler BeforeAddingToJournal;

        public ucInsertInJournal()
        {
            InitializeComponent();
        }

        private void RaiseBeforeAddingToJournal()
        {

            if (BeforeAddingToJournal != null)
            {
                BeforeAddingToJournal(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Must be called before AddToRegJ; the values are stored as given and used by the next
        /// insert.
        /// </summary>
        public void Init(IReport report, 
            string farmID, string personID,
            DateTime? reportDate,
            string number, string name, string recipient, int count)
        {
            this._reportInstance = report;
            this._farmID = farmID;
            this._personID = personID;
            this._reportDate = reportDate;
            this._number = number;
            this._name = name;
            this._recipient = recipient;
            this._count = count;
            _isInit = true;
        }

        /// <summary>
        /// Packs the file at the report's ExportedFileName into an in-memory zip whose single entry
        /// is named by the file name without its folder. Close must come before ToArray so the
        /// archive's central directory is written into the stream.
        /// </summary>
        byte[] CompressExportedReport()
        {
            MemoryStream mstream = new MemoryStream();

            ZipStorer zip = ZipStorer.Create(mstream, "Zipped report");
            zip.AddFile(ZipStorer.Compression.Deflate, _reportInstance.ExportedFileName, Path.GetFileName(_reportInstance.ExportedFileName), "Zipped Report");
            zip.Close();

            return mstream.ToArray();
        }


        public void AddToRegJ(bool AttachDoc)
        {
            if (!_isInit)
            {
                MessageBox.Show("Компонент сохранения записи в журнале не инициализирован!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Both the year for the duplicate check and the stored date come from this value.
            if (!_reportDate.HasValue)
            {
                MessageBox.Show("Не указана дата выдачи справки!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Attaching needs explicit confirmation, since the stored text can no longer be
            // edited; any answer other than Yes stops here.
            if (AttachDoc)
            {
                if (MessageBox.Show("Текст справки будет добавлен в журнал регистрации и " +
                                    "его дальнейшее редактирование будет невозможно." + Environment.NewLine +
                                    Environment.NewLine +
                                    "Продолжить?",
                                    "Добавление данных в журнал регистрации справок",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                    return;
            }

            using (FbDatabase db = new FbDatabase(IXDARIA.Data.AppData.Settings.Database.GetConnectionString()))
            {
                db.Open();
                db.BeginTransaction();

                string number = this._number;

                // Counts existing entries with the same non-empty number in the report's year. For
                // example, number 15 already recorded in that year gives 1 and triggers the
                // warning, while empty numbers never count.
                string SQL = "SELECT count(j.ENQUIRY_NUMBER) FROM VW_REGISTRATION_JOURNAL j " +
                            "where j.ENQUIRY_NUMBER = @number and " +
                            "DELIVERY_YEAR = @year and " +
                            "j.ENQUIRY_NUMBER <> ''";
                FbCommand countCommand = new FbCommand(SQL, db.Connection, db.Transaction);
                countCommand.Parameters.AddWithValue("@number", (object)number ?? DBNull.Value);
                countCommand.Parameters.AddWithValue("@year", _reportDate.Value.Year);
                int aff = Convert.ToInt32(countCommand.ExecuteScalar());
                if (aff > 0)
                {
                    DialogResult result = MessageBox.Show("Справка с номером " + number +
                                        " уже зарегистрирована в журнале регистрации справок. " +
                                        "Продолжить внесение данных о справке в журнал?",
                                        "Регистрация справки в журнале", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    // Leaving here disposes the connection with nothing inserted.
                    if (result == DialogResult.No)
                        return;
                }

                WaitForm.Show("Добавление справки в журнал регистрации...");
                try
                {
                    string person = _personID;
                    // An empty person ID is sent as null instead of an empty string.
                    if (string.IsNullOrEmpty(_personID)) person = null;

                    string date = null;
                    if (_reportDate.HasValue)
                        date = _reportDate.Value.ToString("dd.MM.yyyy HH:mm");

                    SQL = String.Format(
                        "SELECT res FROM INSERT_RECORD_IN_JOURNAL({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7})",
                        FbDatabase.GetSQLValue(_farmID), FbDatabase.GetSQLValue(person),
                        FbDatabase.GetSQLValue(number), FbDatabase.GetSQLValue(date),
                        FbDatabase.GetSQLValue(_reportInstance.ReportTitle),
                        FbDatabase.GetSQLValue(_name),
                        FbDatabase.GetSQLValue(_recipient), FbDatabase.GetSQLValue(_count));

                    // The procedure's result is taken as the new journal row's id.
                    object jID = db.ExecuteSQLScalar(SQL);

                    // Content is written only when an id came back and attaching was chosen.
                    if (jID != null && jID != DBNull.Value && AttachDoc)
                    {
                        SQL = "update registration_journal set content = @cont where id = " + jID.ToString();
                        FbCommand command = new FbCommand(SQL, db.Connection, db.Transaction);
                        FbParameter param = new FbParameter("@cont", FbDbType.Binary);
                        param.Value = CompressExportedReport();
                        command.Parameters.Add(param);
                        command.ExecuteNonQuery();
                    }

                    // The insert and the content update are committed together here; if either
                    // throws, the catch shows an error and no commit happens.
                    db.CommitRetaining();
                }
                catch
                {
                    MessageBox.Show(this, "Ошибка при добавлении записи в журнал регистрации.",
                        "Журнал регистрации", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    WaitForm.Close();
                }
            }

            // Runs after success and after a caught failure, but not after the early returns
            // above.
            this.ParentForm.Close();
        }

        private void btnRegInJournal_Click(object sender, EventArgs e)
        {
            RaiseBeforeAddingToJournal();
            // The menu opens upward from the button's top-left corner.
            cmsReg.Show(btnRegInJournal, new System.Drawing.Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }

        private void занестиВЖурналToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddToRegJ(false);
        }

        private void занестиВЖурналСВложениемДокументаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddToRegJ(true);
        }
    }
}
