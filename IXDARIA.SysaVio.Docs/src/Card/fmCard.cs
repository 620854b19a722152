/*
 * Edits one document row from D_DOCS and its resolution rows from D_DOCS_SOLUTIONS, using the
 * connection and transaction of the caller's FbDatabase. Run loads the lookups, the document and
 * its resolutions, fills the read-only text boxes with separate SQL queries, and then shows the
 * form as a modal dialog. Loaded rows are kept open with BeginEdit, so bound edits stay pending
 * until SaveData ends the edits, writes them through the table adapters and reopens them. Each
 * selection button writes an id into the current row of bs and then calls the matching Show method
 * to refresh the displayed text. OK, Apply and the close prompt all validate with CheckData before
 * saving, and Run reports through NeedCommit whether any save happened.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

using IXDARIA.Data;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Database;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
using IXDARIA.Core;
using IXDARIA.SysaVio.Docs.Card.Files;

namespace IXDARIA.SysaVio.Docs.Card
{
    public partial class fmCard : Form
    {
        /// <summary>
        /// Source of the connection and transaction for every adapter and query here. It must be
        /// set before Run, because LoadData uses it straight away.
        /// </summary>
        public FbDatabase Database;
        /// <summary>
        /// Key of the edited document. LoadData passes it through int.Parse, so its text must be an
        /// integer; it is also pasted into the file-count query and copied into answer resolutions.
        /// </summary>
        public object ID;
        /// <summary>
        /// Parameter bag shared with the module that opened the card. Year is read when numbering
        /// and answering, and SaveData and the template button write values back into it.
        /// </summary>
        public IModule BaseModule;

        /// <summary>
        /// Created in LoadData and reused by SaveData, so SaveData cannot run before LoadData.
        /// </summary>
        private dstCardTableAdapters.tbaD_DOCS tba;
        private dstCardTableAdapters.tbaD_DOCS_SOLUTIONS tbaSol;
        /// <summary>
        /// Set after every successful save. It makes FormClosing close without asking, and it
        /// becomes Run's return value.
        /// </summary>
        private bool NeedCommit;
        /// <summary>
        /// Set just before the answer module is launched; nothing in this class reads it.
        /// </summary>
        public bool WasAnswer = false;

        /// <summary>
        /// Set only by the Отмена button, so that FormClosing can close without offering to save.
        /// </summary>
        private bool CancelButtonPressed = false;

        public fmCard()
        {
            InitializeComponent();
            // Mono's combo cell shows its value as it is: the author's id is shown by his name from AUTH_USERS
            IXDARIA.Core.Forms.ControlsService.NameComboValues(dgvSol);
            // ToolStripManager.Renderer is a static setting, so this changes the look of every
            // tool strip that uses the manager, not only this form's.
            System.Windows.Forms.ToolStripManager.Renderer = new IXDARIA.Core.Controls.ixdariaOffice2007Renderer();
        }

        private Image SetIcon(Image icon)
        {
            // Works on a copy, so the source image is left unchanged.
            Bitmap bitmap = new Bitmap(icon);
            Color colorPoint = bitmap.GetPixel(0, 0);
            // The colour of the top-left pixel becomes transparent everywhere in the image. For
            // example, if pixel (0,0) is white, every white pixel turns transparent.
            bitmap.MakeTransparent(colorPoint);
            return bitmap;
        }

        private void LoadData()
        {
            // The lookup tables are filled first: the journal filters, ShowJournal and the
            // resolution grid's author column all read them.
            LoadBooks();
            // With the NotAllowChangeAuthor setting on, a non-administrator cannot change the
            // author, executor, deadline, resolutions or registration date.
            if (AppData.Settings.Docs.NotAllowChangeAuthor && (!IsAdministrator()))
            {
                btSelectAuthor.Enabled = false;
                btSelectExecutor.Enabled = false;
                dtpDeadLine.Enabled = false;
                btNewSol.Enabled = btEditSol.Enabled = btDelSol.Enabled = false;
                tbExecutor.Enabled = false;
                cbToExec.Enabled = false;
                dtpRegDate.Enabled = false;
            }

            tba = new IXDARIA.SysaVio.Docs.Card.dstCardTableAdapters.tbaD_DOCS();
            tba.Connection = Database.Connection;
            tba.Transaction = Database.Transaction;
            
            // Loads the single document by ID. BeginEdit keeps each row open, so later bound edits
            // collect as proposed values until SaveData calls EndEdit.
            tba.Fill(dst.D_DOCS, int.Parse(ID.ToString()));
            foreach (DataRow dtrow in dst.D_DOCS.Rows)
                dtrow.BeginEdit();

            
            tbaSol = new IXDARIA.SysaVio.Docs.Card.dstCardTableAdapters.tbaD_DOCS_SOLUTIONS();
            tbaSol.Connection = Database.Connection;
            tbaSol.Transaction = Database.Transaction;
            
            // Uses the same transaction as the document adapter, so both fills see the same data.
            tbaSol.Fill(dst.D_DOCS_SOLUTIONS, int.Parse(ID.ToString()));
            foreach (DataRow dtrow in dst.D_DOCS_SOLUTIONS.Rows)
                dtrow.BeginEdit();

            // These run after the fills, so the check boxes and ids they read already hold the
            // loaded values.
            SetToExecControls();
            SetCompleteControls();
            ShowCor();
            ShowBase();
            ShowExecutor();
            ShowAuthor();

            // Counts attached files through a separate connection built from the storage
            // connection string. Any failure is ignored, and the button then keeps its plain
            // caption.
            try
            {
                FbDatabase database = new FbDatabase(AppData.Settings.Database.Storage.GetConnectionString());
                database.Open();
                object o = database.ExecuteSQLScalar("select count(*) from DOCS_FILES where DOC_ID = " + ID.ToString());
                if ((o != null) && (o != DBNull.Value))
                {
                    int j = 0;
                    if (int.TryParse(o.ToString(), out j))
                    {
                        // For example, a count of 3 gives "Вложенные файлы (3)".
                        btAttached.Text = "Вложенные файлы (" + j.ToString() + ")";
                    }
                }
                database.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Subscribed only in fmCard_Load. It writes the chosen journal into the row and stores
        /// DBNull when nothing is selected.
        /// </summary>
        private void cboxJ_SelectedValueChanged(object sender, EventArgs e)
        {
            DataRowView drv = this.bs.Current as DataRowView;
            if (drv == null)
                return;
            object oj_id = cboxJ.SelectedValue;
            if (oj_id == null)
                oj_id = DBNull.Value;
            drv.Row["journal_id"] = oj_id;
        }

        /// <summary>
        /// Returns true when there is no current row, or when the named column holds null or
        /// DBNull. This is the shared test used before reading ids from the row.
        /// </summary>
        private bool BsCurrentDataIsNull(string rowName)
        {
            DataRowView drv = this.bs.Current as DataRowView;
            if (drv == null)
                return true;
            return ((drv.Row[rowName] == null) || (drv.Row[rowName] == DBNull.Value));
        }
        
        /// <summary>
        /// Puts the row's journal back into the two combo boxes. The category is the journal's
        /// parent_id in D_BOOK_JOURNALS; if the journal is not in that table, the category is set
        /// to null.
        /// </summary>
        private void ShowJournal()
        {
            if (this.BsCurrentDataIsNull("journal_id"))
            {
                cboxCat.Clear();
                cboxJ.Clear();
                return;
            }
           
            object main_cat_id = null;
            if (dst.D_BOOK_JOURNALS.Select("id = " + (bs.Current as DataRowView).Row["journal_id"].ToString()).Length != 0)
                main_cat_id = dst.D_BOOK_JOURNALS.Select("id = " + (bs.Current as DataRowView).Row["journal_id"].ToString())[0]["parent_id"];
            // The category is set first. Its change handler filters bsJ down to that category's
            // journals and clears cboxJ; only then can the journal itself be selected.
            cboxCat.SelectedValue = main_cat_id;
            cboxJ.SelectedValue = (bs.Current as DataRowView).Row["journal_id"];
           

        }

        private void ShowBase()
        {
            if (this.BsCurrentDataIsNull("base_id"))
            {
                tbBase.Clear();
                return;
            }
            
            // The coalesce calls drop any missing part. For example, number 15 with a date and no
            // title gives "№ 15 от <date>".
            tbBase.Text = Database.ExecuteSQLScalar("select coalesce('№ '||d.number,'')||coalesce(' от '||(select strdate from datetostring(d.reg_date)),'')||coalesce(' ('||d.title||')','') from d_docs d where d.id = " + (bs.Current as DataRowView).Row["base_id"].ToString()).ToString();
        }

        private void ShowExecutor()
        {
            if (this.BsCurrentDataIsNull("executor"))
            {
                tbExecutor.Clear();
                return;
            }

            // Shows auth_fio and falls back to auth_name when the full name is blank.
            tbExecutor.Text = Database.ExecuteSQLScalar("select auth_fio from auth_users where  auth_users_id = " + (bs.Current as DataRowView).Row["executor"].ToString()).ToString();
            if (tbExecutor.Text.Trim() == string.Empty)
                tbExecutor.Text = Database.ExecuteSQLScalar("select auth_name from auth_users where  auth_users_id = " + (bs.Current as DataRowView).Row["executor"].ToString()).ToString();
            
        }

        private void ShowAuthor()
        {
            if (this.BsCurrentDataIsNull("author"))
            {
                tslAuthor.Text = "Автор: Автор не указан";
                return;
            }

            // When auth_fio is empty, the trimmed label reads just "Автор:", and the check below
            // replaces it with a note that no name is recorded.
            tslAuthor.Text = "Автор: " + Database.ExecuteSQLScalar("select auth_fio from auth_users where  auth_users_id = " + (bs.Current as DataRowView).Row["author"].ToString()).ToString();
            if (tslAuthor.Text.Trim() == "Автор:")
                tslAuthor.Text = "Автор: Не указано ФИО пользователя";

        }


        private void ShowCor()
        {
            // Both the type flag and the id are needed. Without them the correspondent boxes keep
            // whatever they showed before.
            if (this.BsCurrentDataIsNull("cor_is_jur") || this.BsCurrentDataIsNull("cor_id"))
                return;

            object ios_jur = (bs.Current as DataRowView).Row["cor_is_jur"];
            object ocor_id = (bs.Current as DataRowView).Row["cor_id"];

            string sql = string.Empty;
            // "0" selects a person. The name is joined from surname, name and patronymic, and the
            // address comes from the registration row with archived = 0.
            if (ios_jur.ToString() == "0")
            {

                sql = "select coalesce(p.surname,'')||coalesce(' '||p.name,'')||coalesce(' '||p.patronymic,''), (select text from get_address_text(pr.address_id,1)), p.phone from  persons p " +
                                              " left join person_registration_view pr on (pr.person_id = p.id) " +
                                              " where pr.archived =0 and p.id = " + ocor_id.ToString();

            }
            // "1" selects an organisation, using its name, its fact_addr address and its phone.
            if (ios_jur.ToString() == "1")
            {

                sql = "select o.org_name, (select text from get_address_text(o.fact_addr,1)), o.phone from orgs_list o where o.org_id = " + ocor_id.ToString();
            }
           
            FbDataReader rd = Database.ExecuteSQL(sql);
            // If no row comes back, the three boxes keep their earlier text.
            if (rd.Read())
            {
                tbCor.Text = rd.GetString(0);
                tbCorAddress.Text = rd.GetString(1);
                tbCorPhone.Text = rd.GetString(2);
            }
            rd.Close();
        }

        private void LoadBooks()
        {
            // This local adapter hides the tba field, and it is disposed once the journals are
            // loaded.
            IXDARIA.SysaVio.Docs.Card.dstCardTableAdapters.tbaD_BOOK_JOURNALS tba = new IXDARIA.SysaVio.Docs.Card.dstCardTableAdapters.tbaD_BOOK_JOURNALS();
            tba.Connection = Database.Connection;
            tba.Transaction = Database.Transaction;
            tba.Fill(dst.D_BOOK_JOURNALS);
            tba.Dispose();

            IXDARIA.SysaVio.Docs.Card.dstCardTableAdapters.tbaAUTH_USERS tbaUsers = new IXDARIA.SysaVio.Docs.Card.dstCardTableAdapters.tbaAUTH_USERS();
            tbaUsers.Connection = Database.Connection;
            tbaUsers.Transaction = Database.Transaction;
            // AUTH_USERS feeds the grid's author combo column, which maps AUTH_USERS_ID to the
            // COALESCE display column.
            tbaUsers.Fill(dst.AUTH_USERS);
            tbaUsers.Dispose();
        }

        private void fmCard_Load(object sender, EventArgs e)
        {
            // Mono binds the combo boxes again when the form is first shown: the category box then
            // raises its change and clears the journal box. The journal is shown after that, here.
            ShowJournal();

            // This is subscribed only after ShowJournal, so the initial ShowJournal doesn't
            // write journal_id back into the row.
            cboxJ.SelectedValueChanged += new EventHandler(cboxJ_SelectedValueChanged);
        }

        public bool Run()
        {
            // The wait form covers only the loading step. The dialog itself is shown modally after
            // it closes.
            Core.Forms.WaitForm.Show("Загрузка карточки...");
            LoadData();
            Core.Forms.WaitForm.Close();
            ShowDialog();
            if (!NeedCommit)
                return false;
            // True means at least one save ran. Only Apply commits here; OK and the close prompt
            // leave the transaction open.
            return true;
        }

        private void SaveData()
        {
            // EndEdit turns the proposed values into current ones; without it the adapter would
            // not see pending edits.
            foreach (DataRow dtrow in dst.D_DOCS.Rows)
                dtrow.EndEdit();
            
            tba.Update(this.dst.D_DOCS);
            
            // The rows are reopened so that later edits stay pending again, matching the state
            // LoadData sets up.
            foreach (DataRow dtrow in dst.D_DOCS.Rows)
                dtrow.BeginEdit();
            
            foreach (DataRow dtrow in dst.D_DOCS_SOLUTIONS.Rows)
                dtrow.EndEdit();

            // Added, changed and deleted resolution rows are all written in Database.Transaction.
            // Nothing is committed here.
            tbaSol.Update(this.dst.D_DOCS_SOLUTIONS);

            foreach (DataRow dtrow in dst.D_DOCS_SOLUTIONS.Rows)
                dtrow.BeginEdit();
                       
            // The saved date and number are published for whoever holds BaseModule.
            BaseModule.Parameters["DocDate"] = dtpRegDate.Value;
            BaseModule.Parameters["DocNumber"] = tbNum.Text;
            
        }

        

        private void btOK_Click(object sender, EventArgs e)
        {
            // Moving focus off the edited control makes WinForms push that control's pending value
            // into the bound row before validation and saving.
            btSelectCor.Focus();
            if (!ShowCheckData())
                return;
            SaveData();
            NeedCommit = true;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// When a save has already happened, the form closes at once. When Отмена was pressed, it
        /// closes without saving. Otherwise the user is asked: Yes validates and saves (failed
        /// validation keeps the form open), No closes without saving, and Cancel keeps the form
        /// open.
        /// </summary>
        private void fmCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (NeedCommit)
                        return;
                    
            if (!CancelButtonPressed)
            {

                DialogResult dlg = MessageBox.Show("Сохранить изменения", "Закрытие документа", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (dlg == DialogResult.Yes)
                {
                    btSelectCor.Focus();
                    if (!ShowCheckData())
                    {
                        e.Cancel = true;
                        return;
                    }
                    SaveData();
                    NeedCommit = true;
                }
                if (dlg == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void tbTitle_TextChanged(object sender, EventArgs e)
        {
            // The window caption follows the document title as it is typed.
            this.Text = tbTitle.Text;
        }

        /// <summary>
        /// Filters the journal list down to the chosen category. The numbering handler is removed
        /// first, so clearing cboxJ here cannot generate a number.
        /// </summary>
        private void cboxCat_SelectedValueChanged(object sender, EventArgs e)
        {
            // Removing the handler before adding it keeps at most one subscription, however often
            // the category changes.
            cboxJ.SelectedValueChanged -= new EventHandler(cboxJ_SelectedValueChanged_1);
            if ((cboxCat.SelectedValue == null) || (cboxCat.SelectedValue == DBNull.Value))
            {
                // With no category, the filter keeps only journals whose parent_id is -1. On this
                // path the numbering handler is not attached again.
                bsJ.Filter = "parent_id = -1";
                cboxJ.Clear();
                return;
            }
            bsJ.Filter = "parent_id = " + cboxCat.SelectedValue.ToString();
            cboxJ.Clear();
            cboxJ.SelectedValueChanged += new EventHandler(cboxJ_SelectedValueChanged_1);
        }

        /// <summary>
        /// Unchecking К исполнению clears the executor, deadline and completion flag in the row and
        /// blanks the executor box. DataTable column lookup ignores case, so "Executor" finds the
        /// executor column.
        /// </summary>
        private void cbToExec_CheckedChanged(object sender, EventArgs e)
        {
            SetToExecControls();
            DataRowView drv = this.bs.Current as DataRowView;
            if (drv == null)
                return;
            if (!cbToExec.Checked)
            {
                this.dtpDeadLine.Value = null;
                drv.Row["Executor"] = DBNull.Value;
                drv.Row["deadline"] = DBNull.Value;
                drv.Row["complete"] = DBNull.Value;
                ShowExecutor();
            }
        }

        private void SetToExecControls()
        {
            // Execution controls stay usable when the NotAllowChangeAuthor setting is off, or when
            // the box is checked and the user is an administrator.
            if ((cbToExec.Checked && IsAdministrator()) || (!AppData.Settings.Docs.NotAllowChangeAuthor))
            {
                dtpDeadLine.Enabled = true;
                btSelectExecutor.Enabled = true;
                cbComplete.Enabled = true;
                return;
            }
            btSelectExecutor.Enabled = false;
            // Unchecking cbComplete when it was checked raises cbComplete_CheckedChanged, which
            // also clears complete_date in the row.
            cbComplete.Checked = false;

        }

        private void SetCompleteControls()
        {
            if (cbComplete.Checked)
            {
                dtpCompleteDate.Enabled = true;

                return;
            }
            dtpCompleteDate.Enabled = false;
        }

        /// <summary>
        /// Unchecking Исполнено empties the date picker and sets complete_date to DBNull.
        /// </summary>
        private void cbComplete_CheckedChanged(object sender, EventArgs e)
        {
            SetCompleteControls();
            if (!cbComplete.Checked)
            {
                this.dtpCompleteDate.Value = null;
                DataRowView drv = this.bs.Current as DataRowView;
                if (drv == null)
                    return;
                drv.Row["complete_date"] = DBNull.Value;
            }
        }

        private void btSelectBase_Click(object sender, EventArgs e)
        {
            // NeedLoadAll is set only here; the correspondent menu item opens the same form
            // without it.
            fmSelectDocument fm = new fmSelectDocument();
            fm.Database = Database;
            fm.NeedLoadAll = true;
            if (fm.Run())
            {
                DataRowView drv = this.bs.Current as DataRowView;
                if (drv != null)
                {
                    // An empty DocID from the selector is stored as DBNull.
                    if (fm.DocID != string.Empty)
                        drv.Row["base_id"] = fm.DocID;
                    else
                        drv.Row["base_id"] = DBNull.Value;
                }
                ShowBase();
            }
        }

        /// <summary>
        /// Passes the current document and its correspondent to the selector. The document picked
        /// there opens read-only (EditFlag.View) through the module registry.
        /// </summary>
        private void другиеДокументыВыбранногоКорреспондентаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmSelectDocument fm = new fmSelectDocument();
            fm.Database = Database;
            DataRowView drv = this.bs.Current as DataRowView;
            if (drv != null)
            {
                fm.DocID = drv.Row["id"].ToString();
                fm.CorID = drv.Row["cor_id"];
                fm.CorIsJur = drv.Row["cor_is_jur"];
            }
            if (fm.Run())
                if (fm.DocID != string.Empty)
                    SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs.Card").Run(fm.DocID, EditFlag.View);
        }

        private void btAdditCor_Click(object sender, EventArgs e)
        {
            if (this.BsCurrentDataIsNull("cor_id"))
            {
                MessageBox.Show("Невозможно отобразить дополнительные данные по корреспонденту - корреспондент не выбран!");
                return;
            }

            // The mouse position is converted to the button's own coordinates, so the menu opens
            // at the pointer.
            cmsAddit.Show(btAdditCor, btAdditCor.PointToClient(MousePosition));
        }

        private void btSelectExecutor_Click(object sender, EventArgs e)
        {
            // An empty UserID clears the executor. The box is refreshed only when the selector
            // returns true.
            fmSelectUser fm = new fmSelectUser();
            fm.Database = Database;
            if (fm.Run())
            {
                DataRowView drv = this.bs.Current as DataRowView;
                if (drv != null)
                {
                    if (fm.UserID != string.Empty)
                        drv.Row["executor"] = fm.UserID;
                    else
                        drv.Row["executor"] = DBNull.Value;
                }
                ShowExecutor();
            }
        }

        private void btSelectAuthor_Click(object sender, EventArgs e)
        {
            // Same pattern as the executor button, but it writes author and refreshes the tool
            // strip label.
            fmSelectUser fm = new fmSelectUser();
            fm.Database = Database;
            if (fm.Run())
            {
                DataRowView drv = this.bs.Current as DataRowView;
                if (drv != null)
                {
                    if (fm.UserID != string.Empty)
                        drv.Row["author"] = fm.UserID;
                    else
                        drv.Row["author"] = DBNull.Value;
                }
                ShowAuthor();
            }
            
        }

        private void btSelectCor_Click(object sender, EventArgs e)
        {
            // Runs the registered correspondent list in selection mode. The result comes back
            // through the module's DialogResult, ID and IsJur parameters, and the cast requires
            // DialogResult to hold that enum.
            IModule Module = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurList");
            Module.Database = Database;
            Module.Parameters["SelectMode"] = true;
            Module.Run();
            if ((DialogResult)Module.Parameters["DialogResult"] == DialogResult.OK)
            {
                DataRowView drv = this.bs.Current as DataRowView;
                if (drv != null)
                {
                    drv.Row["cor_id"] = Module.Parameters["ID"];
                    drv.Row["cor_is_jur"] = Module.Parameters["IsJur"];
                }
                ShowCor();
            }
        }

        /// <summary>
        /// Gathers every failure into one message, one " - ...;" line each, and returns an empty
        /// string when the card is valid. For example, an empty title and no journal give two
        /// lines. The deadline and executor are checked only for documents marked К исполнению.
        /// </summary>
        private string CheckData()
        {
            string errmsg = string.Empty;
            if (tbTitle.Text.Trim() == string.Empty)
                errmsg += " - Не указан тема документа;\r\n";
            if (tbNum.Text.Trim() == string.Empty)
                errmsg += " - Не указан номер документа;\r\n";
            if ((dtpRegDate.Value == null) || (dtpRegDate.Value == DBNull.Value))
                errmsg += " - Не указана дата регистрации документа;\r\n";
            if (this.BsCurrentDataIsNull("author"))
                errmsg += " - Не указан автор документа;\r\n";
            if ((cboxJ.SelectedValue == null) || (cboxJ.SelectedValue == DBNull.Value))
                errmsg += " - Не указан журнал;\r\n";
            if (cbToExec.Checked)
            {
                if ((dtpDeadLine.Value == null) || (dtpDeadLine.Value == DBNull.Value))
                    errmsg += " - Не указан срок исполнения документа;\r\n";
                if (this.BsCurrentDataIsNull("executor"))
                    errmsg += " - Не указан исполнитель;\r\n";
            }
            if (cbComplete.Checked)
            {
                // The completion date is required only when Исполнено is checked.
                if ((dtpCompleteDate.Value == null) | (dtpCompleteDate.Value == DBNull.Value))
                    errmsg += " - Не указана дата исполнения документа;\r\n"; 
            }

            return errmsg;
        }
        
        private bool ShowCheckData()
        {
            // Shows the whole list in a single error box and reports whether saving may go ahead.
            string errmsg = CheckData();
            if (errmsg != string.Empty)
            {
                MessageBox.Show(errmsg, "Сохранение документа", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private void карточкаДокументаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves without running CheckData. CommitRetaining commits the pending changes while
            // keeping the Firebird transaction open for further work in this form.
            SaveData();
            Database.CommitRetaining();
            using (IReport Report = ReportManager.Instance.CreateReport("Документооборот.Карточка документа", ""))
            {
                DataRowView drv = this.bs.Current as DataRowView;
                // The report is still disposed by the using block when there is no current row.
                if (drv == null)
                    return;
                Report.Parameters["doc_id"] = drv.Row["id"];
                Report.Run();
            }
        }

        /// <summary>
        /// Saves the journal, correspondent and base document as a named template. The name is
        /// checked by f_CheckData inside the input dialog.
        /// </summary>
        private void btSaveAsTemplate_Click(object sender, EventArgs e)
        {
            IXDARIA.Core.Forms.fmInputValue fm = new IXDARIA.Core.Forms.fmInputValue("Имя шаблона");
            fm.CheckData += new MessageHandler(f_CheckData);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                // gen_id draws the new key from the generator inside the insert, and only the
                // title is passed as a parameter.
                string sql = "insert into d_docs_templates (id, title, journal_id, cor_id, cor_is_jur, base_id) values (gen_id(GEN_D_DOCS_TEMPLATES_ID,1),";
                sql += "@title,";
                if ((cboxJ.SelectedValue != null) && (cboxJ.SelectedValue != DBNull.Value))
                    sql += cboxJ.SelectedValue.ToString() + ",";
                else
                    sql += "null,";
                // The type flag is written only together with the correspondent id, so a template
                // never holds one without the other.
                if (!this.BsCurrentDataIsNull("cor_id"))
                {
                    sql += (bs.Current as DataRowView).Row["cor_id"].ToString() + ",";
                    sql += (bs.Current as DataRowView).Row["cor_is_jur"].ToString() + ",";
                }
                else
                    sql += "null, null,";
                if (!this.BsCurrentDataIsNull("base_id"))
                    sql += (bs.Current as DataRowView).Row["base_id"].ToString()+ ")";
                else
                    sql += "null)";

                FbCommand cmd = new FbCommand(sql, Database.Connection, Database.Transaction);
                cmd.Parameters.AddWithValue("@title", fm.Value);
                // Runs in Database.Transaction, so the template is committed only when that
                // transaction is.
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                MessageBox.Show("Шаблон успешно сохранен!");
                BaseModule.Parameters["TemplateCreated"] = true;
            }
            fm.Dispose();
        }

        private string f_CheckData(string message)
        {
            // A name made only of spaces is rejected in the same way as an empty one.
            if (message.Trim() == string.Empty)
                return "Название шаблона не может быть пустым!";
            return string.Empty;
        }

        private void btDelSol_Click(object sender, EventArgs e)
        {
            // With no resolutions there is nothing to remove, so the question is not asked.
            if (bsSol.Count == 0)
                return;

            // RemoveCurrent deletes through the view. Loaded rows are marked Deleted, so
            // tbaSol.Update removes them on the next save, while rows added in this session simply
            // disappear.
            if (MessageBox.Show("Удалить резолюцию?", "Удаление резолюций", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                bsSol.RemoveCurrent();
        }

        private void btNewSol_Click(object sender, EventArgs e)
        {
            // New resolutions start with the current user as author and today's date.
            fmSolEdit fm = new fmSolEdit();
            fm.Author = IXDARIA.Data.AppData.Service.UserID;
            fm.dtpDate.Value = DateTime.Now.Date;
            fm.Database = Database;
            if (fm.Run())
            {
                DataRow dtr = dst.D_DOCS_SOLUTIONS.Rows.Add();
                // The key is taken from the generator at once. The row reaches the database only
                // on the next SaveData.
                dtr["id"] = Database.GenID("GEN_D_DOCS_SOLUTIONS_ID");
                dtr["sol_date"] = fm.dtpDate.Value;
                dtr["author"] = fm.Author;
                dtr["title"] = fm.tbSol.Text;
                // This assumes a current document row, which LoadData provides.
                dtr["doc_id"] = (this.bs.Current as DataRowView).Row["id"];
            }

            fm.Dispose();
        }

        private void btEditSol_Click(object sender, EventArgs e)
        {
            DataRowView drv = this.bsSol.Current as DataRowView;
            if (drv == null)
                return;
            DataRow dtr = drv.Row;
            fmSolEdit fm = new fmSolEdit();
            // The dialog starts from the row's values, and the row changes only when the dialog
            // returns true.
            fm.Author = dtr["author"];
            fm.dtpDate.Value = dtr["sol_date"];
            fm.tbSol.Text = dtr["title"].ToString();
            fm.Database = Database;
            if (fm.Run())
            {
                dtr["sol_date"] = fm.dtpDate.Value;
                dtr["author"] = fm.Author;
                dtr["title"] = fm.tbSol.Text;
            }

            fm.Dispose();
        }

        private void dgvSol_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double click on any cell edits the current resolution, the same as the pencil
            // button.
            btEditSol_Click(this, EventArgs.Empty);
        }

        private void btAsnwer_Click(object sender, EventArgs e)
        {
            
           // If the document is not yet complete, the user may first mark it complete with today's
           // date, in both the controls and the row.
           if ((!cbComplete.Checked)&&(MessageBox.Show("Пометить документ как исполненный?","Пометка документа как исправленного" , MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes))
           {
               cbComplete.Checked = true;
               dtpCompleteDate.Value = DateTime.Now.Date;
               (this.bs.Current as DataRowView).Row["complete"] = 1;
               (this.bs.Current as DataRowView).Row["complete_date"] = DateTime.Now.Date;
           }
           
                // Opens the card module in Add mode, with this document as AnswerID and the same
                // Year.
                IModule Module = SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs.Card");
                Module.Parameters["Year"] = BaseModule.Parameters["Year"];
                DataRowView drv = this.bs.Current as DataRowView;
                if (drv == null)
                    return;
               
                Module.Parameters["AnswerID"] = drv.Row["id"];
                WasAnswer = true;

                Module.Run(null,EditFlag.Add);

                // Only for documents marked К исполнению, and only when the answer module returned
                // an ID. The completion date is set to the answer's date, and a resolution records
                // the answer.
                if ((this.cbToExec.Checked)&&(Module.Parameters["ID"]!=null))
                {
                    cbComplete.Checked = true;
                    drv.Row["complete"] = 1;
              
                    dtpCompleteDate.Value = Module.Parameters["DocDate"];
                    drv.Row["complete_date"] = Module.Parameters["DocDate"];

                    DataRow dtr = dst.D_DOCS_SOLUTIONS.Rows.Add();
                    // Firebird treats unquoted generator names case-insensitively, so this matches
                    // GEN_D_DOCS_SOLUTIONS_ID.
                    dtr["id"] = Database.GenID("gen_d_docs_solutions_id");
                    
                    dtr["doc_id"] = this.ID;
                    dtr["sol_date"] = Module.Parameters["DocDate"];
                    // For example, answer number 12 gives "Создан ответ. Документ №12 от "
                    // followed by the short date. The cast requires DocDate to be a DateTime.
                    string solText = "Создан ответ. Документ №" + Module.Parameters["DocNumber"].ToString() + " от " + ((DateTime)Module.Parameters["DocDate"]).ToShortDateString();
                    dtr["title"] = solText;
                    dtr["author"] = (this.bs.Current as DataRowView).Row["author"];
                    // Repaints the grid so the new resolution row shows.
                    dgvSol.Refresh();
                    dgvSol.Update();
                }
        }

        private void btAttached_Click(object sender, EventArgs e)
        {
            DataRowView drv = this.bs.Current as DataRowView;
            if (drv == null)
                return;
            IXDARIA.SysaVio.Docs.Card.Files.fmFileList fm = new IXDARIA.SysaVio.Docs.Card.Files.fmFileList();
            // The file list receives the document id, and the dialog is disposed once it returns.
            fm.Run(drv.Row["id"]);
            fm.Dispose();
        }

        /// <summary>
        /// Numbers a document automatically the first time a journal is chosen. It acts only when
        /// the number box is empty, the row's number is DBNull and a real journal is selected.
        /// </summary>
        private void cboxJ_SelectedValueChanged_1(object sender, EventArgs e)
        {
            if (this.bs.Current == null)
                return;
            if (this.cboxJ.SelectedValue == null)
                return;
            if ((tbNum.Text == string.Empty) && (cboxJ.SelectedValue != DBNull.Value) && 
                (bs.Current!=null)&&((bs.Current as DataRowView).Row["number"]==DBNull.Value))
            {
                (bs.Current as DataRowView).Row["number"] = GenerateNewNumber(cboxJ.SelectedValue.ToString(), BaseModule.Parameters["Year"].ToString());
                tbNum.Text = (bs.Current as DataRowView).Row["number"].ToString();
            }
        }

        /// <summary>
        /// Builds the next number as prefix + (largest numeric middle + 1) + postfix, counting only
        /// documents in the same journal and year. For example, with prefix "A-" and postfix "/B",
        /// the number "A-41/B" (length 6) gives the substring from 3 for 6-2-2 = 2 characters,
        /// which is "41", so the result is "A-42/B".
        /// </summary>
        private string GenerateNewNumber(string cat_id, string year)
        {
            FbCommand cmd = new FbCommand("select num_prefix, num_postfix from D_BOOK_JOURNALS where id = " + cat_id, Database.Connection, Database.Transaction);
            FbDataReader rdr = cmd.ExecuteReader();
            int num_p_length = 0, num_pp_length = 0; string num_p = "", num_pp = "";
            // Without a journal row, the prefix and postfix stay empty and their lengths stay 0.
            if (rdr.Read())
            {
                num_p = rdr.GetString(0);
                num_pp = rdr.GetString(1);
                num_p_length = rdr.GetString(0).Length;
                num_pp_length = rdr.GetString(1).Length;
            }
            rdr.Close();
            
            string sql =
                "select\r\n" +
                "  max((select num from strnum_to_int(substring(g.number from " +
                  (num_p_length + 1).ToString() +
                  " for (strlen(g.number)-" + num_pp_length.ToString() + "-" + num_p_length.ToString() + ")))))\r\n " +
                " from\r\n" +
                "  d_docs g where g.journal_id = " + cat_id +
                " and extract(year from g.reg_date) = " + year +
                " and strlen(g.number) > " + (num_p_length + num_pp_length).ToString();

            cmd.CommandText = sql;
            object o = cmd.ExecuteScalar();
            // With no earlier numbers the maximum is null, it is treated as 0, and the first
            // number is prefix + "1" + postfix.
            if ((o == null) || (o == DBNull.Value))
                o = 0;
            return num_p + (int.Parse(o.ToString())+1) + num_pp;
                
        }

        private void дополнительноОКорреспондентеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.BsCurrentDataIsNull("cor_id"))
                return;
            Core.Forms.fmHTMLViewer fmv = new IXDARIA.Core.Forms.fmHTMLViewer();
            Core.Forms.HTMLTextCreator HTMLCreator = new IXDARIA.Core.Forms.HTMLTextCreator();
            // Type "0" uses the person info procedure; any other value uses the organisation one.
            if ((bs.Current as DataRowView).Row["cor_is_jur"].ToString() == "0")
            {
                fmv.Run(HTMLCreator.GetHTML(Database.ExecuteSQLScalar("select text from d_cor_phis_info(" + (bs.Current as DataRowView).Row["cor_id"].ToString() + ")").ToString()));
            }
            else
            {
                fmv.Run(HTMLCreator.GetHTML(Database.ExecuteSQLScalar("select text from d_cor_jur_info(" + (bs.Current as DataRowView).Row["cor_id"].ToString() + ")").ToString()));
            }
            
            fmv.Dispose();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // The flag makes FormClosing skip the save question.
            CancelButtonPressed = true;
            Close();
        }

        public bool IsAdministrator()
        {
            // Administrator here means a row with right_id 1 for the current user in
            // auth_users_access. The query runs on every call.
            string sql = string.Format("select right_id from auth_users_access " +
                                         "where auth_users_id = {0} and right_id = 1", AppData.Settings.Database.UserID);
            object obj = Database.ExecuteSQLScalar(sql);
            if ((obj == DBNull.Value) || (obj == null))
                return false;
            return true;
        }

        private void bApply_Click(object sender, EventArgs e)
        {
            btSelectCor.Focus();
            if (!ShowCheckData())
                return;
            SaveData();
            // Unlike OK, Apply commits at once and leaves the form open. NeedCommit keeps a later
            // close from asking again and makes Run return true.
            Database.Commit();
            NeedCommit = true;
        }
    }
}
