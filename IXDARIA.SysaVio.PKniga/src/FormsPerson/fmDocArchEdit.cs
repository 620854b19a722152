/*
 * Edits an archived document row in place. InitData takes the row from Params[0], loads the
 * replacement-reason list from book_document_change and copies the row's values into the fields.
 * SaveData writes the fields back into the same row object. Nothing is written to the database
 * here, so the caller owns that row and decides whether to save it. InitData must run before
 * SaveData, because SaveData writes into the row that InitData stored.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Правка архивной записи документа; изменения пишутся в переданную строку, сохраняет вызывающий.
    /// </summary>
    public class fmDocArchEdit : DataEditorDialog
    {
        /// <summary>
        /// This is the caller's own row, not a copy, so SaveData changes it directly.
        /// </summary>
        private DataRow row;
        private TextBox tbSeria;
        private TextBox tbNumber;
        private ixdariaDateTimePicker dtpDistribDate;
        private TextBox tbDistribWho;
        private TextBox tbDepCode;
        private ComboBox cboxChangeReason;

        public fmDocArchEdit()
        {
            Text = "Архивный документ";
            tbSeria = AddField("Серия:", new TextBox(), 12);
            tbNumber = AddField("Номер:", new TextBox(), 38);
            dtpDistribDate = AddField("Дата выдачи:", new ixdariaDateTimePicker(), 64);
            tbDistribWho = AddField("Кем выдан:", new TextBox(), 90);
            tbDepCode = AddField("Код подразделения:", new TextBox(), 116);
            cboxChangeReason = AddField("Причина замены:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 142);
        }

        /// <summary>
        /// Lays out one caption and field pair. The label sits 3 px below the field's top at x=12,
        /// and the field sits at x=130 with size 240×20. For example, top 12 puts the label at (12,
        /// 15).
        /// </summary>
        private T AddField<T>(string caption, T control, int top) where T : Control
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            control.Location = new Point(130, top);
            control.Size = new Size(240, 20);
            Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Params[0] - строка VW_PERSON_DOCUMENS_ARCHIVE.
        /// </summary>
        protected override bool InitData(params object[] Params)
        {
            row = (DataRow)Params[0];
            DataTable reasons = new DataTable();
            // The reason list is queried anew on every InitData call and becomes the combo's
            // source, with TITLE shown and ID as the value.
            reasons.Load(Database.QueryReader("select id, title from book_document_change order by title"));
            cboxChangeReason.DisplayMember = "TITLE";
            cboxChangeReason.ValueMember = "ID";
            cboxChangeReason.DataSource = reasons;
            // The stored CHANGE_REASON_ID is selected in the Load handler rather than here, so it
            // takes effect when the form is being shown. The lambda reads the row field at that
            // moment.
            Load += (s, e) => cboxChangeReason.SelectedValue = row["CHANGE_REASON_ID"];

            // ToString turns DBNull into "". SaveData then writes "" back, so an empty SERIA,
            // NUMBER, DISTRIB_WHO or DEP_CODE comes back as an empty string, not as DBNull.
            tbSeria.Text = row["SERIA"].ToString();
            tbNumber.Text = row["NUMBER"].ToString();
            dtpDistribDate.Value = row["DISTRIB_DATE"];
            tbDistribWho.Text = row["DISTRIB_WHO"].ToString();
            tbDepCode.Text = row["DEP_CODE"].ToString();
            return true;
        }

        protected override void SaveData()
        {
            row["SERIA"] = tbSeria.Text;
            row["NUMBER"] = tbNumber.Text;
            // An empty date picker gives null, which is stored as DBNull so the column is cleared.
            row["DISTRIB_DATE"] = dtpDistribDate.Value ?? DBNull.Value;
            row["DISTRIB_WHO"] = tbDistribWho.Text;
            row["DEP_CODE"] = tbDepCode.Text;
            // With no reason selected, SelectedValue is null and the column gets DBNull.
            row["CHANGE_REASON_ID"] = cboxChangeReason.SelectedValue ?? DBNull.Value;
        }
    }
}
