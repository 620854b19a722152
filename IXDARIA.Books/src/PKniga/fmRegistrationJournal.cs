using System;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Books.DataSets;
using IXDARIA.Books.DataSets.dstPKnigaBooksTableAdapters;
using IXDARIA.Core;
using IXDARIA.Core.Database;

namespace IXDARIA.Books.PKniga
{
    /// <summary>
    /// Journal of issued certificates of one delivery year. Entries are edited in fmEditJournal and
    /// written back on OK. Given a farm, it shows and adds that farm's entries only.
    /// </summary>
    public class fmRegistrationJournal : fmBookGrid
    {
        private readonly FbDatabase _db;
        private readonly dstPKnigaBooks dataSet = new dstPKnigaBooks();
        private readonly tbaREGISTRATION_JOURNAL taJournal = new tbaREGISTRATION_JOURNAL();
        private readonly NumericUpDown nudYear = new NumericUpDown();
        private readonly object _farmId;

        public fmRegistrationJournal(FbDatabase db, object farmId = null, object title = null)
            : base((title ?? "Журнал регистрации справок").ToString(), false)
        {
            _db = db;
            _farmId = farmId;
            taJournal.Connection = db.Connection;
            taJournal.Transaction = db.Transaction;
            dgv.ReadOnly = true;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.CellDoubleClick += (s, e) => EditRow();
            AddColumn("ENQUIRY_NUMBER", "Номер", 60);
            AddColumn("DELIVERY_DATE", "Дата выдачи", 110);
            AddColumn("NAME", "Справка", 0);
            AddColumn("DELIVERY_TO", "Кому выдана", 150);
            AddColumn("ACCOUNT_NUMBER", "Номер ЛС", 70);
            AddColumn("REF_COUNT", "Кол-во", 50);
            bs.DataSource = dataSet.REGISTRATION_JOURNAL;
            bs.Sort = "SORT_ENQUIRY_NUMBER, ENQUIRY_NUMBER";

            AddButton("Изменить", (s, e) => EditRow());
            nudYear.Minimum = 1900;
            nudYear.Maximum = 9999;
            nudYear.Value = DateTime.Today.Year;
            nudYear.ValueChanged += (s, e) => LoadJournal();
            pnButtons.Controls.Add(nudYear);
            pnButtons.Controls.Add(new Label { Text = "Год выдачи", AutoSize = true });
            LoadJournal();
        }

        /// <summary>
        /// Changes of the year shown before are kept until OK.
        /// </summary>
        private void LoadJournal()
        {
            taJournal.ClearBeforeFill = !dataSet.HasChanges();
            taJournal.Fill(dataSet.REGISTRATION_JOURNAL, (int)nudYear.Value);
            bs.Filter = "(DELIVERY_YEAR = " + nudYear.Value + " OR DELIVERY_YEAR IS NULL)"
                + (_farmId == null ? string.Empty : " AND FARM_ID = " + _farmId);
        }

        private bool Edit(DataRowView row, EditFlag mode)
        {
            using (fmEditJournal frm = new fmEditJournal(row, _db))
            {
                frm.EditMode = mode;
                return frm.ShowDialog(this) == DialogResult.OK;
            }
        }

        private void EditRow()
        {
            if (bs.Current != null)
                Edit((DataRowView)bs.Current, EditFlag.Editing);
        }

        /// <summary>
        /// A new entry is numbered and dated like one added from a printed certificate; it is
        /// dropped when its dialog is cancelled.
        /// </summary>
        protected override DataRow AddRow()
        {
            DataRow r = dataSet.REGISTRATION_JOURNAL.NewRow();
            r["ID"] = _db.GenID("GEN_REGISTRATION_JOURNAL_ID");
            r["ENQUIRY_NUMBER"] = _db.ExecuteSQLScalar("select id from GEN_ENQUIRY_NUMBER").ToString();
            r["DELIVERY_DATE"] = DateTime.Now;
            r["REF_COUNT"] = 1;
            if (_farmId != null)
                r["FARM_ID"] = _farmId;
            dataSet.REGISTRATION_JOURNAL.Rows.Add(r);
            foreach (DataRowView view in (DataView)bs.List)
                if (view.Row == r)
                {
                    bs.Position = bs.IndexOf(view);
                    if (!Edit(view, EditFlag.Create) && r.RowState != DataRowState.Detached)
                        r.Delete();
                    break;
                }
            return r;
        }

        protected override void SaveData()
        {
            taJournal.Update(dataSet.REGISTRATION_JOURNAL);
        }
    }
}
