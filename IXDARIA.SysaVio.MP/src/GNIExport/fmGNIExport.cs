/*
 * Builds and edits, in a Windows Forms window, a yearly export of land-plot records and their
 * rights holders, then hands it on to a report or to an XML export run. The constructor loads
 * state in a fixed order. It creates header defaults, or loads saved data from the intermediate
 * file, then refreshes the header from current settings. Next it reads the database into the _temp
 * tables and merges them, keeping rows that were already present. Every stage reads and writes the
 * shared LandsData dataset and the Year string, which is sent to the database procedures and
 * stored in the header. Print and CreateXML first move focus on the first tab so that the edit in
 * progress is validated, and only then pass LandsData on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using static IXDARIA.Data.AppData;

namespace IXDARIA.SysaVio.MP.GNIExport
{
    /// <summary>
    /// Форма "Сведения о земельных участках"
    /// </summary>
    public partial class fmGNIExport : Form
    {
        private string ReleaseFileName;//Генерируемое имя файла выгрузки
        /// <summary>
        /// Shared by the calls to InitWorkPartData: each call replaces it with a new Guid and
        /// writes that same value into ReleaseFileName, NumbFile and NumbDoc.
        /// </summary>
        Guid g;
        private TabControl tabControl1;
        private TabPage plate_A;
        private TabPage plate_B;
        private TabPage plate_V;
        private TabPage plate_G;
        private TabPage plate_D;
        private Panel panel3;
        private Panel panel2;
        private Label label2;
        private Label label1;
        private Label label13;
        private Label label14;
        private Label label11;
        private Label label9;
        private Label label7;
        private Label label5;
        private Label label4;
        /// <summary>
        /// Holds the page count computed once by GetPagesCount in the constructor; Print copies
        /// whatever text it then holds into the header's pages field.
        /// </summary>
        private TextBox tbListCount;
        private TextBox tbFNSTitle;
        private Label label21;
        private Label label19;
        private Label label17;
        private Label label15;
        private TextBox tbAdminTitle;
        private TextBox textBox6;
        private Label label22;
        private TextBox textBox10;
        private Label label26;
        private TextBox textBox9;
        private Label label25;
        private TextBox textBox8;
        private Label label23;
        private TextBox textBox12;
        private Label label31;
        private TextBox textBox13;
        private Label label32;
        private TextBox textBox14;
        private Label label33;
        private Label label35;
        private ixdariaDateTimePicker mscDateTimePicker1;
        private Label label29;
        private TextBox textBox11;
        private Label label27;
        private Label label41;
        private TextBox textBox15;
        private Label label37;
        private TextBox textBox16;
        private Label label38;
        private TextBox textBox17;
        private Label label39;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Panel panel4;
        private Label label46;
        private Panel panel6;
        private Panel panel7;
        private Panel panel9;
        private Label label48;
        private Panel panel8;
        private TextBox textBox31;
        private Label label73;
        private TextBox textBox30;
        private Label label71;
        private TextBox textBox29;
        private Label label69;
        private TextBox textBox28;
        private Label label67;
        private TextBox textBox27;
        private Label label65;
        private TextBox textBox26;
        private Label label63;
        private Label label61;
        private TextBox textBox24;
        private Label label59;
        private TextBox textBox21;
        private Label label53;
        private Label label51;
        private TextBox textBox19;
        private Label label49;
        private ixdariaSeparator separatorLine1;
        private TextBox textBox25;
        private Label label75;
        private TextBox textBox32;
        private Label label77;
        private TextBox textBox34;
        private Label label80;
        private TextBox textBox33;
        private Label label78;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label96;
        private Panel panel12;
        private TextBox textBox42;
        private Label label99;
        private ixdariaSeparator separatorLine3;
        private Label label101;
        private Label label98;
        private TextBox textBox44;
        private Label label103;
        private TextBox textBox45;
        private Label label104;
        private TextBox textBox46;
        private Label label105;
        private TextBox textBox50;
        private Label label113;
        private Label label111;
        private Label label108;
        private Label label109;
        private TextBox textBox47;
        private Label label107;
        private Label label115;
        private ixdariaDateTimePicker mscDateTimePicker2;
        private Label label121;
        private TextBox textBox54;
        private Label label120;
        private TextBox textBox53;
        private Label label119;
        private TextBox textBox52;
        private Label label116;
        private Label label125;
        private Label label123;
        private Label label135;
        private TextBox textBox61;
        private Label label136;
        private TextBox textBox56;
        private Label label127;
        private TextBox textBox57;
        private Label label129;
        private TextBox textBox58;
        private Label label131;
        private TextBox textBox59;
        private Label label133;
        private TextBox textBox64;
        private Label label142;
        private TextBox textBox63;
        private Label label140;
        private TextBox textBox62;
        private Label label138;
        private Label label150;
        private TextBox textBox68;
        private Label label151;
        private TextBox textBox66;
        private Label label148;
        private TextBox textBox65;
        private Label label147;
        private ixdariaDateTimePicker mscDateTimePicker3;
        private Label label144;
        private Label label146;
        private TextBox textBox69;
        private Label label157;
        private ixdariaDateTimePicker mscDateTimePicker5;
        private Label label158;
        private Label label155;
        private ixdariaDateTimePicker mscDateTimePicker4;
        private Label label153;
        private TextBox textBox70;
        private Label label162;
        private ixdariaDateTimePicker mscDateTimePicker6;
        private Label label160;
        private Panel panel13;
        private Label label164;
        private DataGridView dataGridView1;
        private ixdariaSeparator separatorLine4;
        private TextBox textBox71;
        private Label label165;
        #region "Вспомогательные классы для создания выгрузки"

        private Dictionary<string, string> WorkPart = new Dictionary<string, string>();
        private Dictionary<string, string> InfPart = new Dictionary<string, string>();
        private Dictionary<string, string> LandsDataVar = new Dictionary<string, string>();
        private Dictionary<string, string> LandUsersDataVar = new Dictionary<string, string>();



        /// <summary>
        /// Starts as the current year, but the constructor overwrites it with its argument before
        /// anything reads it; it goes as a string to get_gni_unions and
        /// GET_GNI_LANDS_AREA_INFORMATION and into the GodDoc header field.
        /// </summary>
        public string Year = DateTime.Now.Year.ToString();
        /// <summary>
        /// Dataset shared by every step: dtWorkPart holds the header row, dtLandsAreaInf the land
        /// rows with their upload flag, dtLandUsersInf the rights holder rows keyed by land_id, and
        /// the _temp tables the latest database results before merging.
        /// </summary>
        public dstLandsData LandsData;
        private BindingSource bsLandsAreaInf;
        private BindingSource bsLandUsersInf;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private SaveFileDialog saveFileDialog1;
        private CheckBox cbExportCurrentLand;
        private FolderBrowserDialog folderBrowserDialog1;
        private BindingSource bsLandsAreaInf2;
        private DataGridViewTextBoxColumn kADASTRNOMERDataGridViewTextBoxColumn;
        private Label label171;
        private Label label170;
        private ixdariaDateTimePicker mscDateTimePicker7;
        private Label label172;
        private MaskedTextBox maskedTextBox2;
        private MaskedTextBox maskedTextBox1;
        private MaskedTextBox maskedTextBox3;
        private MaskedTextBox maskedTextBox5;
        private MaskedTextBox maskedTextBox4;
        private MaskedTextBox maskedTextBox7;
        private MaskedTextBox maskedTextBox6;
        private MaskedTextBox maskedTextBox8;
        private MaskedTextBox maskedTextBox12;
        private MaskedTextBox maskedTextBox11;
        private MaskedTextBox maskedTextBox10;
        private MaskedTextBox maskedTextBox9;
        private MaskedTextBox maskedTextBox14;
        private MaskedTextBox maskedTextBox13;
        private Panel panel14;
        private DataGridView dataGridView2;
        private ImageList imageList1;
        private Panel panel16;
        private DataGridView dataGridView3;
        private DataGridViewTextBoxColumn fAMILIYADataGridViewTextBoxColumn;
        private MaskedTextBox maskedTextBox15;

        #endregion
        private Label label97;
        private TextBox textBox41;
        private Label label94;
        private TextBox textBox40;
        private Label label93;
        private TextBox textBox39;
        private Label label91;
        private TextBox textBox37;
        private Label label87;
        private TextBox textBox38;
        private Label label89;
        private TextBox textBox36;
        private ixdariaSeparator separatorLine2;
        private Label label85;
        private ixdariaSeparator separatorLine5;
        private ixdariaSeparator separatorLine6;
        private ixdariaSeparator separatorLine9;
        private ixdariaSeparator separatorLine7;
        private ixdariaSeparator separatorLine8;
        private ixdariaSeparator separatorLine12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private ixdariaDateTimePicker mscDateTimePicker9;
        private ixdariaDateTimePicker mscDateTimePicker8;
        private ixdariaDateTimePicker mscDateTimePicker13;
        private ixdariaDateTimePicker mscDateTimePicker12;
        private ixdariaDateTimePicker mscDateTimePicker11;
        private ixdariaDateTimePicker mscDateTimePicker10;
        private ixdariaDateTimePicker mscDateTimePicker14;
        private ToolTip toolTip1;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbCheck;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbCreateXML;
        private ToolStripButton tsbPrint;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbSaveClose;
        private ixdariaColoredLinkLabel llOwners;
        private ixdariaColoredLinkLabel coloredLinkLabel1;
        private ixdariaColoredLinkLabel coloredLinkLabel2;
        private ixdariaSeparator separatorLine14;
        private ixdariaSeparator separatorLine11;
        private ixdariaSeparator vistaSeparator1;
        private ixdariaColoredLinkLabel llUncheck;
        private ixdariaColoredLinkLabel llCheckAll;
        private ixdariaColoredLinkLabel llRefreshLands;
        private ixdariaColoredLinkLabel llDeleteCheckedLands;
        private ixdariaColoredLinkLabel llDeleteCurrentLand;
        private Label lblLandsStat;
        private ixdariaSeparator separatorLine15;
        private ixdariaSeparator separatorLine10;
        private Panel panel1;
        private ixdariaSeparator separatorLine13;
        private ixdariaSeparator vistaSeparator2;
        private ixdariaColoredLinkLabel llPrevLandsOwner;
        private ixdariaColoredLinkLabel llNextLandsOwner;
        private ixdariaColoredLinkLabel llGotoLands;
        private ixdariaSeparator separatorLine16;
        private MaskedTextBox maskedTextBox16;
        private MaskedTextBox maskedTextBox17;
        private new Label label3;
        private new Label label6;
        private DataGridViewCheckBoxColumn UPLOAD;
        /// <summary>
        /// CreateXML passes this column's name to fmExportLands as the literal string
        /// "KADASTR_NOMERrow", so renaming the column means changing that string as well.
        /// </summary>
        private DataGridViewTextBoxColumn KADASTR_NOMERrow;
        private ixdariaColoredLinkLabel llShowErrors;
        private new IContainer components = null;

        public fmGNIExport(string y)
        {
            // Year is assigned before InitializeComponent and the loading steps, because the
            // database queries and the GodDoc value below read it.
            Year = y;
            InitializeComponent();
            // Mono's Binding constructor drops formattingEnabled, which the designer sets on the bindings (empty values)
            Filter.AbstractFilter.EnableFormatting(this);

            #region " Инициализация файла выгрузки "

            // The wait window stays up through all of the loading steps and is closed before
            // CheckUnions, which may open its own modal dialog.
            WaitForm.Show("Загрузка данных о земельных участках. Пожалуйста подождите...");

            // Заполнение словарей
            InitDictionaries();

            //Инициализация данных из промежуточного файла выгрузки
            if (System.IO.File.Exists(Constants.Paths.GNIExportDataFile))
                InitGNIExportData_from_temp_file(Constants.Paths.GNIExportDataFile);
            else
                InitWorkPartData(true);

            //Данные для блока сведений
            InitWorkPartData(false);
            //Данные из базы
            InitGNIExportData_from_database();
            // сведения о земельных участках указанные в разделе 2 - дубликат информации о земельных участках уже присутствует
            Union_Lands_Data();
            // Both calls come after Union_Lands_Data, so they work on the merged dtLandsAreaInf
            // and the freshly replaced dtLandUsersInf rather than on the _temp copies.
            UpdateUserAddresses();
            Set_Filter_to_LandUsers();

            // количество страниц
            tbListCount.Text = GetPagesCount().ToString();
            // информация о количестве земельных участков
            SetLandsStat();

            // By this point tbListCount and the land statistics reflect the merged data, including
            // rows restored from the intermediate file.
            WaitForm.Close();
            #endregion

            // Runs only after loading completes and the wait window is gone, so any union report
            // appears as the first dialog over the form.
            CheckUnions();

            // Every row of dataGridView2 gets the same link text in its errorsrow cell, so the
            // grid must contain a column named errorsrow or the cell indexer throws.
            foreach (DataGridViewRow row in dataGridView2.Rows)
            {
                row.Cells["errorsrow"].Value = "Показать ошибки";    
            }

        }

        /// <summary>
        /// Reads rows from the get_gni_unions procedure for the current settlement and Year and
        /// lists them in an fmCheckResult dialog. Column 0 is the text, column 1 an integer colour
        /// code and column 2 a style marker. Rows whose text is NULL are skipped entirely, and the
        /// dialog opens only when at least one line was added.
        /// </summary>
        private void CheckUnions()
        {
            //проверка объединений
            FbCommand unionsCommand = new FbCommand("select text,color,style from get_gni_unions(@settlement, @year)",
                                                    Database.Connection, Database.Transaction);
            unionsCommand.Parameters.AddWithValue("@settlement", Settings.Region.Settlement);
            unionsCommand.Parameters.AddWithValue("@year", Year);
            // The reader runs inside Database.Transaction, so it sees the same uncommitted state
            // as the rest of the form's queries.
            FbDataReader d = unionsCommand.ExecuteReader();
            // The dialog is created before reading so each row can be appended as it arrives; it
            // is shown only at the end.
            fmCheckResult c = new fmCheckResult("Объединение земельных участков");
            
            while (d.Read())
            {
                if (!d.IsDBNull(0))
                {
                    //загружаем параметры отображения: b - жирный, c - цвет, иначе - устанавливаем по умолчанию
                    FontStyle v_style = FontStyle.Regular;
                    Color v_color = Color.Black;

                    // Codes 1, 2 and 3 map to orange, blue and green; NULL or any other code
                    // leaves black. Example: a row (text, 2, NULL) is shown in blue at regular
                    // weight, while (text, 7, 0) is shown in black bold.
                    if (!d.IsDBNull(1))
                        switch (d.GetInt32(1))
                        {
                            case 1:
                                v_color = c.ColorOrange;
                                break;
                            case 2:
                                v_color = c.ColorBlue;
                                break;
                            case 3:
                                v_color = c.ColorGreen;
                                break;
                        }

                    // Any non-NULL value in the style column makes the line bold; the actual value
                    // is never read.
                    if (!d.IsDBNull(2))
                        v_style = FontStyle.Bold;

                    //вывод с проверкой
                    c.AddLine(d.GetString(0), v_color, v_style, 8);                    
                }
            }

            // The reader is closed before the dialog opens, so the connection is free again while
            // the modal dialog waits for the user.
            d.Close();

            // An empty rtb means get_gni_unions returned no row with text, so the dialog and its
            // reminder are skipped.
            if (c.rtb.Lines.Length != 0)
            {
                // The reminder goes after all the reported lines, in orange bold at the same size
                // 8.
                c.AddOrangeLine( "\r\n\r\n Не забудьте уточнить их перед выгрузкой.", FontStyle.Bold, 8);
                c.rtb.AppendText("");
                c.ShowDialog();
            }
        }

        /// <summary>
        /// Counts 3 pages to start, then for each land row whose upload is 1 adds one page for the
        /// land plus one per rights holder row with the same land_id. Example: two uploaded lands
        /// with 2 and 1 holders give 3 + (1 + 2) + (1 + 1) = 8; with no uploaded lands the result
        /// stays 3.
        /// </summary>
        private int GetPagesCount()
        {
            int count = 3; // листы 1 раздела + 2 строки
            foreach (DataRow dr in LandsData.dtLandsAreaInf.Rows)
                if (dr["upload"] != null && dr["upload"] != DBNull.Value && (int)dr["upload"] == 1)
                {
                    count++;
                    // DataTable.Select evaluates the formatted expression against dtLandUsersInf,
                    // so only holders already in the merged table are counted, not those still in
                    // dtLandUsersInf_temp.
                    count += LandsData.dtLandUsersInf.Select(string.Format("land_id = {0}", dr["land_id"])).Length;
                }

            return count;
        }

        /// <summary>
        /// Uses the same upload test as GetPagesCount: a NULL or DBNull upload counts as not
        /// uploaded, and the unboxing cast requires the stored value to be an Int32.
        /// </summary>
        private int GetLandsCount()
        {
            int count = 0;
            foreach (DataRow dr in LandsData.dtLandsAreaInf.Rows)
                if (dr["upload"] != null && dr["upload"] != DBNull.Value && (int)dr["upload"] == 1)
                    count++;

            return count;
        }

        /// <summary>
        /// Объединение результатов с временной таблицей dtLandsAreaInf_temp (результаты отбора из базы)
        /// Результаты для добавления добавляются во временную таблицу
        /// Формирование полноценных результатов добавлением результатов во временную таблицу dtLandsAreainf_temp
        /// После этого все данные формы присваиваются главной таблице по типу assign
        /// </summary>
        private void Union_Lands_Data()
        {
            // Rows already in dtLandsAreaInf, such as those restored from the intermediate file,
            // win. A database row is copied only when no existing row has the same LAND_ID. Copied
            // rows join dtLandsAreaInf at once, so a second temp row with the same LAND_ID is
            // skipped as well.
            bool is_it_unique = true;
            foreach (DataRow iten1 in LandsData.dtLandsAreaInf_temp.Rows)
            {
                foreach (DataRow iten2 in LandsData.dtLandsAreaInf.Rows)
                {
                    // IDs are compared through ToString, so values match whenever their text is
                    // equal, even if the two columns hold different types.
                    if (iten1["LAND_ID"].ToString() == iten2["LAND_ID"].ToString())
                        is_it_unique = false;
                }
                
                if (is_it_unique)// Если уникален - то добавление item1 in temp_table в известные записи результата (dtWorkPart)
                    LandsData.dtLandsAreaInf.Rows.Add(iten1.ItemArray);

                // The flag is reset here so each temp row starts out assumed unique.
                is_it_unique = true;
            }

            // Holders are not merged row by row: the whole table is emptied and refilled from the
            // database copy, so holder rows loaded from the intermediate file do not survive.
            LandsData.dtLandUsersInf.Clear();
            LandsData.dtLandUsersInf.Merge(LandsData.dtLandUsersInf_temp);

        }

        #region " Инициализация данных "

        /// <summary>
        /// Инициализация создания файла выгрузки
        /// </summary>
        public void InitWorkPartData(bool flag)
        {
            // When no intermediate file exists the constructor calls this method twice, with true
            // and then false. The second call replaces this Guid, so only the last one ends up in
            // ReleaseFileName, NumbFile and NumbDoc.
            g = Guid.NewGuid();
            // The resulting pattern is MO_ZU_<FNS code>_<INN><KPP>_{0}_<upper-case GUID>.xml; the
            // {0} slot is left unfilled here for a later string.Format.
            ReleaseFileName = "MO_ZU_" +
                               Settings.FNS.Code +
                               "_" +
                               Settings.Administration.INN +
                               Settings.Administration.KPP +
                               "_{0}_" + g.ToString().ToUpper() + ".xml";

            // With true a new header row is appended. With false, row 0 is rewritten, so it must
            // already exist from an earlier true call or from the intermediate file load, or
            // Rows[0] throws.
            if (flag)
            {
                //Данные для первого блока (значения по умолчанию)
                DataRow r = LandsData.dtWorkPart.Rows.Add();
                r["NumbFile"] = g.ToString().ToUpper();
                r["TypeInf"] = "МУНИЦИПАЛ_ЗУ";
                r["FormatVers"] = "1.01";
                r["ProgrVers"] = "";
                r["CodNO"] = Settings.FNS.Code;
                r["NaimenNalogOrg"] = Settings.FNS.Title;
                tbFNSTitle.Text = Settings.FNS.Title;
                r["INNULOrgMO"] = Settings.Administration.INN;
                r["KPPOrgMO"] = Settings.Administration.KPP;
                r["NumbDoc"] = g.ToString().ToUpper();
                r["NameDoc"] = "СВЕДЕНИЯ О ЗЕМЕЛЬНЫХ УЧАСТКАХ, РАСПОЛОЖЕННЫХ В ПРЕДЕЛАХ МУНИЦИПАЛЬНОГО ОБРАЗОВАНИЯ";
                r["KND"] = "1114227";

                // Builds the subject name as the item name and its type name joined by a space. If
                // no type row matches, the LEFT JOIN yields NULL and so does the concatenation,
                // and ToString of the returned DBNull gives an empty string.
                FbCommand comm = new FbCommand("SELECT " +
                                                                "  ai.ADDRESS_ITEM_NAME||' '||ait.ADDRESS_ITEM_TYPE_NAME " +
                                                                "FROM " +
                                                                "  ADDRESS_ITEM ai " +
                                                                "  LEFT JOIN ADDRESS_ITEM_TYPE ait ON (ait.ADDRESS_ITEM_TYPE_ID = ai.ADDRESS_ITEM_TYPE_ID) " +
                                                                "WHERE " +
                                                                "  ai.ADDRESS_ITEM_ID = @region ", Database.Connection, Database.Transaction);
                comm.Parameters.AddWithValue("@region", Settings.Region.Region);

                r["SubjectRF"] = comm.ExecuteScalar().ToString();

                // Region takes the first two characters of ADDRESS_ITEM_CODE for the same
                // Settings.Region.Region item.
                comm = new FbCommand("SELECT " +
                                                  "  SUBSTR(ai.ADDRESS_ITEM_CODE,1,2) " +
                                                  "FROM " +
                                                  "  ADDRESS_ITEM ai " +
                                                  "  LEFT JOIN ADDRESS_ITEM_TYPE ait ON (ait.ADDRESS_ITEM_TYPE_ID = ai.ADDRESS_ITEM_TYPE_ID) " +
                                                  "WHERE " +
                                                  "  ai.ADDRESS_ITEM_ID = @region ", Database.Connection, Database.Transaction);
                comm.Parameters.AddWithValue("@region", Settings.Region.Region);
                r["Region"] = comm.ExecuteScalar().ToString();

                r["NaimOrgMO"] = Settings.Administration.Title;
                tbAdminTitle.Text = Settings.Administration.Title;
                // The OKATO header field is filled from the OKTMO setting, and the same value is
                // stamped on the land rows below.
                r["OKATO"] = Settings.Administration.OKTMO;
                r["Tel"] = Settings.Administration.Phone;
                r["GodDoc"] = Year;
                // Each header row is left in edit mode, so later changes are held as proposed
                // values until EndEdit or CancelEdit is called on the row.
                foreach (DataRow item in LandsData.dtWorkPart.Rows)
                    item.BeginEdit();
            }
            else
            {
                //Данные для первого блока (значения по умолчанию)
                DataRow r = LandsData.dtWorkPart.Rows[0];
                r["NumbFile"] = g.ToString().ToUpper();
                r["TypeInf"] = "МУНИЦИПАЛ_ЗУ";
                r["FormatVers"] = "1.01";
                r["ProgrVers"] = "";
                r["CodNO"] = Settings.FNS.Code;
                r["NaimenNalogOrg"] = Settings.FNS.Title;
                tbFNSTitle.Text = Settings.FNS.Title;
                r["INNULOrgMO"] = Settings.Administration.INN;
                r["KPPOrgMO"] = Settings.Administration.KPP;
                r["NumbDoc"] = g.ToString().ToUpper();
                r["NameDoc"] = "СВЕДЕНИЯ О ЗЕМЕЛЬНЫХ УЧАСТКАХ, РАСПОЛОЖЕННЫХ В ПРЕДЕЛАХ МУНИЦИПАЛЬНОГО ОБРАЗОВАНИЯ";
                r["KND"] = "1114227";

                FbCommand comm = new FbCommand("SELECT " +
                                                  "  ai.ADDRESS_ITEM_NAME||' '||ait.ADDRESS_ITEM_TYPE_NAME " +
                                                  "FROM " +
                                                  "  ADDRESS_ITEM ai " +
                                                  "  LEFT JOIN ADDRESS_ITEM_TYPE ait ON (ait.ADDRESS_ITEM_TYPE_ID = ai.ADDRESS_ITEM_TYPE_ID) " +
                                                  "WHERE " +
                                                  "  ai.ADDRESS_ITEM_ID = @region ", Database.Connection, Database.Transaction);
                comm.Parameters.AddWithValue("@region", Settings.Region.Region);

                r["SubjectRF"] = comm.ExecuteScalar().ToString();

                comm = new FbCommand("SELECT " +
                                                  "  SUBSTR(ai.ADDRESS_ITEM_CODE,1,2) " +
                                                  "FROM " +
                                                  "  ADDRESS_ITEM ai " +
                                                  "  LEFT JOIN ADDRESS_ITEM_TYPE ait ON (ait.ADDRESS_ITEM_TYPE_ID = ai.ADDRESS_ITEM_TYPE_ID) " +
                                                  "WHERE " +
                                                  "  ai.ADDRESS_ITEM_ID = @region ", Database.Connection, Database.Transaction);
                comm.Parameters.AddWithValue("@region", Settings.Region.Region);
                r["Region"] = comm.ExecuteScalar().ToString();

                r["NaimOrgMO"] = Settings.Administration.Title;
                tbAdminTitle.Text = Settings.Administration.Title;
                r["OKATO"] = Settings.Administration.OKTMO;

                r["Tel"] = Settings.Administration.Phone;
                r["GodDoc"] = Year;
                foreach (DataRow item in LandsData.dtWorkPart.Rows)
                    item.BeginEdit();
            }


            // Only land rows present at this point are stamped; rows added afterwards by
            // Union_Lands_Data keep whatever okato the database procedure returned.
            foreach (DataRow item in LandsData.dtLandsAreaInf.Rows)
                item["okato"] = Settings.Administration.OKTMO;

       
        }



        /// <summary>
        /// По запросу выводятся все земельные участки, которые можно включить в выгрузку 
        /// </summary>
        public void InitGNIExportData_from_database()
        {
            //Получим все записи из БД (dtLandsAreaInf_temp - временная подтаблица)
            LandsData.dtLandsAreaInf_temp.Clear();
            // Lands come from GET_GNI_LANDS_AREA_INFORMATION for the settlement and year; the
            // _temp table was cleared just before, so repeated calls do not pile up land rows.
            FbDataAdapter landsAdapter = new FbDataAdapter("select * from GET_GNI_LANDS_AREA_INFORMATION(@settlement, @year) ", Database.Connection);
            // This constructor receives only the connection, so the transaction is assigned to the
            // select command separately for the fill to run inside Database.Transaction.
            landsAdapter.SelectCommand.Transaction = Database.Transaction;
            landsAdapter.SelectCommand.Parameters.AddWithValue("@settlement", Settings.Region.Settlement);
            landsAdapter.SelectCommand.Parameters.AddWithValue("@year", Year);
            landsAdapter.Fill(LandsData.dtLandsAreaInf_temp);

            // Rows are put into edit mode right after the fill, the same way as the header rows.
            foreach (DataRow item in LandsData.dtLandsAreaInf_temp.Rows)
                item.BeginEdit();

            //Данные для блока сведений о правообладателях
            FbDataAdapter usersAdapter = new FbDataAdapter("select * from GET_GNI_LANDUSERS_INFORMATION(@settlement) ", Database.Connection);
            usersAdapter.SelectCommand.Transaction = Database.Transaction;
            usersAdapter.SelectCommand.Parameters.AddWithValue("@settlement", Settings.Region.Settlement);
            usersAdapter.Fill(LandsData.dtLandUsersInf_temp);

            foreach (DataRow item in LandsData.dtLandUsersInf_temp.Rows)
                item.BeginEdit();

       }
        #endregion

        /// <summary>
        /// Moves focus first, then records the page count in the header row and runs the
        /// "Земли.Форма КНД" report over the whole LandsData dataset.
        /// </summary>
        private void Print(object sender, EventArgs e)
        {
            tabControl1.SelectTab(0);
            // Focus always moves to a different text box: the one that had focus loses it and is
            // validated, which lets WinForms bindings in OnValidation mode write a pending value
            // back before the data is read.
            if (!tbFNSTitle.Focused)
                tbFNSTitle.Focus();
            else
                tbAdminTitle.Focus();

            //Обновление итогового числа листов
            if (LandsData.dtWorkPart.Rows.Count > 0)
            {
                // The header takes the text box value, which may differ from GetPagesCount if the
                // user edited it; the guard skips this when no header row exists.
                LandsData.dtWorkPart.Rows[0]["pages"] = tbListCount.Text;
            }

            // The using block disposes the report even if Run throws.
            using (IReport report = ReportManager.Instance.CreateReport("Земли.Форма КНД", ""))
            {
                report.Parameters["Data"] = LandsData;
                report.Run();
            }
        }

        /// <summary>
        /// Uses the same tab and focus sequence as Print, then starts an export run over LandsData.
        /// </summary>
        private void CreateXML(object sender, EventArgs e)
        {
            tabControl1.SelectTab(0);
            if (!tbFNSTitle.Focused)
                tbFNSTitle.Focus();
            else
                tbAdminTitle.Focus();

            tabControl1.SelectTab(0);
            if (!tbFNSTitle.Focused)
                tbFNSTitle.Focus();
            else
                tbAdminTitle.Focus(); 
            
            // The run receives dataGridView2 and the name of its cadastral number column as
            // properties, set in the object initializer before Run is called.
            var gni = new fmExportLands { GridForPaintCadastre = "KADASTR_NOMERrow", GridForPaint = dataGridView2 };
            // Export_data_to_XML is wrapped in a GNIExportLands delegate and handed to gni.Run
            // together with LandsData and GNICheckType.Export; this method does not call it
            // directly.
            gni.Run(GNICheckType.Export, LandsData, new GNIExportLands(Export_data_to_XML));
            
        }
    }
}
