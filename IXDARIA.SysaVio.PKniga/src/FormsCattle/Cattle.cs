/*
 * Loads one farm's quarterly livestock counts from the Firebird tables into a typed dataset, shows
 * them filtered by a chosen year, and writes changes back through a table adapter. The host sets
 * Database and ComponentContainer, then calls InitComponent once: it fills the animal-kind lookup,
 * creates the cattle adapter, loads the rows and the year list, and puts every row in edit mode.
 * Adding, editing and deleting go through Edit, which uses helper dialogs; add and edit then save
 * straight away through SaveComponent. Quarter copying only changes the in-memory rows, so those
 * changes reach the database on the next save.
 */
using System;
using System.Text;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using System.Data;
using IXDARIA.Core.Forms;

using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.PKniga.FormsCattle
{
    [IXDARIA.Core.Forms.ComponentAttribute("IXDARIA.PKniga.Cattle", "", "")]
    public partial class Cattle : Form, IFormComponent
    {
        /// <summary>
        /// Supplies both the connection and the transaction that every adapter and command in the
        /// form is bound to, so it must be set before InitComponent.
        /// </summary>
        FbDatabase _Database;
        IXDARIA.Core.Forms.ComponentContainer _ComponentContainer;
        bool inited;

        /// <summary>
        /// Adapter for PKNIGA_CATTLE, created once in CreateAdapters and reused by LoadData and
        /// SaveComponent.
        /// </summary>
        IXDARIA.SysaVio.PKniga.FormsCattle.dstCattleTableAdapters.tbaPKNIGA_CATTLE tba;
        /// <summary>
        /// Raw farm key from InitComponent's first parameter; it is passed as-is to the year query,
        /// and as text parsed to int when filling the table.
        /// </summary>
        object farmID;

        public Cattle()
        {
            this.InitializeComponent();
            // Mono's combo cell shows its value as it is: the kind's code is shown by its title from BOOK_ANIMALS
            IXDARIA.Core.Forms.ControlsService.NameComboValues(dgvCattle);
        }

        #region IFormComponent Members

        public string CheckAttentions(params object[] Params)
        {
            return String.Empty;
        }

        public string ControllerPath
        {
            get { return ""; }
        }

        public IXDARIA.Core.Database.FbDatabase Database
        {
            get
            {
                return _Database;
            }
            set
            {
                _Database = value;
            }
        }

        /// <summary>
        /// Takes its position and size from ComponentContainer, so that property must be set before
        /// this is called.
        /// </summary>
        public void ShowComponent()
        {
            Location = ComponentContainer.ComponentLocation;
            Size = ComponentContainer.ComponentSize;
            Show();
            BringToFront();
        }

        /// <summary>
        /// A form must stop being top-level before it can be placed inside another control;
        /// clearing TopLevel first lets it sit inside the parent.
        /// </summary>
        public void SetParentControl(Control parent)
        {
            this.TopLevel = false;
            this.Parent = parent;
        }

        public IXDARIA.Core.Forms.ComponentContainer ComponentContainer
        {
            get
            {
                return _ComponentContainer;
            }
            set
            {
                _ComponentContainer = value;
            }
        }

        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Cattle"; }
        }

        public string ComponentText
        {
            get { return "База данных"; }
        }

        /// <summary>
        /// Expects the farm key in Params[0]. The inited flag turns every later call into a no-op
        /// that still returns true. The order matters: the lookup table is filled first so the kind
        /// column can show titles, and the adapter must exist before LoadData uses it.
        /// </summary>
        public bool InitComponent(params object[] Params)
        {
            if (!inited)
            {
                farmID = Params[0];
                LoadBooks();
                CreateAdapters();
                LoadData();
                inited = true;
            }
            return true;
        }

        /// <summary>
        /// Fills BOOK_ANIMALS, the lookup whose ID and TITLE feed the grid's kind column and the
        /// edit dialog's kind box; it uses a local adapter because the lookup is loaded only once.
        /// </summary>
        void LoadBooks()
        {
            IXDARIA.SysaVio.PKniga.FormsCattle.dstCattleTableAdapters.tbaBOOK_ANIMALS tba =
                new IXDARIA.SysaVio.PKniga.FormsCattle.dstCattleTableAdapters.tbaBOOK_ANIMALS();
            tba.Connection = Database.Connection;
            tba.Transaction = this.Database.Transaction;
            tba.Fill(dst.BOOK_ANIMALS);
        }

        void CreateAdapters()
        {
            tba = new IXDARIA.SysaVio.PKniga.FormsCattle.dstCattleTableAdapters.tbaPKNIGA_CATTLE();

            tba.Connection = Database.Connection;
            tba.Transaction = this.Database.Transaction;
        }

        /// <summary>
        /// Loads the farm's rows, rebuilds the year list (which also sets the grid filter through
        /// the combo's change event), then opens an edit on each loaded row.
        /// </summary>
        void LoadData()
        {
            tba.Fill(dst.PKNIGA_CATTLE, int.Parse(farmID.ToString()));
            LoadYears();
            BeginEdit();
        }

        /// <summary>
        /// Rebuilds the year combo from the farm's distinct years in the database. It selects the
        /// current calendar year if it is present, and otherwise the largest year. Example with
        /// items "2019", "2021", "2020" in 2020: the max becomes 2021 at index 1, then 2020 matches
        /// at index 2, the loop stops, and index 2 is selected. In 2024 the loop would find no
        /// match and select index 1.
        /// </summary>
        void LoadYears()
        {

            FbCommand cmd = new FbCommand("select distinct \"YEAR\" from pkniga_cattle where farm_id = @farm_id", this.Database.Connection, this.Database.Transaction);
            cmd.Parameters.AddWithValue("@farm_id", farmID);
            FbDataReader Reader = cmd.ExecuteReader();
            cboxYear.Items.Clear();
            while (Reader.Read())
            {
                cboxYear.Items.Add(Reader.GetString(0));
            }
            Reader.Close();
            cmd.Dispose();

            Reader.Dispose();

            int maxYearValue = 0;
            int maxYearIndex = -1;
            int currentYearIndex = -1;
            int currentYear = DateTime.Now.Year;

            // The break on a match stops the max search early, which is harmless because a
            // current-year match is always preferred over the max.
            for (int i = 0; i < cboxYear.Items.Count; i++)
            {
                if (cboxYear.Items[i].ToString() == String.Empty)
                {
                    continue;
                }

                if (int.Parse(cboxYear.Items[i].ToString()) > maxYearValue)
                {
                    maxYearValue = int.Parse(cboxYear.Items[i].ToString());
                    maxYearIndex = i;
                }

                if (int.Parse(cboxYear.Items[i].ToString()) == currentYear)
                {
                    currentYearIndex = i;
                    break;
                }
            }

            // If the list is empty, nothing is selected and the previous grid filter stays in
            // place.
            if (currentYearIndex != -1)
            {
                cboxYear.SelectedIndex = currentYearIndex;
            }
            else
            {
                if (maxYearIndex != -1)
                {
                    cboxYear.SelectedIndex = maxYearIndex;
                }
            }

        }

        /// <summary>
        /// Puts every row of the cattle table into edit mode; SaveComponent ends these edits before
        /// updating and then reopens them.
        /// </summary>
        void BeginEdit()
        {
            foreach (DataRow r in dst.PKNIGA_CATTLE.Rows)
            {
                r.BeginEdit();
            }
        }

        void EndEdit()
        {
            foreach (DataRow r in dst.PKNIGA_CATTLE.Rows)
            {
                r.EndEdit();
            }
        }

        /// <summary>
        /// Returns true without doing any work.
        /// </summary>
        public bool UpdateComponent(params object[] Params)
        {
            return true;
        }

        /// <summary>
        /// Rows must leave edit mode before the update, so that their proposed values become
        /// current and the adapter sends them. Deleted rows and rows added since the last load are
        /// written in the same call. The edits are then reopened on every row, including the new
        /// ones.
        /// </summary>
        public bool SaveComponent(params object[] Params)
        {
            EndEdit();
            tba.Update(dst.PKNIGA_CATTLE);
            BeginEdit();
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            return String.Empty;
        }

        #endregion

        /// <summary>
        /// Selecting a year narrows the grid to that year through a numeric filter expression such
        /// as "YEAR = 2021". The combo's items are the year strings read by LoadYears.
        /// </summary>
        private void cboxYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboxYear.Items[cboxYear.SelectedIndex] != null)
            {
                bs.Filter = "YEAR = " + cboxYear.Items[cboxYear.SelectedIndex].ToString();
            }
        }

        /// <summary>
        /// Handles all three record actions. Delete asks for confirmation and removes the current
        /// row from the binding source; the removal stays pending in the dataset until the next
        /// SaveComponent. Add and edit open their dialogs, change the dataset, save at once, and
        /// rebuild the year list, because the set of years may have changed.
        /// </summary>
        void Edit(EditFlag flag)
        {
            if (flag == EditFlag.efDelete)
            {
                if (MessageBox.Show("Удалить запись о скоте", "Удаление",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    bs.RemoveCurrent();
                    dgvCattle.Refresh();
                    dgvCattle.Update();
                }
                return;
            }
            else
            {
                if (flag == EditFlag.efNew)
                {
                    fmEditCattleNew fm = new fmEditCattleNew();
                    fm.FarmID = farmID;
                    fm.Database = Database;

                    String valueS = "";
                    // The year prompt uses fmYear_CheckData as its validator and starts from the
                    // selected year, or from the current year when nothing is selected.
                    IXDARIA.Core.Forms.fmInputValue fmYear = new fmInputValue("Укажите год, на который требуется добавить скот:");
                    fmYear.CheckData += new MessageHandler(fmYear_CheckData);
                    if (cboxYear.SelectedIndex >= 0)
                    {
                        fmYear.Value = cboxYear.SelectedItem.ToString();
                    }
                    else
                    {
                        fmYear.Value = DateTime.Now.Year.ToString();
                    }
                    if (fmYear.ShowDialog() == DialogResult.OK)
                    {
                        valueS = fmYear.Value;
                    }
                    else
                    {
                        return;
                    }

                    // The range is checked again after the dialog closes: if the text does not
                    // parse, TryParse leaves 0, which falls below 1900 and is rejected with a
                    // message.
                    int value = 0;
                    int.TryParse(valueS, out value);
                    if (value >= 1900 && value <= DateTime.Now.Year + 1)
                    {
                    }
                    else
                    {
                        MessageBox.Show("Неверно указан год");
                        return;
                    }

                    fm.Year = value;
                    // Passes the rows that already exist for that year to the dialog, so it can
                    // see which kinds are present.
                    fm.AlreadyAdded = dst.PKNIGA_CATTLE.Select("YEAR = " + fm.Year);
                    if (fm.Run())
                    {
                        foreach (DataRow r in fm.AddingRows)
                        {
                            // The values are placed by position, so their order must follow the
                            // table's columns: new generated id, farm, kind ID, year, then
                            // quarters 1–4. Any columns after these keep their defaults.
                            dst.PKNIGA_CATTLE.Rows.Add(new object[]{
                                    Database.GenID("gen_pkniga_cattle_id"),
                                    farmID,
                                    r["ID"],
                                    fm.Year,
                                    r["QUARTER1"],
                                    r["QUARTER2"],
                                    r["QUARTER3"],
                                    r["QUARTER4"]
                            });

                        }
                        SaveComponent();
                        // Rebuilding the year list makes a newly entered year appear in the combo.
                        LoadYears();
                    }
                }
                else
                {
                    if (flag == EditFlag.efEdit)
                    {
                        fmEditCattle fm = new fmEditCattle();
                        fm.ctboxCattle.DataSource = dst.BOOK_ANIMALS;
                        fm.ctboxCattle.Fill(false, false);

                        fm.farmid = farmID;
                        // thisid starts as "null" and is replaced by the row's id before the
                        // dialog runs.
                        fm.thisid = "null";

                        fm.Database = this.Database;

                        DataRow r = null;
                        // The callers check bs.Count first, so Current refers to a row here.
                        r = (bs.Current as DataRowView).Row;
                        // Column lookups by name ignore case, so "year" and "quarter1" reach YEAR
                        // and QUARTER1.
                        fm.tbYear.Text = r["year"].ToString();
                        fm.ctboxCattle.DataAccessor = r["type_id"];
                        fm.tbCount1.Text = r["quarter1"].ToString();
                        fm.tbCount2.Text = r["quarter2"].ToString();
                        fm.tbCount3.Text = r["quarter3"].ToString();
                        fm.tbCount4.Text = r["quarter4"].ToString();

                        fm.tbSlaughteredQ1.Text = r["SLAUGHTERED_Q1"].ToString();
                        fm.tbSlaughteredQ2.Text = r["SLAUGHTERED_Q2"].ToString();
                        fm.tbSlaughteredQ3.Text = r["SLAUGHTERED_Q3"].ToString();
                        fm.tbSlaughteredQ4.Text = r["SLAUGHTERED_Q4"].ToString();

                        fm.thisid = r["id"].ToString();
                        // Each quarter and slaughter field follows the same rule: blank or
                        // whitespace-only text stores DBNull, and anything else is stored as the
                        // trimmed text.
                        if (fm.Run())
                        {
                            r["year"] = fm.tbYear.Text;
                            r["type_id"] = fm.ctboxCattle.DataAccessor;

                            if (fm.tbCount1.Text.Trim() == String.Empty)
                            {
                                r["quarter1"] = DBNull.Value;
                            }
                            else
                            {
                                r["quarter1"] = fm.tbCount1.Text.Trim();
                            }

                            if (fm.tbCount2.Text.Trim() == String.Empty)
                            {
                                r["quarter2"] = DBNull.Value;
                            }
                            else
                            {
                                r["quarter2"] = fm.tbCount2.Text.Trim();
                            }

                            if (fm.tbCount3.Text.Trim() == String.Empty)
                            {
                                r["quarter3"] = DBNull.Value;
                            }
                            else
                            {
                                r["quarter3"] = fm.tbCount3.Text.Trim();
                            }

                            if (fm.tbCount4.Text.Trim() == String.Empty)
                            {
                                r["quarter4"] = DBNull.Value;
                            }
                            else
                            {
                                r["quarter4"] = fm.tbCount4.Text.Trim();
                            }

                            if (fm.tbSlaughteredQ1.Text.Trim() == String.Empty)
                            {
                                r["SLAUGHTERED_Q1"] = DBNull.Value;
                            }
                            else
                            {
                                r["SLAUGHTERED_Q1"] = fm.tbSlaughteredQ1.Text.Trim();
                            }

                            if (fm.tbSlaughteredQ2.Text.Trim() == String.Empty)
                            {
                                r["SLAUGHTERED_Q2"] = DBNull.Value;
                            }
                            else
                            {
                                r["SLAUGHTERED_Q2"] = fm.tbSlaughteredQ2.Text.Trim();
                            }

                            if (fm.tbSlaughteredQ3.Text.Trim() == String.Empty)
                            {
                                r["SLAUGHTERED_Q3"] = DBNull.Value;
                            }
                            else
                            {
                                r["SLAUGHTERED_Q3"] = fm.tbSlaughteredQ3.Text.Trim();
                            }

                            if (fm.tbSlaughteredQ4.Text.Trim() == String.Empty)
                            {
                                r["SLAUGHTERED_Q4"] = DBNull.Value;
                            }
                            else
                            {
                                r["SLAUGHTERED_Q4"] = fm.tbSlaughteredQ4.Text.Trim();
                            }

                            SaveComponent();
                            LoadYears();
                        }
                    }
                }
            }
            // Redraws the grid after add or edit; the delete branch returns earlier and does its
            // own refresh.
            dgvCattle.Update();
            dgvCattle.Refresh();
        }

        /// <summary>
        /// Validator for the year prompt: it returns an error text for values outside 1900 to next
        /// year, and an empty string when the value is accepted. Example in 2024: "2025" passes,
        /// while "1899", "2026" and "abc" (parsed as 0) fail.
        /// </summary>
        string fmYear_CheckData(string message)
        {
            int value = 0;
            int.TryParse(message, out value);
            if (value < 1900 || value > DateTime.Now.Year + 1)
            {
                return "Неверно указан год!\r\nЗначение года должно быть в пределах от 1900 до " + (DateTime.Now.Year + 1).ToString() + ".";
            }
            return String.Empty;
        }

        private void bt1_stock_char_Click(object sender, EventArgs e)
        {
            Edit(EditFlag.efNew);
        }

        /// <summary>
        /// Edit and delete need a current row, so both do nothing on an empty view.
        /// </summary>
        private void bt2_stock_char_Click(object sender, EventArgs e)
        {
            if (bs.Count == 0) return;
            Edit(EditFlag.efEdit);
        }

        private void bt3_stock_char_Click(object sender, EventArgs e)
        {
            if (bs.Count == 0) return;
            Edit(EditFlag.efDelete);
        }

        /// <summary>
        /// Describes a quarter-to-quarter copy: QFrom and QTo are quarter numbers 1–4, and FirstMTo
        /// is the first month of quarter QTo.
        /// </summary>
        private struct FromQToQ
        {
            public int QFrom;
            public int QTo;

            public int FirstMTo;

            /// <summary>
            /// True when today's month falls inside quarter QTo, from FirstMTo to QTo*3. Example:
            /// in August, with QTo 3 and FirstMTo 7, the range is 7..9, so the result is true. With
            /// all fields zero the upper bound is 0, so the result is false.
            /// </summary>
            public bool CurrentMonthIsQTo()
            {
                int m = DateTime.Now.Month;
                if (m >= FirstMTo && m <= QTo * 3)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Proposes a copy from quarter 1 into the quarter holding today's month. Example: May
        /// gives QFrom 1, QTo 2, FirstMTo 4. January to March match no branch, so all three fields
        /// stay 0.
        /// </summary>
        private Cattle.FromQToQ GetCurNextQuarter()
        {
            Cattle.FromQToQ D;

            D = new FromQToQ();

            int m = DateTime.Now.Month;
            if (m >= 4 && m <= 6)
            {
                D.QFrom = 1;
                D.QTo = 2;
                D.FirstMTo = 4;
            }
            if (m >= 7 && m <= 9)
            {
                D.QFrom = 1;
                D.QTo = 3;
                D.FirstMTo = 7;
            }
            if (m >= 10 && m <= 12)
            {
                D.QFrom = 1;
                D.QTo = 4;
                D.FirstMTo = 10;
            }

            return D;
        }

        /// <summary>
        /// True only when a year is selected, today's month lies in the target quarter, and no row
        /// of that year has a value in that quarter's column. Any filled cell returns false at
        /// once.
        /// </summary>
        private bool NeedCopy()
        {
            bool fl = false;

            FromQToQ D = GetCurNextQuarter();

            if (cboxYear.SelectedItem != null && D.CurrentMonthIsQTo())
            {
                fl = true;
                foreach (DataRow r in dst.PKNIGA_CATTLE.Select("YEAR = " + cboxYear.SelectedItem.ToString()))
                {
                    // DBNull.Value is a single shared instance, so comparing by reference detects
                    // empty cells.
                    if (r["Quarter" + D.QTo.ToString()] != null && r["Quarter" + D.QTo.ToString()] != DBNull.Value)
                    {
                        return false;
                    }
                }
            }

            return fl;
        }

        /// <summary>
        /// Overwrites one quarter column with another for every row of the given year, DBNull
        /// included. The change is made in memory only.
        /// </summary>
        private void CopyQuarter(int from, int to, int year)
        {
            if (dst.PKNIGA_CATTLE.Rows.Count > 0)
            {
                foreach (DataRow r in dst.PKNIGA_CATTLE.Select("YEAR = " + year.ToString()))
                {
                    r["Quarter" + to.ToString()] = r["Quarter" + from.ToString()];
                }
            }
        }

        /// <summary>
        /// Offers the copy dialog only when NeedCopy finds the current quarter empty. The year and
        /// the copy-all option are locked, so the copy applies to the selected year only.
        /// </summary>
        private void CheckQuarters()
        {
            Cattle.FromQToQ D;

            D = new FromQToQ();

            D = GetCurNextQuarter();

            if (NeedCopy())
            {
                if (MessageBox.Show("Данные на " + D.QTo.ToString() + " квартал не заполнены. Открыть окно копирования данных по кварталам?",
    "Перенос на другой квартал", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
    DialogResult.Yes)
                {
                    fmCopyQuarters fm = new fmCopyQuarters();
                    // Combo indexes are zero-based, so quarter n maps to index n-1, and the result
                    // is shifted back by +1 when copying.
                    fm.cboxFrom.SelectedIndex = D.QFrom - 1;
                    fm.cboxTo.SelectedIndex = D.QTo - 1;
                    foreach (object o in cboxYear.Items)
                    {
                        fm.cboxYear.Items.Add(o);
                    }
                    fm.cboxYear.SelectedIndex = cboxYear.SelectedIndex;
                    fm.cboxYear.Enabled = false;
                    fm.cbCopyAll.Enabled = false;
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        CopyQuarter(fm.cboxFrom.SelectedIndex + 1, fm.cboxTo.SelectedIndex + 1, int.Parse(fm.cboxYear.Text));
                        dgvCattle.Refresh();
                    }
                    fm.Dispose();
                }
            }
        }

        /// <summary>
        /// Opens the copy dialog with the proposed quarters and the current year, and leaves the
        /// year and copy-all free to change. In January to March, QFrom and QTo are 0, so the
        /// indexes become -1 and nothing is preselected.
        /// </summary>
        private void btMoving_Click(object sender, EventArgs e)
        {
            FromQToQ D;

            D = new FromQToQ();

            D = GetCurNextQuarter();

            fmCopyQuarters fm = new fmCopyQuarters();
            fm.cboxFrom.SelectedIndex = D.QFrom - 1;
            fm.cboxTo.SelectedIndex = D.QTo - 1;
            foreach (object o in cboxYear.Items)
            {
                fm.cboxYear.Items.Add(o);
            }
            fm.cboxYear.SelectedIndex = cboxYear.SelectedIndex;
            if (fm.ShowDialog() == DialogResult.OK)
            {
                // Copy-all ignores the target combo and copies the source into each of the other
                // three quarters. Example: source index 1 (quarter 2) copies into quarters 1, 3
                // and 4.
                if (fm.cbCopyAll.Checked)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        if ((j + 1) != (fm.cboxFrom.SelectedIndex + 1))
                        {
                            CopyQuarter(fm.cboxFrom.SelectedIndex + 1, j + 1, int.Parse(fm.cboxYear.Text));
                        }
                    }
                }
                else
                {
                    CopyQuarter(fm.cboxFrom.SelectedIndex + 1, fm.cboxTo.SelectedIndex + 1, int.Parse(fm.cboxYear.Text));
                }
                dgvCattle.Refresh();
            }
            fm.Dispose();
        }

        /// <summary>
        /// A double click opens the same editor as the edit button, with the same empty-view guard.
        /// </summary>
        private void dgvCattle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bs.Count == 0) return;
            Edit(EditFlag.efEdit);
        }
    }

}
