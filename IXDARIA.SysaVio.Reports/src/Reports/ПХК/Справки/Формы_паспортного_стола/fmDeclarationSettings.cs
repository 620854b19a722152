/*
 * Builds the declaration settings dialog from three queries on one farm: the family members other
 * than the applicant, the people on the last ownership operation of the farm's buildings, and that
 * operation's documents that are still in force. Family members and documents fill checked lists,
 * and the Get methods join the checked texts with commas. Owners feed bs, which backs the combo
 * box, and GetOwners. The link, visible only when useOtherOwner is true, lets the user pick one
 * person into the table behind bsJur.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.Reports.ПХК.Справки;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    /// <summary>
    /// Параметры заявления: члены семьи, правообладатели жилья хозяйства с их документами,
    /// документы-основания и, при необходимости, другое лицо - правообладатель
    /// </summary>
    public class fmDeclarationSettings : Form
    {
        /// <summary>
        /// For each building of the farm, this takes the operation that mp_last_owner_oper_id
        /// returns and its participants with isjur 0 whose from_face is not 1. The document joins
        /// are left joins, so an owner with two unarchived documents gives two rows, and an owner
        /// without a document gives one row with null document fields.
        /// </summary>
        private const string OwnersSql = @"select distinct p.ID,
              TRIM(COALESCE(p.SURNAME, '') || COALESCE(' ' || p.NAME, '') || COALESCE(' ' || p.PATRONYMIC, '')) as FIO,
              bd.TITLE as DOCTYPE, pd.SERIA as DOCSERIA, pd.NUMBER as DOCNUM, pd.DISTRIB_WHO as DOCWHO, pd.DISTRIB_DATE as DOCDATE, pd.DEP_CODE
            from mp_buildings b
              join mp_last_owner_oper_id(b.gid) lo on (1=1)
              join mp_operation_person mop on (mop.oid = lo.oid and coalesce(mop.isjur, 0) = 0 and coalesce(mop.from_face, 0) <> 1)
              join persons p on (p.id = mop.pid)
              left join person_documents pd on (pd.person_id = p.id and pd.archived = 0)
              left join book_document bd on (bd.id = pd.doc_type)
            where b.farm_id = @fid";

        /// <summary>
        /// Each COALESCE drops a missing piece together with its label. With no number the title is
        /// "type от date"; with no type it starts with " № ". Documents with a nonzero stop_right
        /// are excluded.
        /// </summary>
        private const string DocumentsSql = @"select distinct d.ID,
              COALESCE(ld.TITLE, '') || COALESCE(' № ' || d.NUM, '') || COALESCE(' от ' || (select strdate from datetostring(d.DOC_DATE)), '') as TITLE
            from mp_buildings b
              join mp_last_owner_oper_id(b.gid) lo on (1=1)
              join mp_docs d on (d.oid = lo.oid and coalesce(d.stop_right, 0) = 0)
              left join book_lands_documents ld on (ld.id = d.doc_type)
            where b.farm_id = @fid";

        private readonly FbDatabase _database;
        /// <summary>
        /// Stored as object and converted for each query, so a value that Convert.ToInt32 cannot
        /// handle throws inside the constructor.
        /// </summary>
        private readonly object _farmId;
        private readonly CheckedListBox clbFamily;
        private readonly CheckedListBox clbDocuments;
        private readonly DataTable _owners = new DataTable();
        /// <summary>
        /// Holds at most one row: the ID and FIO of the person picked through the link. Both
        /// columns are string-typed because Columns.Add gets only a name.
        /// </summary>
        private readonly DataTable _otherOwner = new DataTable();

        /// <summary>
        /// bs follows the combo box's selection over _owners. bsJur points to the single
        /// other-owner row, and its Current is null until a person has been picked.
        /// </summary>
        public BindingSource bs;
        public BindingSource bsJur;

        /// <param name="useOtherOwner">можно указать правообладателем другое лицо (его документ читает отчет)</param>
        public fmDeclarationSettings(object farmId, object personId, FbDatabase db, bool useOtherOwner)
        {
            _database = db;
            _farmId = farmId;
            _owners.Load(db.QueryReader(OwnersSql, new { fid = Convert.ToInt32(farmId) }));
            _otherOwner.Columns.Add("ID");
            _otherOwner.Columns.Add("FIO");
            bs = new BindingSource { DataSource = _owners };
            bsJur = new BindingSource { DataSource = _otherOwner };

            Controls.Add(new Label { Text = "Члены семьи заявителя:", Location = new Point(12, 10), AutoSize = true });
            clbFamily = new CheckedListBox { Location = new Point(12, 28), Size = new Size(460, 100), CheckOnClick = true, DisplayMember = "FIO" };
            var family = new DataTable();
            // A null personId keeps everyone; otherwise the applicant is left out. People with a
            // death_date are excluded, and the list is sorted by FIO, the second column.
            family.Load(db.QueryReader("select p.ID, TRIM(COALESCE(p.SURNAME, '') || COALESCE(' ' || p.NAME, '') || COALESCE(' ' || p.PATRONYMIC, '')) as FIO from persons p where p.farm_id = @fid and (@pid is null or p.id <> @pid) and p.death_date is null order by 2",
                new { fid = Convert.ToInt32(farmId), pid = personId == null ? (int?)null : Convert.ToInt32(personId) }));
            // Only the FIO strings go into the list, so the members' IDs are not kept, and two
            // people with the same name show as two identical items.
            clbFamily.Items.AddRange(family.Rows.Cast<DataRow>().Select(r => (object)r["FIO"].ToString()).ToArray());

            Controls.Add(new Label { Text = "Правообладатель жилого помещения:", Location = new Point(12, 135), AutoSize = true });
            // Picking an item moves bs.Position. An owner with several documents appears here once
            // per document row.
            var cbOwner = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 153), Width = 460, DataSource = bs, DisplayMember = "FIO" };

            Controls.Add(new Label { Text = "Документы-основания:", Location = new Point(12, 183), AutoSize = true });
            clbDocuments = new CheckedListBox { Location = new Point(12, 201), Size = new Size(460, 80), CheckOnClick = true };
            var documents = new DataTable();
            documents.Load(db.QueryReader(DocumentsSql, new { fid = Convert.ToInt32(farmId) }));
            // Every document starts checked, so GetDocuments returns all of them unless the user
            // unticks some.
            foreach (DataRow row in documents.Rows)
                clbDocuments.Items.Add(row["TITLE"].ToString(), true);

            var llOtherOwner = new LinkLabel { Text = "Правообладатель - другое лицо...", Location = new Point(12, 290), AutoSize = true, Visible = useOtherOwner };
            var lbOtherOwner = new Label { Location = new Point(230, 290), AutoSize = true };
            // The binding is one-way (Never), with formatting on and "" as the null value. The
            // label shows the FIO once a row is added to _otherOwner.
            lbOtherOwner.DataBindings.Add("Text", bsJur, "FIO", true, DataSourceUpdateMode.Never, "");
            llOtherOwner.LinkClicked += (s, e) =>
            {
                var sf = new fmSelectUser(null, true, _database) { Text = "Выбор правообладателя" };
                // On Cancel, or when no person came back, _otherOwner keeps its previous row.
                if (sf.ShowDialog() != DialogResult.OK || sf.PersonID == null)
                    return;
                // Clearing first keeps the table at a single row, so bsJur always points to the
                // latest choice.
                _otherOwner.Rows.Clear();
                _otherOwner.Rows.Add(sf.PersonID, sf.PersonFio);
            };

            var btOk = new ixdariaButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(296, 320), Size = new Size(85, 28) };
            var btCancel = new ixdariaButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(387, 320), Size = new Size(85, 28) };
            Controls.AddRange(new Control[] { clbFamily, cbOwner, clbDocuments, llOtherOwner, lbOtherOwner, btOk, btCancel });
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(484, 360);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Параметры заявления";
        }

        /// <summary>
        /// Отмеченные члены семьи через запятую
        /// </summary>
        public string GetFamilyString()
        {
            // CheckedItems holds the FIO strings themselves, so two checked members give "A, B",
            // and none gives an empty string.
            return string.Join(", ", clbFamily.CheckedItems.Cast<object>());
        }

        /// <summary>
        /// Правообладатели жилья хозяйства через запятую
        /// </summary>
        public string GetOwners()
        {
            // Distinct removes the repeats produced by the per-document rows. Every owner is
            // listed, whatever the combo box shows.
            return string.Join(", ", _owners.Rows.Cast<DataRow>().Select(r => r["FIO"].ToString()).Distinct());
        }

        /// <summary>
        /// Отмеченные документы-основания через запятую
        /// </summary>
        public string GetDocuments()
        {
            // Joins the checked titles as DocumentsSql built them, in list order.
            return string.Join(", ", clbDocuments.CheckedItems.Cast<object>());
        }
    }
}
