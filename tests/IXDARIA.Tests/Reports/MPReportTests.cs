/*
 * Drives the property desk's reports, notices, operation controls, location tree and land export
 * against fixed objects with IDs from 98001, checking the exported text, XML or rows they leave. A
 * lazy seed upserts object kinds and operation types and inserts addresses, an organisation, a
 * person, a building, two plots and a vehicle with operations and a rent period. It commits, makes
 * organisation 98001 the legal-person owner in settings and configures ReportManager and
 * SystemManager. WithAnswers runs each action while a pool-thread timer reaches every open form
 * and lets the first matching answer set its result, since the dialogs' modal loops block the test
 * thread. RunReport builds on it to run a silent report and read back its exported file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using Xunit;

namespace IXDARIA.Tests.Reports
{
    /// <summary>
    /// The reports, notices, location dialogs and the GNI export of the property desk on objects as its card writes them:
    /// a house, a land plot and a vehicle of the municipality (the owner of the settings), a plot let to a citizen.
    /// </summary>
    public class MPReportTests
    {
        /// <summary>
        /// Read once, so the rent period, payment dates and expected notice lines all use the same
        /// year.
        /// </summary>
        private static readonly int Year = DateTime.Today.Year;

        /// <summary>
        /// The reference rows use UPDATE OR INSERT MATCHING (ID), so they hold whether or not
        /// another seed added them. The 98xxx rows are plain inserts and would hit duplicate keys
        /// if run twice on one database, which Lazy prevents within a run.
        /// </summary>
        private static readonly Lazy<bool> ready = new Lazy<bool>(() =>
        {
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                // Building 98001, plot 98002 and vehicle 98003 are under ownership operations
                // (type 1) held by organisation 98001 with ISJUR 1. Plot 98004 is under rent (type
                // 3) held by person 98001. Against a yearly cost of 12000 there are two pays: 3000
                // with PAY_TYPE 1 and 2500 with -1.
                foreach (var sql in new[]
                {
                    "UPDATE OR INSERT INTO MP_BOOK_OBJECTS (ID, NAME, TABLE_NAME) VALUES (2, 'Транспортное средство', 'MP_TRANSPORT') MATCHING (ID)",
                    "UPDATE OR INSERT INTO MP_BOOK_OBJECTS (ID, NAME, TABLE_NAME) VALUES (3, 'Здание, помещение', 'MP_BUILDINGS') MATCHING (ID)",
                    "UPDATE OR INSERT INTO MP_BOOK_OBJECTS (ID, NAME, TABLE_NAME) VALUES (7, 'Земельный участок', 'MP_LANDS') MATCHING (ID)",
                    "UPDATE OR INSERT INTO MP_BOOK_OPERATION_CAT (ID, TITLE) VALUES (1, 'Право собственности') MATCHING (ID)",
                    "UPDATE OR INSERT INTO MP_BOOK_OPERATION_CAT (ID, TITLE) VALUES (3, 'Аренда') MATCHING (ID)",
                    "UPDATE OR INSERT INTO MP_BOOK_OPERATION (ID, CATEGORY_ID, NAME) VALUES (1, 1, 'Право собственности') MATCHING (ID)",
                    "UPDATE OR INSERT INTO MP_BOOK_OPERATION (ID, CATEGORY_ID, NAME) VALUES (3, 3, 'Аренда') MATCHING (ID)",
                    "INSERT INTO ADDRESS (ADDRESS_ID, HOUSE_NUMBER, ADDRESS_ITEM_ID, HASH_CODE) VALUES (98001, '1', 6, 'MP98001')",
                    "INSERT INTO ADDRESS (ADDRESS_ID, HOUSE_NUMBER, ADDRESS_ITEM_ID, HASH_CODE) VALUES (98002, '3', 7, 'MP98002')",
                    "INSERT INTO ADDRESS (ADDRESS_ID, HOUSE_NUMBER, ADDRESS_ITEM_ID, HASH_CODE) VALUES (98003, '5', 6, 'MP98003')",
                    "INSERT INTO ORGS_LIST (ORG_ID, ORG_NAME, INN, KPP, FACT_ADDR) VALUES (98001, 'Администрация Ивановского сельсовета', '0101010101', '010101001', 98001)",
                    "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, FULLNAME, SEX, BIRTHDATE) VALUES (98001, 'Петров', 'Пётр', 'Петрович', 'Петров Пётр Петрович', 1, '1970-01-01')",
                    "INSERT INTO PERSON_REGISTRATION (ID, PERSON_ID, DATE_FROM, ADDRESS_ID, ARCHIVED) VALUES (98001, 98001, '2000-01-01', 98003, 0)",
                    "INSERT INTO MP_GENERAL (ID, MP_BOOK_OBJECTS_ID, REGISTER_NUMBER, BALANCE_COST) VALUES (98001, 3, '101', 1500000)",
                    "INSERT INTO MP_BUILDINGS (GID, BUILDINGS_ID, NAME, ADDRESS_ID, SQUARE, LIVING_SQUARE, EXPLOITATION_YEAR, FLOOR_COUNT, APPOINTMENT) VALUES (98001, NULL, 'Дом культуры', 98001, 420.5, 0, 1975, 2, 3)",
                    "INSERT INTO MP_GENERAL (ID, MP_BOOK_OBJECTS_ID, REGISTER_NUMBER, BALANCE_COST) VALUES (98002, 7, '102', 50000)",
                    "INSERT INTO LANDS_ITEM (ID, GID, TITLE, CADASTRE_NUM, ADDRESS_ID, SQUARE) VALUES (98002, 98002, 'Участок школы', '99:01:0101001:15', 98002, 1200)",
                    "INSERT INTO MP_GENERAL (ID, MP_BOOK_OBJECTS_ID, REGISTER_NUMBER, BALANCE_COST) VALUES (98003, 2, '103', 400000)",
                    "INSERT INTO MP_TRANSPORT (GID, TITLE, STATE_NUMBER, ISSUE_YEAR) VALUES (98003, 'ГАЗ-3307', 'А123АА99', 2010)",
                    "INSERT INTO MP_GENERAL (ID, MP_BOOK_OBJECTS_ID, REGISTER_NUMBER) VALUES (98004, 7, '104')",
                    "INSERT INTO LANDS_ITEM (ID, GID, TITLE, CADASTRE_NUM, ADDRESS_ID, SQUARE) VALUES (98004, 98004, 'Огород', '99:01:0101001:16', 98003, 600)",
                    "INSERT INTO MP_OPERATION (ID, OPER_TYPE, GID, BEGIN_DATE) VALUES (98001, 1, 98001, '2015-01-01')",
                    "INSERT INTO MP_OPERATION (ID, OPER_TYPE, GID, BEGIN_DATE) VALUES (98002, 1, 98002, '2016-01-01')",
                    "INSERT INTO MP_OPERATION (ID, OPER_TYPE, GID, BEGIN_DATE) VALUES (98003, 1, 98003, '2017-01-01')",
                    "INSERT INTO MP_OPERATION (ID, OPER_TYPE, GID, BEGIN_DATE) VALUES (98004, 3, 98004, '2018-01-01')",
                    "INSERT INTO MP_OPERATION_PERSON (ID, OID, PID, ISJUR, SHARE, FROM_FACE) SELECT ID, ID, 98001, 1, '1/1', 0 FROM MP_OPERATION WHERE ID BETWEEN 98001 AND 98003",
                    "INSERT INTO MP_OPERATION_PERSON (ID, OID, PID, ISJUR, SHARE, FROM_FACE) VALUES (98004, 98004, 98001, 0, '1/1', 0)",
                    "INSERT INTO MP_OPERATION_PAY_PERIODS (ID, OID, \"YEAR\", YEARCOST, FINE) VALUES (98001, 98004, " + Year + ", 12000, 0.1)",
                    "INSERT INTO MP_OPERATION_PAYS (ID, OID, PERIOD_ID, PAY_DATE, \"SUM\", PAY_TYPE) VALUES (98001, 98004, 98001, '" + Year + "-01-10', 3000, 1)",
                    "INSERT INTO MP_OPERATION_PAYS (ID, OID, PERIOD_ID, PAY_DATE, \"SUM\", PAY_TYPE) VALUES (98002, 98004, 98001, '" + Year + "-01-20', 2500, -1)"
                })
                    db.ExecuteSQLNonQuery(sql);
                // Committed so that modules opening their own connections see the seed.
                db.Commit();
            }
            Assert.NotNull(TestProgram.Container);
            // Points the settings owner at organisation 98001, the ISJUR 1 holder of the first
            // three objects, which is what makes them the municipality's.
            AppData.Settings.MP.Owner = "98001";
            AppData.Settings.MP.OwnerIsJur = "1";
            ReportManager.Init(TestProgram.Container);
            SystemManager.Init(TestProgram.Container);
            // Templates are read from Reports beside the core assembly. Exports go to a temp
            // folder named by process ID, so separate processes do not share exported files.
            ReportManager.ConfigureReportManager(
                Path.Combine(Path.GetDirectoryName(typeof(ReportManager).Assembly.Location), "Reports"),
                Path.Combine(Path.GetTempPath(), "rmo_export_" + System.Diagnostics.Process.GetCurrentProcess().Id));
            return true;
        });

        /// <summary>
        /// Depth-first list of every descendant control, used to find a tree view or list box
        /// wherever it is nested in a form.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
            => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// Runs body; the dialogs it opens (their own message loops) are answered from a timer through Invoke, each
        /// by the first answer that takes it (true).
        /// </summary>
        private static void WithAnswers(Action body, params Func<Form, bool>[] answers)
        {
            Assert.True(ready.Value);
            // Remembers answered forms so a dialog still closing is not answered again on later
            // ticks; it is touched only from the BeginInvoke callbacks.
            var answered = new HashSet<Form>();
            // The callback runs on a pool thread every 700 ms, after a first wait of 700 ms,
            // whichever modal loop is active. Each form is reached through BeginInvoke on its own
            // thread.
            var timer = new System.Threading.Timer(_ =>
            {
                try
                {
                    // ToList copies OpenForms, which changes as dialogs open and close.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.BeginInvoke((Action)(() =>
                        {
                            TestForms.LetGoOfOwner(f);
                            // Answers are tried in order and Any stops at the first that returns
                            // true. A visible form that no answer takes stays open and is tried
                            // again next tick.
                            if (f.Visible && !answered.Contains(f) && answers.Any(a => a(f)))
                                answered.Add(f);
                        }));
                }
                catch (InvalidOperationException)
                {
                    // the list of forms changed meanwhile: the next tick answers
                }
            }, null, 700, 700);
            try
            {
                body();
            }
            finally
            {
                // Disposed in finally so the timer stops even when body throws.
                timer.Dispose();
            }
        }

        [Fact]
        public void OwnershipOfTheSettingsOwnerAsksToMarkTheObjectMunicipal()
        {
            // Written by the answer on the UI thread and asserted once WithAnswers returns.
            string question = null;
            // Runs the operation controls for plot 98002, owned by the settings owner. The message
            // box must ask the municipal question, and answering Yes must set MUNICIPAL to 1 in
            // the open transaction, which is then rolled back.
            WithAnswers(() =>
            {
                using (var db = new FbDatabase(TestDatabase.ConnectionString))
                {
                    db.Open();
                    db.BeginTransaction();
                    var controls = SysaVio.MP.Operations.Controls.OperationControlManager.ControlCollection[""];
                    controls.Database = db;
                    controls.ObjectID = 98002;
                    controls.Run();
                    Assert.Equal(1, Convert.ToInt32(db.ExecuteSQLScalar("SELECT MUNICIPAL FROM MP_GENERAL WHERE ID = 98002")));
                    db.Rollback();
                }
            }, f => f.GetType().Name == "MessageBoxForm" && (question = f.Text) != null && (f.DialogResult = DialogResult.Yes) == DialogResult.Yes);
            Assert.Equal("Объект муниципального имущества?", question);
        }

        /// <summary>
        /// Answer that matches a form by type name and sets the given DialogResult. Comparing the
        /// assignment with result only turns it into a bool that is true whenever the name matches.
        /// </summary>
        private static Func<Form, bool> Close(string typeName, DialogResult result)
            => f => f.GetType().Name == typeName && (f.DialogResult = result) == result;

        /// <summary>
        /// Creates the named report, turns on SilenceMode, copies the parameters and runs it with
        /// the answers active. It returns the whole exported file, read inside the using before the
        /// report is disposed.
        /// </summary>
        private static string RunReport(string name, Dictionary<string, object> parameters, params Func<Form, bool>[] answers)
        {
            string text = null;
            WithAnswers(() =>
            {
                using (var report = ReportManager.Instance.CreateReport(name, ""))
                {
                    ((Report)report).SilenceMode = true;
                    foreach (var p in parameters)
                        report.Parameters[p.Key] = p.Value;
                    report.Run();
                    text = File.ReadAllText(((Report)report).ExportedFileName);
                }
            }, answers);
            return text;
        }


        /// <summary>
        /// Sets region, tax office and administration settings, then runs the export's CreateXML
        /// handler into a temp folder. The file name is built from 'MO_ZU_', FNS code 9901, INN
        /// 0101010101 and KPP 010101001. It must list plot 98002's cadastre number, the
        /// organisation, the share and both addresses split into levels.
        /// </summary>
        [Fact]
        public void GniExportWritesThePlotsAndTheirHolders()
        {
            Assert.True(ready.Value);
            AppData.Settings.Region.Region = "1";
            AppData.Settings.Region.Settlement = "99201804000";
            AppData.Settings.FNS.Code = "9901";
            AppData.Settings.Administration.INN = "0101010101";
            AppData.Settings.Administration.KPP = "010101001";
            AppData.Settings.Administration.OKTMO = "99620404";
            AppData.Settings.Administration.Title = "Администрация Ивановского сельсовета";
            // the export's data files lie beside the program (bin/GNIExport), the runner is elsewhere
            AppData.Constants.Paths = new IXDARIA.Data.Constants.PathConstants(Path.GetDirectoryName(typeof(MPReportTests).Assembly.Location));
            // Folder named by process ID so runs in separate processes do not mix their exports.
            string folder = Path.Combine(Path.GetTempPath(), "rmo_gni_" + System.Diagnostics.Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(folder);
            WithAnswers(() =>
            {
                using (var form = new SysaVio.MP.GNIExport.fmGNIExport(Year.ToString()))
                {
                    // The private folder browser gets the target path before CreateXML runs; if
                    // its dialog is shown, the 'Browse For Folder' answer confirms it and the
                    // preset path stays.
                    var browse = (FolderBrowserDialog)typeof(SysaVio.MP.GNIExport.fmGNIExport).GetField("folderBrowserDialog1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    browse.SelectedPath = folder;
                    // CreateXML is the private click handler, invoked with the form as sender and
                    // empty event args. Among the answers, the check-result dialog is cancelled,
                    // while the land choice, message boxes and folder dialog are confirmed.
                    typeof(SysaVio.MP.GNIExport.fmGNIExport).GetMethod("CreateXML", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                }
            },
            Close("fmCheckResult", DialogResult.Cancel),
            Close("fmExportLands", DialogResult.OK),
            f => f.GetType().Name == "MessageBoxForm" && (f.DialogResult = DialogResult.OK) == DialogResult.OK,
            f => f.Text == "Browse For Folder" && (f.DialogResult = DialogResult.OK) == DialogResult.OK);
            // Single fails if the folder holds no matching file or several, for example one left
            // by an earlier export in the same process.
            string file = Directory.GetFiles(folder, "MO_ZU_9901_0101010101010101001_*.xml").Single();
            string xml = File.ReadAllText(file);
            Assert.Contains("<КадастНомер>99:01:0101001:15</КадастНомер>", xml);
            Assert.Contains("<НаимОрг>Администрация Ивановского сельсовета</НаимОрг>", xml);
            Assert.Contains("<ДоляПрав>1/1</ДоляПрав>", xml);
            // the plot's and the holder's addresses in the village under the rural settlement: no city, the region's code
            Func<string, string, string> levels = (street, house) => "<КодРегион>99</КодРегион><Район><Наим>Заречный</Наим><Тип>р-н</Тип></Район>"
                + "<Город><Наим /><Тип /></Город><НаселПункт><Наим>Ивановка</Наим><Тип>с</Тип></НаселПункт><Улица><Наим>" + street
                + "</Наим><Тип>ул</Тип></Улица><Дом>" + house + "</Дом>";
            // The plot's address 98002 (item 7, house '3') must read as ул. Центральная. The
            // holder's address comes from organisation 98001's FACT_ADDR 98001 (item 6, house
            // '1'), ул. Садовая, with country code 643. It is not person 98001's registration at
            // house '5'.
            Assert.Contains("<АдрЗУ><Индекс />" + levels("Центральная", "3"), xml);
            Assert.Contains("<АдрМЖ><Страна>643</Страна><Индекс />" + levels("Садовая", "1"), xml);
        }
        [Fact]
        public void LocationTreeGivesTheChosenStreet()
        {
            // Null when the manager or seed is not ready, in which case module.Run throws inside
            // WithAnswers.
            var module = SystemManager.Instance == null || !ready.Value ? null : SystemManager.Instance.GetModule("IXDARIA.Reports.SelectLocationAndYearTreeView");
            WithAnswers(() => module.Run(), f =>
            {
                // Returns false until the form has a tree with a node 'ул. Садовая' at any depth,
                // so later ticks retry until the tree is filled.
                var tree = All(f).OfType<TreeView>().SingleOrDefault();
                var street = tree?.Nodes.Cast<TreeNode>().SelectMany(Flatten).FirstOrDefault(n => n.Text == "ул. Садовая");
                if (street == null)
                    return false;
                tree.SelectedNode = street;
                f.DialogResult = DialogResult.OK;
                return true;
            });
            Assert.Equal(true, module.Parameters["OKResult"]);
            // Choosing street 6 must report OKATO '99201804001', AIID 6 and IsStreet 1, together
            // with OKResult and the title.
            Assert.Equal("99201804001", module.Parameters["OKATO"]);
            Assert.Equal(6, module.Parameters["AIID"]);
            Assert.Equal(1, module.Parameters["IsStreet"]);
            Assert.Equal("ул. Садовая", module.Parameters["AddressTitle"]);
        }

        /// <summary>
        /// The node itself followed by all its descendants, depth-first.
        /// </summary>
        private static IEnumerable<TreeNode> Flatten(TreeNode node)
            => new[] { node }.Concat(node.Nodes.Cast<TreeNode>().SelectMany(Flatten));

        /// <summary>
        /// Runs the municipal property registry, answering its question with Yes and its date
        /// dialog with OK. It must list the building, plot 98002 by cadastre number and the vehicle
        /// as title plus state number.
        /// </summary>
        [Fact]
        public void RegistryListsMunicipalPropertyOnTheDate()
        {
            var text = RunReport("IXDARIA.MP.Reports.Registry", new Dictionary<string, object>(),
                f => f.GetType().Name == "MessageBoxForm" && (f.DialogResult = DialogResult.Yes) == DialogResult.Yes,
                Close("DialogDate", DialogResult.OK));
            Assert.Contains("Дом культуры", text);
            Assert.Contains("99:01:0101001:15", text);
            Assert.Contains("ГАЗ-3307 А123АА99", text);
            // the plot let to a citizen is held by him, not by the municipality
            Assert.DoesNotContain("Огород", text);
        }

        [Fact]
        public void TransportRegistryListsTheMunicipalVehicle()
        {
            var text = RunReport("IXDARIA.MP.Registry.Transport", new Dictionary<string, object>());
            // Expected row: register number 103, an empty column, then title, state number and
            // issue year, joined by ' | '.
            Assert.Contains("103 |  | ГАЗ-3307 | А123АА99 | 2010", text);
        }

        /// <summary>
        /// A single notice for rent operation 98004 must show the tenant's full name, the plot area
        /// 600 and a payment line. That line holds the operation ID, the short date of the 2500 pay
        /// and its sum.
        /// </summary>
        [Fact]
        public void YearNoticeOfAContractGivesItsTenantRentAndPayments()
        {
            var text = RunReport("МИ.Аренда.Уведомление", new Dictionary<string, object> { { "NoticeType", "SINGLE" }, { "OperationID", 98004 } },
                Close("fmPayNotice", DialogResult.OK));
            Assert.Contains("Петров Пётр Петрович", text);
            Assert.Contains("Площадь: 600", text);
            Assert.Contains("98004 | " + new DateTime(Year, 1, 20).ToShortDateString() + " | 2500", text);
        }

        /// <summary>
        /// Issues notices for the whole settlement: in the year dialog the village 'с. Ивановка' is
        /// chosen; in the notice dialog, type 1, start date 1 January and entry into the registry.
        /// The contract's advice list must then show one entry, and DOC_PAY_NOTES for 98004 must
        /// name the tenant.
        /// </summary>
        [Fact]
        public void PayNoticesOfTheSettlementAreEnteredInTheRegistryOfTheContract()
        {
            Assert.True(ready.Value);
            WithAnswers(() => SystemManager.Instance.GetCommand("IXDARIA.MP.Notice.PayNoticeAll").Execute(),
                f =>
                {
                    var towns = All(f).OfType<ListBox>().SingleOrDefault();
                    if (f.GetType().Name != "fmSelectYear" || towns == null)
                        return false;
                    towns.SelectedItem = towns.Items.Cast<object>().First(i => i.ToString() == "с. Ивановка");
                    f.DialogResult = DialogResult.OK;
                    return true;
                },
                f =>
                {
                    if (f.GetType().Name != "fmPayAdviceMulty")
                        return false;
                    // Reads a private field of fmPayAdviceMulty by name; an unknown name makes
                    // GetField return null, so GetValue throws.
                    Func<string, object> field = n => f.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    var types = (ComboBox)field("cbAdviceType");
                    // The items are DataRowViews, so the item whose ID converts to 1 is selected
                    // as the item object itself.
                    types.SelectedItem = types.Items.Cast<System.Data.DataRowView>().First(r => Convert.ToInt32(r["ID"]) == 1);
                    ((IXDARIA.Core.Controls.ixdariaDateTimePicker)field("dtpDateFrom")).Value = new DateTime(Year, 1, 1);
                    ((CheckBox)field("cbInsertInRegistry")).Checked = true;
                    f.DialogResult = DialogResult.OK;
                    return true;
                });
            string listed = null;
            // Separate connection without a transaction, opened after the notice command has
            // finished.
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                WithAnswers(() => SystemManager.Instance.GetModule("IXDARIA.Reports.MP.PayAdvicesList").Run(98004, db),
                    f => f.GetType().Name == "fmPayAdvicesList" && (listed = f.Text) != null && (f.DialogResult = DialogResult.Cancel) == DialogResult.Cancel);
                Assert.Equal("Петров Пётр Петрович", db.ExecuteSQLScalar("SELECT PAYER FROM DOC_PAY_NOTES WHERE DOC_ID = 98004"));
            }
            // The caption carries the notice count in parentheses; '(1)' means one notice was
            // registered for this contract.
            Assert.Equal("Реестр извещений (1)", listed);
        }
    }
}
