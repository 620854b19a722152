/*
 * Modal dialog for choosing a report year and a settlement. The constructor fills the list through
 * the overridable FillRegions: first a "whole region" entry whose OKATO is the text "NULL", then
 * the non-street address items. On an OK close the selected item is copied into _chosen so the
 * result properties still answer after the window is gone, and when allowNull is false a choice of
 * the whole region is refused with a message and the close is cancelled. ShowDialog hides the base
 * method and returns the year, or -1 on cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Reports.Reports
{
    /// <summary>
    /// Выбор года и населенного пункта отчета
    /// </summary>
    public class fmSelectYear : Form
    {
        /// <summary>
        /// Населенный пункт списка: OKATO, название, ID элемента адреса
        /// </summary>
        public class ListBoxItem
        {
            /// <summary>
            /// Used for the whole-region entry: it has no address item id and IsStreet stays 0.
            /// </summary>
            public ListBoxItem(string okato, string name)
            {
                OKATO = okato;
                NAME = name;
            }

            /// <summary>
            /// Reads columns by position: 0 is OKATO, 1 the display name, 2 the address item id,
            /// which may be null; a null OKATO gives an empty string here, not "NULL".
            /// </summary>
            public ListBoxItem(FbDataReader reader)
            {
                OKATO = reader.GetValue(0).ToString();
                NAME = reader.GetValue(1).ToString();
                AIID = reader.IsDBNull(2) ? (int?)null : Convert.ToInt32(reader.GetValue(2));
            }

            public string OKATO { get; }
            public string NAME { get; }
            public int? AIID { get; }
            /// <summary>
            /// Settable because the tree variant fills it from the street flag; list entries keep
            /// 0.
            /// </summary>
            public int IsStreet { get; set; }

            /// <summary>
            /// The ListBox shows each item through ToString, so the name is the visible text.
            /// </summary>
            public override string ToString()
            {
                return NAME;
            }
        }

        private readonly bool _allowNull;
        protected readonly NumericUpDown nudYear;
        protected readonly ListBox lbRegion;

        public fmSelectYear(FbDatabase db, bool allowNull = false)
        {
            _allowNull = allowNull;
            Controls.Add(new Label { Text = "Год:", Location = new Point(12, 15), AutoSize = true });
            // The year is limited to 1900–3000 and starts at the current year.
            nudYear = new NumericUpDown { Location = new Point(60, 12), Width = 80, Minimum = 1900, Maximum = 3000, Value = DateTime.Now.Year };
            lbRegion = new ListBox { Location = new Point(12, 45), Size = new Size(340, 240) };
            var btOk = new ixdariaButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(172, 295), Size = new Size(85, 28) };
            var btCancel = new ixdariaButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(267, 295), Size = new Size(85, 28) };
            Controls.AddRange(new Control[] { nudYear, lbRegion, btOk, btCancel });
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(364, 335);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Выбор года и населенного пункта";
            FormClosing += fmSelectYear_FormClosing;
            // FillRegions is virtual and runs inside the base constructor, so an override runs
            // before the subclass constructor body and must not rely on anything set there.
            FillRegions(db);
        }

        protected virtual void FillRegions(FbDatabase db)
        {
            lbRegion.Items.Add(new ListBoxItem("NULL", "Весь регион"));
            // When the type's location flag is 1 the short type name follows the name, otherwise
            // it precedes it, and TRIM with COALESCE drops the space when there is no type. For
            // example, with flag 0, type "s." and name "Lesnoe" give "s. Lesnoe". Items flagged as
            // streets are left out.
            using (var reader = db.ExecuteSQL("SELECT ai.ADDRESS_ITEM_OKATO, CASE t.ADDRESS_ITEM_TYPE_LOCATION WHEN 1 THEN ai.ADDRESS_ITEM_NAME || ' ' || t.ADDRESS_ITEM_TYPE_S_NAME ELSE TRIM(COALESCE(t.ADDRESS_ITEM_TYPE_S_NAME || ' ', '') || ai.ADDRESS_ITEM_NAME) END, ai.ADDRESS_ITEM_ID FROM ADDRESS_ITEM ai LEFT JOIN ADDRESS_ITEM_TYPE t ON t.ADDRESS_ITEM_TYPE_ID = ai.ADDRESS_ITEM_TYPE_ID WHERE COALESCE(ai.ADDRESS_ITEM_STREET_FLAG, 0) = 0 ORDER BY ai.ADDRESS_ITEM_NAME"))
                while (reader.Read())
                    lbRegion.Items.Add(new ListBoxItem(reader));
            // The whole-region entry starts selected, so with allowNull false an OK without
            // another choice shows the message.
            lbRegion.SelectedIndex = 0;
        }

        /// <summary>
        /// Virtual so the tree variant can read its selected node instead of the list.
        /// </summary>
        protected virtual ListBoxItem Selected
        {
            get { return lbRegion.SelectedItem as ListBoxItem; }
        }

        private ListBoxItem _chosen;

        /// <summary>
        /// Выбор, запомненный при закрытии окна по OK (закрытый список выбранного уже не отдает)
        /// </summary>
        private ListBoxItem Chosen
        {
            // Before the window closes _chosen is null and the live selection is used.
            get { return _chosen ?? Selected; }
        }

        public int Year
        {
            get { return (int)nudYear.Value; }
        }

        public virtual string OKATO
        {
            // No selection gives "NULL", the same value as the whole region.
            get { return Chosen?.OKATO ?? "NULL"; }
        }

        public virtual int? AIID
        {
            get { return Chosen?.AIID; }
        }

        /// <summary>
        /// Название выбранного элемента адреса
        /// </summary>
        public string AddressTitle
        {
            get { return Chosen?.NAME; }
        }

        /// <summary>
        /// 1, если выбрана улица
        /// </summary>
        public int IsStreet
        {
            get { return Chosen?.IsStreet ?? 0; }
        }

        /// <summary>
        /// Выбранный год или -1 при отмене
        /// </summary>
        public new int ShowDialog()
        {
            // The year is read after the window has closed; the NumericUpDown still holds its
            // value.
            return base.ShowDialog() == DialogResult.OK ? Year : -1;
        }

        private void fmSelectYear_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set before the check so that OKATO below reads the selection being confirmed; any
            // close other than OK clears it.
            _chosen = DialogResult == DialogResult.OK ? Selected : null;
            if (DialogResult == DialogResult.OK && !_allowNull && OKATO == "NULL")
            {
                MessageBox.Show("Невозможно сформировать отчет по всему региону");
                // Cancelling the close keeps the dialog open for another choice.
                e.Cancel = true;
            }
        }
    }
}
