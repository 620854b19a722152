/*
 * Dialog that adds, edits or deletes one war_gatherings row. InitData reads the record id,
 * resident id and EditFlag from its parameters and prepares the form: cleared dates for Add, a
 * Yes/No confirmation for Delete, or the stored values for editing. SaveData then issues one
 * delete, insert or update chosen by the same flag, so InitData must run first.
 */
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsWar
{
    /// <summary>
    /// Добавление, правка и удаление записи о военных сборах (war_gatherings).
    /// </summary>
    public class fmEditMilitaryTraining : DataEditorDialog
    {
        /// <summary>
        /// Record id from Params[0]. It may be null only in Add mode, since the other modes call
        /// id.ToString().
        /// </summary>
        private object id;
        private object personId;
        private EditFlag edit;
        private ixdariaDateTimePicker dtpFrom;
        private ixdariaDateTimePicker dtpTo;
        private TextBox tbOrganisation;

        public fmEditMilitaryTraining()
        {
            Text = "Военные сборы";
            dtpFrom = AddField("Начало:", new ixdariaDateTimePicker(), 12);
            dtpTo = AddField("Окончание:", new ixdariaDateTimePicker(), 38);
            tbOrganisation = AddField("Где проходил:", new TextBox(), 64);
        }

        /// <summary>
        /// Places a caption label at x 12 and the control at x 110, sized 260 by 20. The label sits
        /// 3 px lower to line up with the control's text, and the rows at 12, 38 and 64 are 26 px
        /// apart.
        /// </summary>
        private T AddField<T>(string caption, T control, int top) where T : Control
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            control.Location = new Point(110, top);
            control.Size = new Size(260, 20);
            Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Params: ИД записи (null при добавлении), ИД жителя, EditFlag.
        /// </summary>
        protected override bool InitData(params object[] Params)
        {
            // Fewer than three parameters fails initialisation before any field is set.
            if (Params.Length < 3)
                return false;
            id = Params[0];
            personId = Params[1];
            edit = (EditFlag)Params[2];

            if (edit == EditFlag.Add)
            {
                dtpFrom.Value = null;
                dtpTo.Value = null;
                return true;
            }
            if (edit == EditFlag.Delete)
            {
                // Answering No returns false and leaves the record in place. Yes clears ShowForm
                // and returns true, so SaveData's delete branch then uses the stored id.
                if (MessageBox.Show("Удалить запись", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    return false;
                ShowForm = false;
                return true;
            }
            // Edit mode assumes the row exists, since Rows[0] of an empty result throws.
            DataTable dt = new DataTable();
            dt.Load(Database.QueryReader("select date_from, date_to, organisation from war_gatherings where id = @id", new { id = id.ToString().ToIntSafely() }));
            dtpFrom.Value = dt.Rows[0]["DATE_FROM"];
            dtpTo.Value = dt.Rows[0]["DATE_TO"];
            tbOrganisation.Text = dt.Rows[0]["ORGANISATION"].ToString();
            return true;
        }

        protected override void SaveData()
        {
            // The insert takes its key from the Firebird generator gen_war_gatherings_id through
            // gen_id(..., 1), not from id.
            if (edit == EditFlag.Delete)
                Database.Execute("delete from war_gatherings where id = @id", new { id = id.ToString().ToIntSafely() });
            else if (edit == EditFlag.Add)
                Database.Execute("insert into war_gatherings (id, person_id, date_from, date_to, organisation) values (gen_id(gen_war_gatherings_id, 1), @pid, @from, @to, @org)",
                    new { pid = personId.ToString().ToIntSafely(), from = dtpFrom.NullableValue, to = dtpTo.NullableValue, org = tbOrganisation.Text });
            else
                Database.Execute("update war_gatherings set date_from = @from, date_to = @to, organisation = @org where id = @id",
                    new { id = id.ToString().ToIntSafely(), from = dtpFrom.NullableValue, to = dtpTo.NullableValue, org = tbOrganisation.Text });
        }
    }
}
