/*
 * Runs the main document list window. LoadData opens one Firebird connection, which every loader
 * below reuses. It then fills the category/journal tree, the year list, the two template menus and
 * the D_LIST_DOCS table behind the grid. The tree node, the type combo and the "all documents"
 * checkbox narrow the rows only through the binding source's Filter. Create, edit and delete hand
 * each document to the Card module, then read its output parameters to decide whether to refresh
 * one row, reload the templates or reload everything. Icons are stored in each row's "im" field by
 * SetImage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.Data.Search;
using IXDARIA.Core.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.ComponentModel;

namespace IXDARIA.SysaVio.Docs.Main
{
    public partial class fmMain : ModuleForm
    {
        /// <summary>
        /// Builds the layout, then adds the help commands to the main menu through MenuService.
        /// </summary>
        public fmMain()
            : base()
        {
            InitializeComponent();
            // ToolStripManager.Renderer is static, so this renderer applies to every tool strip in
            // the application, not only this form's.
            ToolStripManager.Renderer = new IXDARIA.Core.Controls.ixdariaOffice2007Renderer();

            // WorkingMenu must point at menuStrip1 before AddMenuItem is called, and menuStrip1
            // exists only after InitializeComponent.
            MenuService.WorkingMenu = menuStrip1;
            MenuService.AddMenuItem(SystemManager.Instance.GetModuleCommand("Справка.Справка по программе RTF", Module));
            MenuService.AddMenuItem(SystemManager.Instance.GetSeparator("Справка"));
            MenuService.AddMenuItem(SystemManager.Instance.GetModuleCommand("Справка.Удаленный помощник", Module));
            MenuService.AddMenuItem(SystemManager.Instance.GetSeparator("Справка"));
            MenuService.AddMenuItem(SystemManager.Instance.GetModuleCommand("Справка.О программе", Module));
        }

        /// <summary>
        /// Thumbnail set built by SetImages(null); SetImage reads it, so SetImages(id) works only
        /// after a full SetImages() has run.
        /// </summary>
        WorkWithThumbnails image;
        /// <summary>
        /// Created and opened in LoadData; every loader and handler below depends on it, so
        /// LoadData must run before the form is used.
        /// </summary>
        IXDARIA.Core.Database.FbDatabase Database;
        ListSortDirection newColumnDirection = ListSortDirection.Descending;

        #region События формы

        /// <summary>
        /// Startup sequence, and the order matters. LoadYear must select a year before
        /// LoadDocsList, because LoadDocsList parses cboxYear.Text as an int.
        /// </summary>
        public void LoadData()
        {
            Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            Database.Open();

            // The AfterSelect handler is attached after LoadTree. Setting SelectedNode to the
            // first node therefore fires SetFilter once. cboxType gets its index before its
            // handler is attached, so that assignment does not filter a second time.
            LoadTree();
            LoadYear();
            LoadTemplates();
            LoadDocsList();

            // задаем события листа
            tv.AfterSelect += tv_AfterSelect;

            // выбираем ноду списка
            if (tv.Nodes.Count > 0)
                tv.SelectedNode = tv.Nodes[0];

            //  Выбираем весь список
            cboxType.SelectedIndex = 0;

            // Задаем событие для компонента
            cboxType.SelectedIndexChanged += new EventHandler(cboxType_SelectedIndexChanged);

            // Загружаем иконки
            SetImages();

            // Если нельзя менять дишки и я - не админ, то запрещаем
            if (AppData.Settings.Docs.NotAllowChangeAuthor && !IsAdministrator())
            {
                // When author changes are forbidden for non-administrators, the create dropdown,
                // Edit and Delete are disabled. The context menu items stay enabled.
                toolStripSplitButton1.Enabled = false;
                btEdit.Enabled = btDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Returns a copy of the image with the colour of its top-left pixel made transparent.
        /// </summary>
        private System.Drawing.Image SetIcon(System.Drawing.Image icon)
        {
            System.Drawing.Bitmap b = new System.Drawing.Bitmap(icon);
            System.Drawing.Color c = b.GetPixel(0, 0);
            b.MakeTransparent(c);
            return b;
        }

        #endregion

        #region Свои функции

        /// <summary>
        /// With no id, rebuilds the thumbnail set and restamps every row in D_LIST_DOCS. With an
        /// id, restamps only the row whose id matches, and does nothing if no row matches.
        /// </summary>
        private void SetImages(object doc_id = null)
        {
            // ImageConverter turns each resource image into a byte array, the form
            // WorkWithThumbnails is built from.
            System.Drawing.ImageConverter c = new System.Drawing.ImageConverter();
            if (doc_id == null)
            {
                image = new WorkWithThumbnails(
                    (byte[])c.ConvertTo(resDgv.status_complete, typeof(byte[])),
                    (byte[])c.ConvertTo(resDgv.status_canceled, typeof(byte[])),
                    (byte[])c.ConvertTo(resDgv.warning, typeof(byte[])),
                    (byte[])c.ConvertTo(resDgv.empty, typeof(byte[])));

                // The rows are copied to an array first, so writing "im" inside SetImage does not
                // change the collection being walked.
                var a = dst.D_LIST_DOCS.Rows.Cast<System.Data.DataRow>().ToArray();
                for (int i = 0; i < a.Count(); i++)
                    SetImage(a[i]);
            }
            else
            {
                // The id is concatenated straight into the DataTable filter expression, so it must
                // be a plain numeric key.
                if (dst.D_LIST_DOCS.Select("id = " + doc_id.ToString()).Length != 0)
                    SetImage(dst.D_LIST_DOCS.Select("id = " + doc_id.ToString())[0]);
            }
        }

        /// <summary>
        /// Chooses the icon. A filled complete_date gives the complete icon. Otherwise a deadline
        /// in the past gives the cancelled icon. A deadline whose whole-day distance is 1 to 3
        /// gives the warning icon. Example: a deadline 2.5 days ahead gives TimeSpan.Days = 2, so
        /// warning. A deadline 0.5 days ahead gives Days = 0, so neither status icon is set. A past
        /// deadline has negative Days, so it never gets the warning.
        /// </summary>
        private void SetImage(System.Data.DataRow r)
        {
            if (r["complete_date"] != null && r["complete_date"] != DBNull.Value)
                r["im"] = image.status_complete;
            else
                if (r["deadline"] != null && r["deadline"] != DBNull.Value)
                {
                    // задерживающий
                    if (((DateTime)r["deadline"]) < DateTime.Now)
                        r["im"] = image.status_canceled;
                    // Например, осталось меньше 4 дней 
                    if ((((DateTime)r["deadline"]) - DateTime.Now).Days < 4)
                        if ((((DateTime)r["deadline"]) - DateTime.Now).Days > 0)
                            r["im"] = image.warning;
                }

            // Fallback to the empty icon: this tests "im" by name and field 11 by position.
            if (r["im"] == null || r[11] == DBNull.Value)
                r["im"] = image.empty;
        }

        /// <summary>
        /// Fills the year combo with the distinct registration years, newest first. If the table is
        /// empty it adds the current year. It then selects the first entry, so a previously chosen
        /// year is lost unless the caller restores it, as UpdateRow does.
        /// </summary>
        private void LoadYear()
        {
            // Every call opens its own transaction and commits it at the end; LoadYear is not safe
            // to call while another transaction on Database is open.
            Database.BeginTransaction();
            // Заполняем годы
            cboxYear.Items.Clear();
            var year = Database.ExecuteSQL(@"select distinct extract (year from d.reg_date) from d_docs d order by extract (year from d.reg_date) DESC");
            while (year.Read())
                cboxYear.Items.Add(year.GetString(0));
            year.Close(); year.Dispose();

            if (cboxYear.Items.Count == 0)
                cboxYear.Items.Add(DateTime.Now.Year.ToString());

            // выбираем последний год
            cboxYear.Text = cboxYear.Items[0].ToString();
            Database.Commit();
        }

        /// <summary>
        /// Reloads the list for the selected year. The rows are new, so every icon is stamped
        /// again.
        /// </summary>
        private void btLoadByY_Click(object sender, EventArgs e)
        {
            WaitForm.Show("Применение фильтров...");
            LoadDocsList();
            SetImages();
            WaitForm.Close();
        }

        /// <summary>
        /// Rebuilds the tree with two levels. Root entries are categories (parent_id null) and
        /// their children are journals; each node's Name holds the row id. The first node, "(Весь
        /// список)", is named "null", which SetFilter treats as no tree filter.
        /// </summary>
        private void LoadTree()
        {
            Database.BeginTransaction();

            tv.Nodes.Clear();
            tv.Nodes.Add("(Весь список)").Name = "null";

            // The category reader stays open while a journal reader runs for each category, all in
            // the same transaction.
            FirebirdSql.Data.FirebirdClient.FbDataReader cats = new FirebirdSql.Data.FirebirdClient.FbCommand(
                "select id, title from d_book_journals where parent_id is null order by title",
                Database.Connection, Database.Transaction).ExecuteReader();
            while (cats.Read())
            {
                TreeNode nt = tv.Nodes.Add(cats.GetString(1));
                nt.Name = cats.GetString(0);

                FirebirdSql.Data.FirebirdClient.FbCommand journalsCommand = new FirebirdSql.Data.FirebirdClient.FbCommand(
                    "select id, title from d_book_journals where parent_id = @parent_id order by title ",
                    Database.Connection, Database.Transaction);
                // The parent id is passed as a typed parameter rather than concatenated into the
                // SQL.
                journalsCommand.Parameters.AddWithValue("@parent_id", cats.GetValue(0));
                FirebirdSql.Data.FirebirdClient.FbDataReader journals = journalsCommand.ExecuteReader();

                while (journals.Read())
                    nt.Nodes.Add(journals.GetString(1)).Name = journals.GetString(0);

                journals.Close();
            }
            cats.Close();
            tv.ExpandAll();

            Database.Commit();
        }

        /// <summary>
        /// Rebuilds the template entries in both the toolbar dropdown and the grid context menu.
        /// Both menus keep their first two designer items, the catalogue entry and the separator,
        /// and are trimmed in lockstep.
        /// </summary>
        private void LoadTemplates()
        {
            Database.BeginTransaction();
            // Removal is always at index 2; both menus are assumed to hold the same count. That
            // holds because they are filled together below.
            while (btTemplates.DropDownItems.Count > 2)
            {
                btTemplates.DropDownItems.RemoveAt(2);
                tsTemplate.DropDownItems.RemoveAt(2);
            }

            var tmpl = Database.ExecuteSQL(@"select id, title from d_docs_templates order by title");
            while (tmpl.Read())
            {
                // The template id goes into Name; i_Click later passes it to CreateOnTemplate.
                var z = btTemplates.DropDownItems.Add(tmpl.GetString(1));
                z.Name = tmpl.GetString(0);
                z.Image = IXDARIA.SysaVio.Docs.Properties.Resources.document_properties;
                z.Click += new EventHandler(i_Click);

                z = tsTemplate.DropDownItems.Add(tmpl.GetString(1));
                z.Name = tmpl.GetString(0);
                z.Image = IXDARIA.SysaVio.Docs.Properties.Resources.document_certificate;
                z.Click += new EventHandler(i_Click);
            }
            tmpl.Close();
            Database.Commit();

            // With no templates, a placeholder without a click handler is added at index 2, so the
            // next reload removes it.
            if (btTemplates.DropDownItems.Count == 2)
            {
                btTemplates.DropDownItems.Add("(Нет доступных шаблонов)");
                tsTemplate.DropDownItems.Add("(Нет доступных шаблонов)");
            }
        }

        // проверяем на создание документа по шаблону
        void i_Click(object sender, EventArgs e)
        {
            // The sender is either menu's item. Both carry the template id in Name.
            ToolStripItem mi = (ToolStripItem)sender;
            CreateOnTemplate(mi.Name);
        }

        /// <summary>
        /// Смена пользователя
        /// </summary>
        private void сменаПользователяToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is set before Close, so it is already set when the form finishes closing.
            AppData.Service.IsUserChanging = true;
            this.Close();
        }

        /// <summary>
        /// Переходим в другой модуль
        /// </summary>
        private void изменитьМодульToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppData.Service.IsModuleChanging = true;
            this.Close();
        }

        /// <summary>
        /// Выходим
        /// </summary>
        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this form.
            Application.Exit();
        }

        /// <summary>
        /// Открываем для справочника категорий и журналов
        /// </summary>
        private void категорииИЖурналыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The catalogue module runs first; the tree is then rebuilt to show any category or
            // journal changes.
            SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs.Books.CatJournal").Run();
            LoadTree();
        }

        /// <summary>
        /// Открываем для справочника шаблонов
        /// </summary>
        private void шаблоныДокументовToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern for templates: after the catalogue module returns, both template menus
            // are rebuilt.
            SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs.Books.Templates").Run();
            LoadTemplates();
        }

        /// <summary>
        /// Настройки
        /// </summary>
        private void настройкиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the settings dialog, passing "Docs" as TreePostfix.
            var m = SystemManager.Instance.GetModule("IXDARIA.Admin");
            m.Parameters["TreePostfix"] = "Docs";
            m.Run("DIALOG");
        }

        #region Создание

        /// <summary>
        /// создание документа по шаблону
        /// </summary>
        private void CreateOnTemplate(string id)
        {
            // Runs the card with EditFlag.Empty and the template id. Afterwards it reads the
            // output parameters: TemplateCreated reloads the template menus, and a returned id
            // adds that document as a new grid row.
            var m = SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs.Card");
            m.Parameters["TemplateID"] = id;
            m.Parameters["Year"] = cboxYear.Text;
            m.Run(null, EditFlag.Empty);
            // Если была создана новая категория (или иная ситуация), обновляемся
            if (m.Parameters["TemplateCreated"] != null)
                LoadTemplates();

            // Если выбрали запись
            if (m.Parameters["id"] != null)
                UpdateRow(m.Parameters["id"], EditFlag.Empty);
        }

        /// <summary>
        /// Same flow as CreateOnTemplate without a template. A journal is preset only when the
        /// selected node has a parent, meaning it is a journal and not a category or the root.
        /// </summary>
        private void CreateNew()
        {
            var m = SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs.Card");
            if (tv.SelectedNode != null && tv.SelectedNode.Parent != null)
                m.Parameters["JournalID"] = tv.SelectedNode.Name;
            m.Parameters["Year"] = cboxYear.Text;
            m.Run(null, EditFlag.Empty);
            // Если была создана новая категория (или иная ситуация), обновляемся
            if (m.Parameters["TemplateCreated"] != null)
                LoadTemplates();

            // Если выбрали запись
            if (m.Parameters["id"] != null)
                UpdateRow(m.Parameters["id"], EditFlag.Empty);
        }

        /// <summary>
        /// Новый документ
        /// </summary>
        private void новыйДокументToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateNew();
        }

        /// <summary>
        /// Refills D_LIST_DOCS for the chosen year. Administrators, and everyone when author
        /// changes are allowed, pass 0 as the user argument; others pass their own UserID.
        /// </summary>
        private void LoadDocsList()
        {
            Database.BeginTransaction();
            dstMainTableAdapters.tbaD_LIST_DOCS a = new dstMainTableAdapters.tbaD_LIST_DOCS();
            a.Connection = Database.Connection;
            a.Transaction = Database.Transaction;
            int year = int.Parse(cboxYear.Text);
            int userId = AppData.Settings.Database.UserID;
            // если администратор, то покажем ему все документы
            if (IsAdministrator() || !AppData.Settings.Docs.NotAllowChangeAuthor)
                a.Fill(dst.D_LIST_DOCS, year, 0);
            else
                a.Fill(dst.D_LIST_DOCS, year, userId);

            // The adapter is created per call and bound to the shared connection and the
            // transaction just opened.
            a.Dispose();
            dgv.DataSource = bs;
            dgv.Update();
            dgv.Refresh();
            // Nothing is written here, so the read transaction is ended with Rollback instead of
            // Commit.
            Database.Rollback();
        }


        /// <summary>
        ///  Проавервка, является ли данный пользователь администратором
        /// </summary>
        public bool IsAdministrator()
        {
            // Returns true when the scalar query yields any non-null value, that is, the user
            // holds right 1. The UserID is formatted into the SQL text.
            string sql = string.Format("select right_id from auth_users_access where auth_users_id = {0} and right_id = 1", AppData.Settings.Database.UserID);
            object o = Database.ExecuteSQLScalar(sql);
            if (o == DBNull.Value || o == null)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region tv / Фильтр таблицы

        /// <summary>
        /// Выставляем фильтр умного поиска
        /// </summary>
        private void SetFilter()
        {
            // Builds a DataView filter. Each condition is prefixed with " and ", and the first
            // four characters are then cut. Example: " and journal_id = 5" becomes " journal_id =
            // 5". An empty string clears the filter.
            string filter = string.Empty;

            if (tv.SelectedNode != null && tv.SelectedNode.Name != "null")
            {
                // журнал
                if (tv.SelectedNode.Parent != null)
                    filter += " and journal_id = " + tv.SelectedNode.Name;
                // категория
                if (tv.SelectedNode.Parent == null)
                    filter += " and category_id = " + tv.SelectedNode.Name;
            }

            // Type index 1 keeps deadline rows whose exec_id is the current user; index 2 keeps
            // every row with a deadline; index 3 keeps rows with a deadline that are also
            // completed. Index 0 adds nothing.
            if (cboxType.SelectedIndex == 1)
                filter += " and deadline is not null and exec_id = " + AppData.Service.UserID;

            if (cboxType.SelectedIndex == 2)
                filter += " and deadline is not null";

            if (cboxType.SelectedIndex == 3)
                filter += " and deadline is not null and complete_date is not null";


            if (filter.Length > 5)
                filter = filter.Substring(4);

            // allDocs_CheckedChanged writes the same bs.Filter property, so whichever handler ran
            // last decides the filter.
            if (bs.Filter != filter)
                bs.Filter = filter;

        }

        void tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SetFilter();
        }

        void cboxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilter();
        }
        #endregion

        #region Редактирование

        /// <summary>
        /// Редактирование документа
        /// </summary>
        private void EditDocument()
        {
            // Returns early when the list is empty, because GetCurrentDataRowView needs a current
            // grid row.
            if (bs.Count == 0) return;

            object id = GetCurrentDataRowView().Row["id"];
            var m = SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs.Card");
            m.Parameters["Year"] = cboxYear.Text;
            // Runs the card on the current row's id with EditFlag.Modify. It then either reloads
            // everything, when WasAnswer is set, or refreshes that single row.
            m.Run(id, EditFlag.Modify);
            // Если была создана новая категория (или иная ситуация), обновляемся

            if (m.Parameters["TemplateCreated"] != null)
                LoadTemplates();

            // WasAnswer triggers a full reload of years and list instead of a single-row refresh.
            // Every reloaded row's icon is then restamped.
            if (m.Parameters["WasAnswer"] != null)
            {
                LoadYear();
                LoadDocsList();
                SetImages();
            }
            else
                UpdateRow(id, EditFlag.Modify);
        }

        /// <summary>
        /// Shared by the toolbar Edit button and the context menu Edit item.
        /// </summary>
        private void btEdit_Click(object sender, EventArgs e)
        {
            EditDocument();
        }
        #endregion

        #region Обновление строки

        /// <summary>
        /// Обновлеяем отдельную записи
        /// </summary>
        /// <param name="id">Ключ</param> 
        private void UpdateRow(object id, EditFlag flag)
        {
            // Applies a card result to the grid without reloading the whole list. Remove deletes
            // the current grid row; Empty appends a new row; Modify overwrites the current one.
            WaitForm.Show("Обновление данных...");

            if (flag == EditFlag.Remove)
            {
                // The row removed is the grid's current row, not the row matching id, so the
                // current row must not move while the card is open.
                int i = dgv.CurrentRow.Index;
                // Mono's grid removes only its own row, not the bound item: the row is removed
                // through the binding source.
                bs.RemoveAt(i);
                // AcceptChanges clears the deleted row's pending state so it is not kept in the
                // DataSet as a deletion.
                dst.AcceptChanges();
                WaitForm.Close();
                return;
            }

            // Both branches below fill a row from the d_list_docs procedure called with the year,
            // the id and a user argument.
            Database.BeginTransaction();
            System.Data.DataRow row = null;

            // Если добавляем, то создаем
            if (flag == EditFlag.Empty)
            {
                // The new row starts blank apart from id; every column the procedure returns is
                // then copied in by name.
                row = dst.D_LIST_DOCS.Rows.Add();
                row["id"] = id;
            }

            // Если изменяем, то берем из имеющейся
            if (flag == EditFlag.Modify)
                row = GetCurrentDataRowView().Row;

            // Получаем данные заново
            string uid = AppData.Service.UserID;
            // When author changes are allowed, uid "0" is sent. Unlike LoadDocsList, administrator
            // status is not checked here.
            if (!AppData.Settings.Docs.NotAllowChangeAuthor)
                uid = "0";

            FbCommand command = new FbCommand("select * from d_list_docs(@year, @id, @uid)", Database.Connection, Database.Transaction);
            command.Parameters.AddWithValue("@year", cboxYear.Text.ToString());
            command.Parameters.AddWithValue("@id", id.ToString());
            command.Parameters.AddWithValue("@uid", uid);
            FbDataReader reader = command.ExecuteReader();

            // Если нешли, то записываем данные в новый документ
            if (reader.Read())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    row[reader.GetName(i)] = reader.GetValue(i);
                }
            }
            // Read-only work, so the transaction is rolled back.
            reader.Close();
            Database.Rollback();

            // Переходим на нужную строку
            bs.Position = bs.Find("id", id);

            // Переустанавливаем годы
            string selectedYear = cboxYear.Text;
            // LoadYear selects the newest year, so the user's year is saved and restored around
            // it. A newly added year then also appears in the list.
            LoadYear();
            cboxYear.Text = selectedYear;

            // перезагружаем иконки
            SetImages(id);

            // Only the refreshed row gets its icon restamped.
            WaitForm.Close();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditDocument();
        }
        #endregion

        #region Удаление строки

        /// <summary>
        /// With an empty list, only the years are reloaded. Otherwise the card runs with
        /// EditFlag.Remove, and a returned id removes the current grid row.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e)
        {
            if (bs.Count == 0)
            {
                LoadYear();
                return;
            }

            object id = GetCurrentDataRowView().Row["id"];
            var m = SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs.Card");
            m.Run(id, EditFlag.Remove);
            // Если была создана новая категория (или иная ситуация), обновляемся
            if (m.Parameters["id"] != null)
                UpdateRow(m.Parameters["id"], EditFlag.Remove);
        }
        #endregion
        #endregion

        #region Меню отчеты

        private void печатьЖурналаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the named journal report.
            ReportManager.Instance.RunReport("Документооборот.Журнал");
        }

        #endregion

        #region Сервис - поиск документов

        /// <summary>
        /// Opens the generic search module configured for document search. It is given the
        /// connection string and the licence end date.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            var m = SystemManager.Instance.GetModule("IXDARIA.Core.Search");
            m.Parameters["TreeName"] = "IXDARIA.Search.Docs";
            m.Parameters["TreeFileMask"] = AppData.Constants.Paths.TreeFileMask;
            m.Parameters["DEBUG"] = true;

            m.Parameters["invoker"] = new PKnigaParams("null", "null");
            m.Parameters["MailList"] = true;
            m.Parameters["AddressItemID"] = AppData.Settings.Region.District;
            m.Parameters["SearchScanFolder"] = AppData.Constants.Paths.AppFolder;
            m.Parameters["CRMetadataFile"] = AppData.Constants.Paths.ReportsCRMetadataFile;
            m.Parameters["SearchExportPath"] = AppData.Constants.Paths.ReportsSearchExcelExport;

            m.Run(AppData.Settings.Database.GetConnectionString(), Licensing.EndDate);
        }

        #endregion

        #region Все документы
        /// <summary>
        /// Unchecked keeps only rows with an executor; checked clears the filter, including any
        /// tree or type filter SetFilter set.
        /// </summary>
        private void allDocs_CheckedChanged(object sender, EventArgs e)
        {
            string filter = string.Empty;

            if (!allDocs.Checked)
                filter += "executor is not null";

            if (bs.Filter != filter)
                bs.Filter = filter;
        }
        #endregion

        #region Сортировка по столбцам

        /// <summary>
        /// Requires a current grid row; the bound item is a DataRowView because the grid is bound
        /// through bs to D_LIST_DOCS.
        /// </summary>
        DataRowView GetCurrentDataRowView()
        {
            return (DataRowView)dgv.CurrentRow.DataBoundItem;
        }

        /// <summary>
        /// The Number column has programmatic sort mode, so a header click sorts by the hidden
        /// NUMBERSORT column instead. If the glyph shows Ascending, the next sort is Descending;
        /// from None or Descending it is Ascending, so the first click sorts ascending. The glyph
        /// is then set to match.
        /// </summary>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == nUMBERDataGridViewTextBoxColumn.Index)
            {
                ListSortDirection direction = (nUMBERDataGridViewTextBoxColumn.HeaderCell.SortGlyphDirection == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending);
                this.dgv.Sort(this.NUMBERSORT, direction);
                this.nUMBERDataGridViewTextBoxColumn.HeaderCell.SortGlyphDirection =
                    (direction == ListSortDirection.Ascending ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending);
            }
        }

        #endregion

        /// <summary>
        /// Удаляет ненужные колонки
        /// </summary>
        private void RemoveUnusedColumns()
        {
            // The index advances only when no column is removed, so the column that shifts into
            // slot i is still checked. The match on "IDFIELD" ignores case because the name is
            // upper-cased first.
            int i = 0;
            while (i < dgv.Columns.Count)
            {
                if (dgv.Columns[i].DataPropertyName.ToUpper().IndexOf("IDFIELD") != -1)
                    dgv.Columns.RemoveAt(i);
                else
                    i++;
            }
        }
    }
}
