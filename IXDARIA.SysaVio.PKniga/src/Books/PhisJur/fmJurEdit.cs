/*
 * Organisation card dialog. Eleven text boxes are built from a list of column names and captions
 * and kept by column name. InitData attaches the table adapter to the caller's connection and
 * transaction, creates a placeholder row for a new organisation, and loads the row into the boxes.
 * CheckData validates the name and OKPO. SaveData either deletes the organisation or copies the
 * boxes back into the row and updates it.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.PKniga.Books.PhisJur.dstJurEditTableAdapters;

namespace IXDARIA.SysaVio.PKniga.Books.PhisJur
{
    /// <summary>
    /// Карточка юридического лица (orgs_list): добавление, правка, удаление.
    /// </summary>
    public class fmJurEdit : DataEditorDialog
    {
        private dstJurEdit dst = new dstJurEdit();
        private taOrgList ta = new taOrgList();
        private EditFlag edit;
        private object orgId;
        /// <summary>
        /// Keys are data set column names, so loading and saving loop over the same pairs and touch
        /// only these eleven columns.
        /// </summary>
        private Dictionary<string, TextBox> fields = new Dictionary<string, TextBox>();

        public fmJurEdit(FbDatabase db)
        {
            Database = db;
            Text = "Юридическое лицо";
            int top = 12;
            foreach (var f in new[] {
                new[] { "ORG_NAME", "Наименование:" }, new[] { "ORG_FULL_NAME", "Полное наименование:" },
                new[] { "INN", "ИНН:" }, new[] { "KPP", "КПП:" }, new[] { "OGRN", "ОГРН:" }, new[] { "OKPO", "ОКПО:" },
                new[] { "OKTMO", "ОКТМО:" }, new[] { "PHONE", "Телефон:" }, new[] { "EMAIL", "E-mail:" },
                new[] { "HEAD_POSITION", "Должность руководителя:" }, new[] { "HEAD_FIO", "ФИО руководителя:" } })
            {
                Controls.Add(new Label { Text = f[1], Location = new Point(12, top + 3), AutoSize = true });
                var tb = new TextBox { Location = new Point(160, top), Size = new Size(310, 20) };
                Controls.Add(tb);
                fields.Add(f[0], tb);
                top += 26;
            }
            // The height follows the number of fields: starting at 12 with 11 rows of 26 px gives
            // top = 298, and 60 more leaves room for the dialog buttons.
            ClientSize = new Size(484, top + 60);
        }

        /// <summary>
        /// Params: ИД организации (не нужен при добавлении), EditFlag.
        /// </summary>
        protected override bool InitData(params object[] Params)
        {
            // The adapter uses the caller's connection and transaction, so the placeholder insert,
            // the fill and the later update or delete all run in that one transaction.
            ta.Connection = Database.Connection;
            ta.Transaction = Database.Transaction;
            orgId = Params[0];
            edit = (EditFlag)Params[1];
            if (edit == EditFlag.Add)
            {
                // A new organisation gets a generator ID and is inserted at once, passing null as
                // the insert's second value. The fill below then finds a row to edit, just as for
                // an existing organisation.
                orgId = Database.GenID("gen_orgs_list_id");
                ta.Insert((int)orgId, null);
            }
            if (edit == EditFlag.Delete)
            {
                if (MessageBox.Show("Удалить юридическое лицо?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return false;
                // A confirmed delete does not show the form, and SaveData performs the delete. A
                // declined one returns false.
                ShowForm = false;
                return true;
            }
            // orgId may be boxed as any numeric type, so it is converted through its string form.
            // Rows[0] relies on the fill having found the row.
            ta.FillOneRecord(dst.ORGS_LIST, int.Parse(orgId.ToString()));
            foreach (var f in fields)
                f.Value.Text = dst.ORGS_LIST.Rows[0][f.Key].ToString();
            return true;
        }

        public override string CheckData()
        {
            if (fields["ORG_NAME"].Text.Trim() == string.Empty) return "Не указано наименование.";
            if (fields["OKPO"].Text != string.Empty && !int.TryParse(fields["OKPO"].Text, out _)) return "ОКПО должен быть числом.";
            return string.Empty;
        }

        protected override void SaveData()
        {
            if (edit == EditFlag.Delete)
            {
                ta.Delete(int.Parse(orgId.ToString()));
                return;
            }
            DataRow row = dst.ORGS_LIST.Rows[0];
            // Empty boxes are stored as DBNull rather than empty strings, so clearing a field sets
            // its column to null.
            foreach (var f in fields)
                row[f.Key] = f.Value.Text == string.Empty ? (object)System.DBNull.Value : f.Value.Text;
            // The single row, which was filled or inserted in InitData, is written back through
            // the same transaction.
            ta.Update(dst.ORGS_LIST);
        }
    }
}
