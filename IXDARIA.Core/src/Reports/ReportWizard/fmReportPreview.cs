/*
 * Shows a filled-in RTF template for preview, lets the user pick a data source for each template
 * section, and then prints it or records it in a registration journal. InitTemplateData loads the
 * parameter metadata into the grid's ParamData table, one row per top-level section. Picking a
 * source in a row stores that row's parameters. FillData then rebuilds the text from ReportData
 * and replaces every placeholder with the result of an SQL query. In list mode the grid is hidden,
 * and CreateListReport repeats this for every row of ListSource into a multi-page report. Journal
 * entry needs a file that SaveData has already exported, because that file is what gets compressed
 * and stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Compression;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Properties;
using System.Xml.Serialization;

namespace IXDARIA.Core.Reports.ReportWizard
{

    public class fmReportPreview:DataEditorDialog, ITemplateEditor
    {
        private string _ReportTitle;
        private string _MetadataFile;
        private string _ReportData;
        private string _Metadata;
        private string _ReportFile;
        private IReportParamInvoker _Invoker;
        /// <summary>
        /// Parameter metadata deserialized from MetadataFile; FillData looks up each section's
        /// parameters here by the row's Name.
        /// </summary>
        TemplateParamsList Data;
        /// <summary>
        /// Tree built from the Metadata string; only its top-level nodes become grid rows.
        /// </summary>
        System.Windows.Forms.TreeView tree;

        bool _ListMode;
        DataTable _ListSource;
        //Данные для списка реализации, если форма не является листом рассылки, а если является, то это список получателей, выбранных в данный момент.

        public object PersonID;
        /// <summary>
        /// PersonID and FarmID are only copied into the journal record that GetJournalRow prefills.
        /// </summary>
        public object FarmID;

        private System.ComponentModel.IContainer components;
        private ixdariaRichTextBox rtb;
        private DataGridView dgv;
        private Label label1;
        private dstReportWizard dst;
        private BindingSource bs;
        public ixdariaColoredLinkLabel llCancel;
        private DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn SelectedItem;
        private DataGridViewButtonColumn dgvAdd;
        private ixdariaButton btAddToJournal;
        private CheckBox cbSaveRtf;
        private ixdariaButton btPrint;

        /// <summary>
        /// Path of the last RTF exported by SaveData; it stays empty until then, which is how
        /// btAddToJournal_Click knows nothing has been printed.
        /// </summary>
        private string generatedReportName = string.Empty;
        #region Свойства

        public fmReportPreview()
        {
            this.InitializeComponent();
            // ToolStripManager.Renderer is static, so this renderer applies to every tool strip in
            // the application, not only this form.
            ToolStripManager.Renderer = new ixdariaOffice2007Renderer();
        }

        public string Title{set{_ReportTitle = value;} get{return _ReportTitle;}}
        /// <summary>
        /// Файл с описанными параметрами вставки данных в отчет
        /// </summary>
        public string MetadataFile{set{_MetadataFile = value;} get{return _MetadataFile;}}
        
        /// <summary>
        /// Данные в формате RTF
        /// </summary>
        public string ReportData{set{_ReportData = value;} get{return _ReportData;}}

        /// <summary>
        /// Метаданные
        /// </summary>
        public string Metadata{set{_Metadata = value;} get{return _Metadata;}}
        
        /// <summary>
        /// Файл, где содержится XML шаблона
        /// </summary>
        public string ReportFile{set{_ReportFile = value;} get{return _ReportFile;}}

        /// <summary>
        /// Ссылка на реализацию интерфейса IReportParamInvoker, которая
        /// предоставляет ссылки на формы, из которых с параметрикой 
        /// осуществляется возврат данных в выбранный SQL запрос.
        /// </summary>
        public IReportParamInvoker ParamInvoker{set{_Invoker=value;} get{return _Invoker;}}

        /// <summary>
        /// Режим списка. Отчет будет готов после отметки получателей отчета в таблице
        /// </summary>
        public bool ListMode{set{_ListMode=value;} get{return _ListMode;}}

        public DataTable ListSource
        {
            get{return _ListSource;}
            set{_ListSource = value;}
        }

        #endregion


        protected override bool InitData(params object[] Params)
        {
            return InitTemplateData(Params);
        }

        /// <summary>
        /// MetadataFile and Metadata must both be set before this call, while Title and ReportData
        /// are read only after loading succeeds. On any failure the wait form is closed, an error
        /// is shown and false is returned, so the preview text is never set.
        /// </summary>
        public bool InitTemplateData(params object[] Params)
        {
            WaitForm.Show("Идет загрузка шаблона. Пожалуйста подождите...");
            try
            {

                Data = (TemplateParamsList)Serializer.Load(this.MetadataFile, typeof(TemplateParamsList));

                tree = new TreeView();
                Data.FillMetadataFromString(this.Metadata, ref tree);
                LoadDgvFromTree();
            }
            catch
            {
                WaitForm.Close();
                MessageBox.Show("Ошибка загрузки метаданных шаблона из файла " + MetadataFile, "Ошибка загрузки", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            this.Text = "Предварительный просмотр " + Title;
            // The unfilled template is shown first; placeholders are replaced only after a source
            // is picked (or, in list mode, only when printing).
            rtb.Rtf = ReportData;
            // In list mode the values come from ListSource rows during printing, so the manual
            // selection grid and its label are hidden.
            if (this.ListMode)
            {
                label1.Hide();
                dgv.Hide();
            }
            WaitForm.Close();
            return true;
        }

        /// <summary>
        /// Each top-level node becomes one ParamData row holding its Text as title, its Name as the
        /// key for GetRootByName, and its Tag as the number that FillData puts into "(#)". Every
        /// node must carry a non-null Tag, or ToString throws.
        /// </summary>
        private void LoadDgvFromTree()
        {
            foreach (TreeNode node in tree.Nodes)
            {
                DataRow r = dst.ParamData.Rows.Add();
                r["title"] = node.Text;
                r["Name"] = node.Name;
                r["Number"] = node.Tag.ToString();
                r["add"] = "Выбрать";
            }
        }

        /// <summary>
        /// Only clicks in the button column act. bs.Current is the row that was clicked, because
        /// the grid is bound to bs and selects whole rows.
        /// </summary>
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.Columns[e.ColumnIndex].Name == "dgvAdd")
            {
                WaitForm.Show("Инициализация и запуск источника данных...");
                DataRow currentRow = (bs.Current as DataRowView).Row;
                ParamResult dummy = ParamInvoker.GetSQLParams(currentRow["name"].ToString());
                // A null result leaves the row and the preview unchanged; the wait form is closed
                // either way.
                if (dummy != null)
                {
                    currentRow["SelectedItem"] = dummy.Title;
                    currentRow["Obj"] = dummy.Params;
                    FillData();
                    dgv.Refresh();
                    dgv.Update();
                }
                WaitForm.Close();
            }
        }
        
        /// <summary>
        /// Rebuilds the text from the template each time, so it recomputes every row that has
        /// stored parameters, not just the one that changed. In list mode no wait form is shown
        /// here, because CreateListReport already shows a progress form.
        /// </summary>
        private void FillData()
        {
            if (!this.ListMode)
            {
                WaitForm.Show("Обновление данных...");
            }
            rtb.Rtf = ReportData;
            //итак, для каждой записи:
            foreach (DataRow dr in dst.ParamData.Rows)
            {
                //проверяем последний столбец. Если там не пусто, то можно выполнть обработку значений.
                if (dr["obj"] != null && dr["obj"] != DBNull.Value && dr["obj"].ToString() != string.Empty)
                {
                    //формируем SQL запрос по шаблону:
                    FbCommand cmd = new FbCommand();
                    // Queries run on the form's own connection and current transaction.
                    cmd.Connection = this.Database.Connection;
                    cmd.Transaction = this.Database.Transaction;
                    
                    string sql = string.Empty;
                    TemplateParam Root = this.Data.GetRootByName(dr["Name"].ToString());
                    List<TemplateParam> ListOfParams = new List<TemplateParam>();
                    ListOfParams = TemplateParam.GetListOfParams(Root);


                    // The stored parameters form one "|"-separated string; each piece fills one
                    // {n} slot in the SQL. For example, "15|3" gives {0}=15 and {1}=3.
                    string[] Params = dr["obj"].ToString().Split(new string[] { "|" }, StringSplitOptions.None);
                    foreach (TemplateParam t in ListOfParams)
                    {
                        t.SQL.Trim();
                        // Parameters with empty SQL produce no value and are skipped.
                        if (t.SQL.Trim() != string.Empty)//здесь мы только получаем значения!
                        {
                            // Placeholder names are shared between sections, and "(#)" is replaced
                            // with the row's Number. For example, with Number 2, "Name(#)" is
                            // searched as "Name(2)".
                            string ParamToFind = t.Name.Replace("(#)", "(" + dr["Number"].ToString() + ")");
                            // The query runs only if the placeholder actually appears in the
                            // current text.
                            if (rtb.TextBox.Find(ParamToFind) != -1)
                            {
                                object res = null;
                                string strres = string.Empty;
                                sql = string.Format(t.SQL, (object[])Params);
                                cmd.CommandText = sql;
                                res = cmd.ExecuteScalar();
                                if (res != null && res != DBNull.Value)
                                {
                                    strres = res.ToString();
                                }
                                // A null, DBNull or empty result is replaced with a single space,
                                // so the placeholder is still replaced by visible content.
                                if (strres == string.Empty)
                                {
                                    strres = " ";
                                }
                                // A literal "#r#n" in a query result becomes a real line break.
                                strres = strres.Replace("#r#n", "\r\n");
                                int Pos = -1;
                                // Each replacement changes the text, so the search starts again
                                // from the top until no occurrence is left.
                                while ((Pos = rtb.TextBox.Find(ParamToFind)) > -1)
                                {
                                    rtb.TextBox.Select(Pos, ParamToFind.Length);
                                    rtb.TextBox.SelectedText = strres;
                                }
                            }
                        }
                    }
                }
            }
            if (!this.ListMode)
            {
                WaitForm.Close();
            }
        }

        /// <summary>
        /// In list mode this builds the multi-recipient report instead of exporting. Otherwise it
        /// writes the current preview to a new RTF file, remembers its path for the journal, and
        /// opens it maximized with the program associated with .rtf.
        /// </summary>
        protected override void SaveData()
        {
            if (this.ListMode)
            {
                CreateListReport();
                return;
            }
            string filename = Report.GetExportFileName("rtf");
            this.generatedReportName = filename;
            this.rtb.SaveToFile(filename);
            WaitForm.Show("Экспорт в Microsoft Word и загрузка редактора...");
            Process.Start(new ProcessStartInfo(filename) { WindowStyle = ProcessWindowStyle.Maximized });
            WaitForm.Close();
        }
        /// <summary>
        /// For each ListSource row, every grid row asks the invoker for parameters tied to that
        /// recipient, and the preview is then refilled. The final text is added as one row of the
        /// Data column, and the preview is reset to the template before the next recipient.
        /// ListSource must be set; with zero rows the report runs on an empty table.
        /// </summary>
        public void CreateListReport()
        {
            WaitForm.Show("Подготовка к печати...");
            using (IReport rep = ReportManager.Instance.CreateReport("ПустойЛист", ""))
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("Data", typeof(string));
                WaitForm.Close();
                WaitFormProgress.Show("Формирование листов расслыки...", 0, this.ListSource.Rows.Count);
                for (int i = 0; i < ListSource.Rows.Count; i++)
                {
                    
                    foreach (object o in bs)
                    {
                        DataRow currentRow = (o as DataRowView).Row;
                        //получаем список параметров из триггера:
                        ParamResult dummy = ParamInvoker.GetListParams(currentRow["name"].ToString(),ListSource.Rows[i]);
                        if (dummy != null)
                        {
                            currentRow["SelectedItem"] = dummy.Title;
                            currentRow["Obj"] = dummy.Params;
                            // FillData resets to the template on every call, so the last call for
                            // a recipient is the one whose text is kept, with all rows already
                            // updated.
                            FillData();
                            dgv.Refresh();
                            dgv.Update();
                        }
                    }
                    dt.Rows.Add(this.rtb.Rtf);
                    this.rtb.Rtf = this.ReportData;
                    WaitFormProgress.Increment();
                }
                WaitFormProgress.Close();
                rep.Parameters["ListData"] = dt;
                rep.Run();
            }
        }

        private void llCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Prefills the record that the journal editor opens: the person, farm, current time, Title
        /// as both name and header, one copy, and a new enquiry number from GEN_ENQUIRY_NUMBER.
        /// </summary>
        private CertJournalData GetJournalRow()
        {
            CertJournalData data = new CertJournalData();
            data.Id = PersonID;
            data.DELIVERY_DATE = DateTime.Now;
            data.NAME = this.Title;
            data.ENQUIRY_NUMBER = this.Database.ExecuteSQLScalar("select id from GEN_ENQUIRY_NUMBER").ToString();
            data.HEADER = this.Title;
            data.REF_COUNT = 1;
            data.FarmId = this.FarmID;

            return data;
        }

        /// <summary>
        /// Turns null into DBNull, so the provider sends SQL NULL for fields the editor left empty;
        /// REF_COUNT is a plain int and is passed directly.
        /// </summary>
        private static object GetParamValue(object value)
        {
            return value ?? DBNull.Value;
        }

        /// <summary>
        /// The editor module returns the edited record in Parameters["Result"]; if that is null,
        /// nothing is written. With content saving on, the user must confirm, because the stored
        /// text can no longer be edited. This return happens before the wait form is shown.
        /// </summary>
        private void btAddToJournal_Click(object sender, EventArgs e)
        {
            if (this.generatedReportName == String.Empty)
            {
                MessageBox.Show("Невозможно занести выходную форму в журнал регистрации, так как она не была еще распечатана. Распечатайте форму, а затем повторите попытку.",
                    "Добавление в журнал регистрации", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            IModule module = SystemManager.Instance.GetModule("IXDARIA.Books.EditCertJournalRecord");
            module.Run(GetJournalRow(), this.Database);
            if (module.Parameters["Result"] != null)
            {
                if (cbSaveRtf.Checked)
                    if (MessageBox.Show("Текст справки будет добавлен в журнал регистрации и его дальнейшее редактирование будет невозможно.\r\n\r\nПродолжить?",
                        "Добавление данных в журнал регистрации справок", MessageBoxButtons.YesNo, MessageBoxIcon.Information) 
                        != DialogResult.Yes)
                        return;
                WaitForm.Show("Добавление справки в журнал регистрации...");

                // The insert uses a separate connection opened with the same connection string, in
                // its own transaction.
                using (FbDatabase DB = new FbDatabase(this.Database.ConnectionString))
                {
                    DB.Open();
                    DB.BeginTransaction();
                    CertJournalData data = (CertJournalData)module.Parameters["Result"];
                    try
                    {
                        // The new id comes from the generator through the form's own connection,
                        // while the insert runs on DB.
                        string j_id = this.Database.ExecuteSQLScalar("select gen_id(gen_registration_journal_id,1) from rdb$database").ToString();
                        
                        FbCommand insertCmd = new FbCommand("insert into registration_journal(id, enquiry_number, delivery_date, account_number, book_number, page_number, delivery_to, address, name, header, ref_count, person_id, farm_id) " +
                                                     " values (@id, @enquiry_number, @delivery_date, @account_number, @book_number, @page_number, @delivery_to, @address, @name, @header, @ref_count, @person_id, @farm_id)",
                                                     DB.Connection, DB.Transaction);
                        insertCmd.Parameters.AddWithValue("@id", j_id);
                        insertCmd.Parameters.AddWithValue("@enquiry_number", GetParamValue(data.ENQUIRY_NUMBER));
                        insertCmd.Parameters.AddWithValue("@delivery_date", GetParamValue(data.DELIVERY_DATE));
                        insertCmd.Parameters.AddWithValue("@account_number", GetParamValue(data.ACCOUNT_NUMBER));
                        insertCmd.Parameters.AddWithValue("@book_number", GetParamValue(data.BOOK_NUMBER));
                        insertCmd.Parameters.AddWithValue("@page_number", GetParamValue(data.PAGE_NUMBER));
                        insertCmd.Parameters.AddWithValue("@delivery_to", GetParamValue(data.DELIVERY_TO));
                        insertCmd.Parameters.AddWithValue("@address", GetParamValue(data.ADDRESS));
                        insertCmd.Parameters.AddWithValue("@name", GetParamValue(data.NAME));
                        insertCmd.Parameters.AddWithValue("@header", GetParamValue(data.HEADER));
                        insertCmd.Parameters.AddWithValue("@ref_count", data.REF_COUNT);
                        insertCmd.Parameters.AddWithValue("@person_id", GetParamValue(data.Id));
                        insertCmd.Parameters.AddWithValue("@farm_id", GetParamValue(data.FarmId));

                        insertCmd.ExecuteNonQuery();
                        //добавляем текст:
                        if (cbSaveRtf.Checked)
                        {
                            FbCommand cmd = new FbCommand(string.Format("update registration_journal set content = @cont where id = {0}", j_id), 
                                DB.Connection, DB.Transaction);
                            FbParameter param = new FbParameter("@cont", FbDbType.Binary);
                            param.Value = CompressExportedReport();
                            cmd.Parameters.Add(param);
                            cmd.ExecuteNonQuery();
                        }
                        DB.CommitRetaining();
                    }
                    catch 
                    {
                        MessageBox.Show(this, "Ошибка при добавлении записи в журнал регистрации.", "Журнал регистрации", 
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    finally
                    {
                        WaitForm.Close();
                    }
                }
            }
        }

		/// <summary>
		/// Zips the exported RTF file from disk into memory under its bare file name and returns
		/// the archive bytes. The archive is closed before ToArray, so it is complete when read.
		/// </summary>
		private byte[] CompressExportedReport()
        {
            MemoryStream ms = new MemoryStream();
            ZipStorer zip = ZipStorer.Create(ms, "Zipped report");
            zip.AddFile(ZipStorer.Compression.Deflate, generatedReportName, Path.GetFileName(generatedReportName), "Zipped Report");

            zip.Close();
            return ms.ToArray();
        }

        /// <summary>
        /// Printing goes through SaveData, so list mode and single-document mode both follow the
        /// same branch there.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides laying out the controls, this hides the inherited OK and Cancel buttons, which
        /// btPrint and llCancel replace. It also binds the grid through bs to the ParamData table,
        /// with the button column showing the "Add" field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fmReportPreview));
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle addCellStyle = new DataGridViewCellStyle();
            this.rtb = new ixdariaRichTextBox();
            this.dgv = new DataGridView();
            this.titleDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.SelectedItem = new DataGridViewTextBoxColumn();
            this.dgvAdd = new DataGridViewButtonColumn();
            this.bs = new BindingSource(this.components);
            this.dst = new dstReportWizard();
            this.label1 = new Label();
            this.llCancel = new ixdariaColoredLinkLabel();
            this.btAddToJournal = new ixdariaButton();
            this.cbSaveRtf = new CheckBox();
            this.btPrint = new ixdariaButton();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            ((ISupportInitialize)(this.bs)).BeginInit();
            ((ISupportInitialize)(this.dst)).BeginInit();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new Point(6, 533);
            this.separatorLine1.Size = new Size(940, 2);
            // 
            // btOk
            // 
            this.btOk.Image = ((Image)(resources.GetObject("btOk.Image")));
            this.btOk.Location = new Point(668, 541);
            this.btOk.Size = new Size(120, 51);
            this.btOk.Text = "Печать";
            this.btOk.TextAlign = ContentAlignment.MiddleRight;
            this.btOk.Visible = false;
            // 
            // btCancel
            // 
            this.btCancel.Location = new Point(766, 569);
            this.btCancel.Visible = false;
            // 
            // rtb
            // 
            this.rtb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rtb.BackColor = Color.White;
            this.rtb.INDENT = 10;
            this.rtb.Location = new Point(6, 6);
            this.rtb.Name = "rtb";
            this.rtb.Rtf = "{\\rtf1\\ansi\\ansicpg1251\\deff0{\\fonttbl{\\f0\\fnil\\fcharset204 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\lang1049\\f0\\fs18 mscRichTextBox1\\par\r\n}\r\n";
            this.rtb.Size = new Size(671, 521);
            this.rtb.TabIndex = 3;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.BackgroundColor = Color.White;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.ColumnHeadersVisible = false;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
                this.titleDataGridViewTextBoxColumn,
                this.SelectedItem,
                this.dgvAdd});
            this.dgv.DataSource = this.bs;
            this.dgv.Location = new Point(683, 30);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(263, 497);
            this.dgv.TabIndex = 5;
            this.dgv.CellContentClick += new DataGridViewCellEventHandler(this.dgv_CellContentClick);
            // 
            // titleDataGridViewTextBoxColumn
            // 
            this.titleDataGridViewTextBoxColumn.DataPropertyName = "Title";
            this.titleDataGridViewTextBoxColumn.HeaderText = "Title";
            this.titleDataGridViewTextBoxColumn.Name = "titleDataGridViewTextBoxColumn";
            this.titleDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // SelectedItem
            // 
            this.SelectedItem.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.SelectedItem.DataPropertyName = "SelectedItem";
            this.SelectedItem.HeaderText = "SelectedItem";
            this.SelectedItem.Name = "SelectedItem";
            // 
            // dgvAdd
            // 
            this.dgvAdd.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvAdd.DataPropertyName = "Add";
            addCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            addCellStyle.BackColor = Color.White;
            addCellStyle.SelectionBackColor = Color.White;
            this.dgvAdd.DefaultCellStyle = addCellStyle;
            this.dgvAdd.HeaderText = "Изменить...";
            this.dgvAdd.Name = "dgvAdd";
            this.dgvAdd.Resizable = DataGridViewTriState.True;
            this.dgvAdd.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvAdd.Width = 5;
            // 
            // bs
            // 
            this.bs.DataMember = "ParamData";
            this.bs.DataSource = this.dst;
            // 
            // dst
            // 
            this.dst.DataSetName = "dstReportWizrd";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(683, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(188, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Данные для подстановки в шаблон";
            // 
            // llCancel
            // 
            this.llCancel.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llCancel.Anchor = AnchorStyles.Bottom;
            this.llCancel.AutoSize = true;
            this.llCancel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.llCancel.ForeColor = Color.FromArgb(6, 103, 194);
            this.llCancel.Image = ((Image)(resources.GetObject("llCancel.Image")));
            this.llCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.llCancel.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llCancel.LinkColor = Color.FromArgb(6, 103, 194);
            this.llCancel.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llCancel.Location = new Point(510, 558);
            this.llCancel.Margin = new Padding(3);
            this.llCancel.Name = "llCancel";
            this.llCancel.Padding = new Padding(18, 0, 0, 3);
            this.llCancel.Size = new Size(58, 16);
            this.llCancel.TabIndex = 27;
            this.llCancel.TabStop = true;
            this.llCancel.Text = "Выход";
            this.llCancel.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llCancel.Click += new EventHandler(this.llCancel_Click);
            // 
            // btAddToJournal
            // 
            this.btAddToJournal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btAddToJournal.AnimationLength = 100;
            this.btAddToJournal.BackColor = Color.Gainsboro;
            this.btAddToJournal.Cursor = Cursors.Hand;
            this.btAddToJournal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btAddToJournal.ForeColor = Color.Black;
            this.btAddToJournal.GlowColor = Color.FromArgb(255, 128, 0);
            this.btAddToJournal.Image = Resources.book_open;
            this.btAddToJournal.InnerBorderColor = Color.DimGray;
            this.btAddToJournal.Location = new Point(6, 541);
            this.btAddToJournal.Name = "btAddToJournal";
            this.btAddToJournal.OuterBorderColor = Color.WhiteSmoke;
            this.btAddToJournal.Size = new Size(218, 28);
            this.btAddToJournal.TabIndex = 28;
            this.btAddToJournal.Text = "Занести в журнал регистрации";
            this.btAddToJournal.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btAddToJournal.Click += new EventHandler(this.btAddToJournal_Click);
            // 
            // cbSaveRtf
            // 
            this.cbSaveRtf.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbSaveRtf.AutoSize = true;
            this.cbSaveRtf.Location = new Point(6, 575);
            this.cbSaveRtf.Name = "cbSaveRtf";
            this.cbSaveRtf.Size = new Size(157, 17);
            this.cbSaveRtf.TabIndex = 29;
            this.cbSaveRtf.Text = "Сохранить текст справки";
            this.cbSaveRtf.UseVisualStyleBackColor = true;
            // 
            // btPrint
            // 
            this.btPrint.Anchor = AnchorStyles.Bottom;
            this.btPrint.AnimationLength = 100;
            this.btPrint.BackColor = Color.Gainsboro;
            this.btPrint.Cursor = Cursors.Hand;
            this.btPrint.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btPrint.ForeColor = Color.Black;
            this.btPrint.GlowColor = Color.FromArgb(255, 128, 0);
            this.btPrint.Image = Resources.printer;
            this.btPrint.InnerBorderColor = Color.DimGray;
            this.btPrint.Location = new Point(403, 541);
            this.btPrint.Name = "btPrint";
            this.btPrint.OuterBorderColor = Color.WhiteSmoke;
            this.btPrint.Size = new Size(101, 51);
            this.btPrint.TabIndex = 30;
            this.btPrint.Text = "Печать";
            this.btPrint.TextAlign = ContentAlignment.MiddleRight;
            this.btPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btPrint.Click += new EventHandler(this.btPrint_Click);
            // 
            // fmReportPreview
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(952, 598);
            this.Controls.Add(this.btPrint);
            this.Controls.Add(this.cbSaveRtf);
            this.Controls.Add(this.btAddToJournal);
            this.Controls.Add(this.llCancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.rtb);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.MinimizeBox = false;
            this.Name = "fmReportPreview";
            this.Text = "fmReportPreview";
            this.WindowState = FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.rtb, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.llCancel, 0);
            this.Controls.SetChildIndex(this.btAddToJournal, 0);
            this.Controls.SetChildIndex(this.cbSaveRtf, 0);
            this.Controls.SetChildIndex(this.btPrint, 0);
            ((ISupportInitialize)(this.dgv)).EndInit();
            ((ISupportInitialize)(this.bs)).EndInit();
            ((ISupportInitialize)(this.dst)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }

    /// <summary>
    /// Carries one journal record from GetJournalRow through the editor module to the insert. Id is
    /// the person and is stored as person_id, not as the row id. PAGE_NUMBER may be null, while
    /// REF_COUNT always has a value.
    /// </summary>
    public class CertJournalData
    {
        public object Id;
        public object FarmId;
        public string ENQUIRY_NUMBER;   
        public string ACCOUNT_NUMBER;
        public string ADDRESS;         
        public string BOOK_NUMBER;     
        public string DELIVERY_TO;     
        public string NAME;           
        public int? PAGE_NUMBER;     
        public string HEADER;         
        public object DELIVERY_DATE;   
        public int REF_COUNT;         
    }
}
