/*
 * Base class for the farm-shift wizard pages. Its constructor sets the page name from the shift
 * type, sends every page on to PKniga.Shifts.Finish and adds the date and note rows. Add stacks
 * further controls downward from a running y position. The pages share state through Props, the
 * FarmShiftObject kept in the engine's parameters. The helpers fill Props with the new farm's
 * details, list a farm's residents and validate the date before writing ShiftDate and Note.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    /// <summary>
    /// Общее для страниц перемещения хозяйства: дата и основание перемещения, выбор нового
    /// хозяйства и жителей; страница называется "PKniga.Shifts." + номер вида перемещения.
    /// </summary>
    public class wpShiftPage : WizardPage
    {
        protected ixdariaDateTimePicker dtpDate;
        protected TextBox tbNote;
        private Label lblNewFarm;
        /// <summary>
        /// This is the running y of the next row. It starts at 50, below the title label, and Add
        /// increases it.
        /// </summary>
        private int top = 50;

        protected wpShiftPage(FarmShiftType type, string title)
        {
            // For example, FarmShiftType.Concat gives the name "PKniga.Shifts.1".
            _PageName = "PKniga.Shifts." + (int)type;
            Text = title;
            HeaderComment = "";
            NextPageName = "PKniga.Shifts.Finish";
            Size = new Size(570, 400);
            Font = new Font("Tahoma", 8.25F);
            Controls.Add(new Label { Text = title, Location = new Point(10, 10), AutoSize = true, Font = new Font("Tahoma", 12F) });
            // The date row takes y=50 and the note row y=78, so a subclass's first Add starts at
            // y=106.
            dtpDate = Add("Дата перемещения:", new ixdariaDateTimePicker());
            // The date defaults to now, so CheckAndFill only fails if the user clears it.
            dtpDate.Value = DateTime.Now;
            tbNote = Add("Основание:", new TextBox());
        }

        /// <summary>
        /// Props is read from the engine on each access. It is null if "Props" is missing or is not
        /// a FarmShiftObject.
        /// </summary>
        protected FarmShiftObject Props => Engine.Parameters["Props"] as FarmShiftObject;

        /// <summary>
        /// With no caption, the control spans x=10 with width 540. Otherwise a label goes at x=10
        /// and the control at x=180 with width 370. The next row starts height+8 lower, for example
        /// 50 plus 28 gives 78 with the default height of 20.
        /// </summary>
        protected T Add<T>(string caption, T control, int height = 20) where T : Control
        {
            if (caption != null)
                Controls.Add(new Label { Text = caption, Location = new Point(10, top + 3), AutoSize = true });
            control.Location = new Point(caption == null ? 10 : 180, top);
            control.Size = new Size(caption == null ? 540 : 370, height);
            Controls.Add(control);
            top += height + 8;
            return control;
        }

        /// <summary>
        /// Кнопка выбора реквизитов нового хозяйства (лицевой счет, книга, страница, адрес).
        /// </summary>
        protected void AddNewFarm()
        {
            var bt = Add("Новое хозяйство:", new ixdariaButton { Text = "Указать реквизиты..." }, 24);
            bt.Size = new Size(150, 24);
            lblNewFarm = new Label { Location = new Point(340, bt.Top + 5), AutoSize = true };
            Controls.Add(lblNewFarm);
            // fmNewFarm receives the engine's StartID. The details go into Props as entered text,
            // plus the address ID, only when the dialog closes with OK.
            bt.Click += (s, e) =>
            {
                using (var fm = new fmNewFarm(Database, Engine.Parameters["StartID"]))
                {
                    if (fm.ShowDialog() != DialogResult.OK) return;
                    Props.pAccount = fm.tbAccount.Text;
                    Props.pBookId = fm.cboxBookNumber.Text;
                    Props.pPageId = fm.tbPageNumber.Text;
                    Props.pAddressId = fm.atb.ID;
                    lblNewFarm.Text = "ЛС № " + Props.pAccount + ", книга " + Props.pBookId + ", стр. " + Props.pPageId;
                }
            };
        }

        /// <summary>
        /// Жители хозяйства без выбытия по текущей постоянной регистрации.
        /// </summary>
        protected void LoadPersons(CheckedListBox list, object farmId)
        {
            DataTable dt = new DataTable();
            // The left join keeps residents with no current (archived=0) registration, since their
            // pr.fall_date is null, as well as those whose current registration has no fall date.
            dt.Load(Database.QueryReader(@"select p.id, trim(coalesce(p.surname, '') || ' ' || coalesce(p.name, '') || ' ' || coalesce(p.patronymic, '')) as fio
                from persons p
                left join person_registration pr on (pr.person_id = p.id and pr.archived = 0)
                where pr.fall_date is null and p.farm_id = @fid", new { fid = Convert.ToInt32(farmId) }));
            list.DisplayMember = "FIO";
            // The list is cleared before refilling, so repeated calls do not pile up entries. Each
            // item is a DataRowView that shows FIO.
            list.Items.Clear();
            foreach (DataRowView r in dt.DefaultView)
                list.Items.Add(r);
        }

        protected static object[] CheckedPersons(CheckedListBox list)
        {
            // This returns the underlying DataRows of the checked items, in checked-items order.
            // With nothing checked it returns an empty array.
            return list.CheckedItems.Cast<DataRowView>().Select(r => (object)r.Row).ToArray();
        }

        /// <summary>
        /// Проверяет дату и, если нужно, реквизиты нового хозяйства; при успехе заносит дату и основание.
        /// </summary>
        protected bool CheckAndFill(string msg, bool newFarm)
        {
            // msg gathers every error, starting with any message the page passes in, so the user
            // sees them all in one box.
            if (dtpDate.Value == null)
                msg += " - Не указана дата перемещения.\r\n";
            if (newFarm)
                msg += fmNewFarm.ValidateFarmAccount(Database, Props.pAccount ?? string.Empty, Props.pBookId ?? string.Empty, Props.pPageId ?? string.Empty, Props.pAddressId);
            // Any collected text blocks the step, and Props is left as it was.
            if (msg != string.Empty)
            {
                MessageBox.Show(msg, "Перемещение хозяйства", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The cast is valid here, because an empty date has already stopped the method.
            Props.ShiftDate = (DateTime)dtpDate.Value;
            Props.Note = tbNote.Text.Trim();
            return true;
        }
    }
}
