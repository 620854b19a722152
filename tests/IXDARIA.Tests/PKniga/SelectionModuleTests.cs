/*
 * Runs program modules, and one command, fetched by name from SystemManager against the test
 * database. Each module's dialog is driven through reflection on its private fields and methods,
 * and the test then checks the parameters or rows the module left behind. A lazy seed inserts two
 * farms, their residents, one legal person, one official and two journal entries with IDs from
 * 95001, then initialises SystemManager. Open and the tests without a connection force that seed
 * before any module lookup. Tests that need the database open their own transaction through Open,
 * so an editor's writes can be read back and rolled back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports.ReportWizard;
using IXDARIA.Core.Search;
using IXDARIA.Data;
using Xunit;
using static IXDARIA.Tests.TestForms;

namespace IXDARIA.Tests.PKniga
{
    /// <summary>
    /// The modules and commands that the household book, MP and documents ask for by name, run as their callers
    /// run them; their dialogs are answered as a user would.
    /// </summary>
    public class SelectionModuleTests
    {
        /// <summary>
        /// Value is true only after TestDatabase.Execute has inserted the seed rows and
        /// SystemManager.Init has run. Lazy caches an exception from the factory, so a failed seed
        /// makes every later read of Value throw the same error.
        /// </summary>
        private static readonly Lazy<bool> ready = new Lazy<bool>(() =>
        {
            // Persons 95001 and 95002 belong to farm 95001, and 95003 is the only resident of farm
            // 95002. The resident and journal tests depend on that split. Both farms share BOOK_ID
            // '95'.
            TestDatabase.Execute(
                "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, BOOK_PAGE, BOOK_ID, CLOSED) VALUES (95001, 'ЛС-951', 1, '95', 0)",
                "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, BOOK_PAGE, BOOK_ID, CLOSED) VALUES (95002, 'ЛС-952', 2, '95', 0)",
                "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, RELATION_ID, FARM_ID) VALUES (95001, 'Сидоров', 'Иван', 'Петрович', 0, 95001)",
                "INSERT INTO PERSONS (ID, SURNAME, NAME, RELATION_ID, FARM_ID) VALUES (95002, 'Сидорова', 'Анна', 1, 95001)",
                "INSERT INTO PERSONS (ID, SURNAME, NAME, RELATION_ID, FARM_ID) VALUES (95003, 'Орлов', 'Олег', 0, 95002)",
                "INSERT INTO ORGS_LIST (ORG_ID, ORG_NAME, ORG_FULL_NAME, INN) VALUES (95001, 'ООО Рассвет', 'Общество Рассвет', '2201000001')",
                "INSERT INTO BOOK_OFICIAL_SPECIALITY (ID, TITLE) VALUES (95001, 'Глава поселения')",
                "INSERT INTO REGION_CHIEF (ID, NAME, OFFICIAL_SPECIALITY_ID) VALUES (95001, 'Кузнецов А.В.', 95001)",
                "INSERT INTO REGISTRATION_JOURNAL (ID, ENQUIRY_NUMBER, DELIVERY_DATE, NAME, FARM_ID) VALUES (95001, '1', CURRENT_DATE, 'Справка ЛС-951', 95001)",
                "INSERT INTO REGISTRATION_JOURNAL (ID, ENQUIRY_NUMBER, DELIVERY_DATE, NAME, FARM_ID) VALUES (95002, '2', CURRENT_DATE, 'Справка ЛС-952', 95002)");
            SystemManager.Init(TestProgram.Container);
            return true;
        });

        /// <summary>
        /// The folder of the loaded core assembly. CRMetadata.xml, the search trees and the report
        /// folder are looked up under it rather than under the working directory.
        /// </summary>
        private static string BinFolder => Path.GetDirectoryName(typeof(SystemManager).Assembly.Location);

        /// <summary>
        /// Forces the seed, then returns an opened connection with a transaction begun. A module
        /// given this database writes inside that transaction, so the test sees its uncommitted
        /// change through the same connection and can roll it back.
        /// </summary>
        private static FbDatabase Open()
        {
            Assert.True(ready.Value);
            var db = new FbDatabase(TestDatabase.ConnectionString);
            db.Open();
            db.BeginTransaction();
            return db;
        }

        /// <summary>
        /// Invokes a parameterless instance method by name, public or not, on the runtime type. If
        /// no such method exists, GetMethod returns null and Invoke throws NullReferenceException.
        /// An exception thrown by the method itself arrives wrapped in TargetInvocationException.
        /// </summary>
        private static object Call(object o, string name)
            => o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null).Invoke(o, null);

        /// <summary>
        /// Opens the person directory in select mode limited to legal persons, makes organisation
        /// 95001 current in the legal-person panel and confirms through TrySelect. The caller must
        /// get OK, ID 95001, IsJur 1 and ORG_FULL_NAME as Title, not the short ORG_NAME.
        /// </summary>
        [Fact]
        public void PersonDirectoryReturnsTheChosenLegalPersonToItsCaller()
        {
            using (var db = Open())
            {
                IModule m = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurList");
                m.Database = db;
                m.Parameters["SelectMode"] = true;
                m.Parameters["JurOnly"] = true;
                // Set inside the answer and asserted afterwards, because the panel can only be
                // inspected while the dialog is open.
                bool panelShown = false;
                Answering(f =>
                {
                    var panel = ((ComponentContainer)f).GetComponent("IXDARIA.PKniga.PhisJurList.Jur");
                    panelShown = ((Form)panel).Visible && ((Form)panel).Enabled;
                    var bs = (BindingSource)Field(panel, "bs");
                    // Find gives the index of the row with ID 95001 in the bound list; moving
                    // Position to it makes that organisation the current row before TrySelect is
                    // invoked.
                    bs.Position = bs.Find("ID", 95001);
                    f.GetType().GetMethod("TrySelect").Invoke(f, null);
                }, () => m.Run());

                Assert.True(panelShown);
                Assert.Equal(DialogResult.OK, m.Parameters["DialogResult"]);
                Assert.Equal(95001, m.Parameters["ID"]);
                Assert.Equal(1, m.Parameters["IsJur"]);
                Assert.Equal("Общество Рассвет", m.Parameters["Title"]);
            }
        }

        /// <summary>
        /// Edits organisation 95001 in its card, with the test's connection passed to Run, then
        /// changes KPP and confirms. Reading the new KPP through the same db before rollback shows
        /// the card wrote in the caller's transaction.
        /// </summary>
        [Fact]
        public void LegalPersonCardEditsInTheCallersTransaction()
        {
            using (var db = Open())
            {
                IModule m = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurBook.EditJur");
                Answering(f =>
                {
                    // fields maps column names to the card's text boxes; ORG_NAME showing the
                    // seeded name proves the card loaded row 95001 before the edit.
                    var fields = (Dictionary<string, TextBox>)Field(f, "fields");
                    Assert.Equal("ООО Рассвет", fields["ORG_NAME"].Text);
                    fields["KPP"].Text = "220101001";
                    ((DataEditorDialog)f).OkClick();
                }, () => m.Run(95001, db));

                Assert.Equal("220101001", db.ExecuteSQLScalar("select kpp from orgs_list where org_id = 95001"));
                // Rolled back so the KPP change does not reach other tests that read this
                // organisation.
                db.Rollback();
            }
        }

        /// <summary>
        /// Chooses farm 95002 and confirms, then runs the same module again and cancels. FarmID
        /// must return to null, so a cancel is distinguishable even after an earlier successful
        /// run.
        /// </summary>
        [Fact]
        public void FarmSelectionGivesTheFarmOrNullWhenCancelled()
        {
            using (var db = Open())
            {
                IModule m = SystemManager.Instance.GetModule("IXDARIA.PKniga.Farms.Select");
                m.Database = db;
                Answering(f =>
                {
                    var bs = (BindingSource)Field(f, "bs");
                    // Position is an index into the bound list, so the row found by Select is
                    // turned into its index in Rows. This relies on the list showing rows in table
                    // order. Select(...)[0] throws if no row has ID 95002.
                    bs.Position = ((DataTable)bs.DataSource).Rows.IndexOf(((DataTable)bs.DataSource).Select("ID = 95002")[0]);
                    ((DataEditorDialog)f).OkClick();
                }, () => m.Run());
                Assert.Equal(95002, m.Parameters["FarmID"]);
                Assert.Equal("ЛС-952", m.Parameters["Account"]);

                Answering(f => f.DialogResult = DialogResult.Cancel, () => m.Run());
                Assert.Null(m.Parameters["FarmID"]);
            }
        }

        /// <summary>
        /// Runs resident selection for farm '95001', passed as a string, selects every grid row and
        /// confirms. Result must hold exactly persons 95001 and 95002, leaving out Орлов of farm
        /// 95002, with the title as surname, name and patronymic joined by spaces.
        /// </summary>
        [Fact]
        public void ResidentSelectionListsOnlyTheFarmsResidents()
        {
            using (var db = Open())
            {
                IModule m = SystemManager.Instance.GetModule("IXDARIA.PKniga.SelectPersons");
                Answering(f =>
                {
                    ((DataGridView)Field(f, "dgv")).SelectAll();
                    ((DataEditorDialog)f).OkClick();
                }, () => m.Run(db, "95001"));

                var result = (List<UserData>)m.Parameters["Result"];
                // Sorted before comparing so the check does not depend on grid order.
                Assert.Equal(new[] { 95001, 95002 }, result.Select(u => u.UserID).OrderBy(i => i));
                Assert.Contains(result, u => u.Title == "Сидоров Иван Петрович");
            }
        }

        /// <summary>
        /// Chooses official 95001, then evaluates every SQL item under the {ДолжнЛица} root of the
        /// report metadata with the parts of Result. At least one must give speciality title
        /// followed by name.
        /// </summary>
        [Fact]
        public void ChosenOfficialsFillTheTemplateFieldsOfTheirSource()
        {
            using (var db = Open())
            {
                IModule m = SystemManager.Instance.GetModule("IXDARIA.PKniga.SelectOficials");
                Answering(f =>
                {
                    var dgv = (DataGridView)Field(f, "dgv");
                    ((BindingSource)dgv.DataSource).Filter = "ID = 95001";
                    dgv.SelectAll();
                    ((DataEditorDialog)f).OkClick();
                }, () => m.Run(db));

                // The string[] from Split is passed as the params object[] of string.Format, so
                // part 0 fills {0} and part 1 fills {1}. A placeholder beyond the parts throws
                // FormatException.
                var metadata = (TemplateParamsList)Serializer.Load(Path.Combine(BinFolder, "Reports", "CRMetadata.xml"), typeof(TemplateParamsList));
                var texts = metadata.GetRootByName("{ДолжнЛица}").Items
                    .Select(p => db.ExecuteSQLScalar(string.Format(p.SQL, m.Parameters["Result"].ToString().Split('|'))).ToString()).ToList();
                Assert.Contains("Глава поселения Кузнецов А.В.", texts);
            }
        }

        /// <summary>
        /// Runs the template wizard for category 'IXDARIA.Test', adds a template with a typed title
        /// and text, calls AddSource and saves. The CUSTOMREPORTS row of that category must then
        /// hold the title, the metadata and RTF whose plain text is the typed text.
        /// </summary>
        [Fact]
        public void TemplateWizardStoresANewTemplateOfItsCategory()
        {
            // No Open call comes before the wizard, so the seed and SystemManager are forced here.
            Assert.True(ready.Value);
            IModule m = SystemManager.Instance.GetModule("IXDARIA.Core.Reports.Wizard");
            m.Parameters["category"] = "IXDARIA.Test";
            Answering(f =>
            {
                // The answer is called for both the wizard window and the editor it opens. For the
                // wizard it queues AddTemplate and Close with BeginInvoke and returns at once. The
                // editor opened inside AddTemplate is then answered by a later call instead of
                // blocking this one, and the wizard closes once AddTemplate returns.
                if (f is fmReportWizard)
                {
                    f.BeginInvoke((Action)(() => { Call(f, "AddTemplate"); f.Close(); }));
                    return;
                }
                ((TextBox)Field(f, "tbTitle")).Text = "Справка о проживании";
                ((ixdariaRichTextBox)Field(f, "rtb")).TextBox.Text = "Дана [Житель(1).ФИО]";
                Call(f, "AddSource");
                ((DataEditorDialog)f).OkClick();
            }, () => m.Run(TestDatabase.ConnectionString, Path.Combine(BinFolder, "Reports", "CRMetadata.xml")));

            // Read through a fresh connection, because the wizard connected by connection string
            // on its own; only committed rows are visible here.
            using (var db = Open())
            using (var r = db.ExecuteSQL("select title, data, metadata from customreports where category = 'IXDARIA.Test'"))
            {
                Assert.True(r.Read());
                Assert.Equal("Справка о проживании", r.GetString(0));
                // For the text 'Дана [Житель(1).ФИО]' the METADATA column holds '{Житель}|1': the
                // root in braces, a bar, then the index.
                Assert.Equal("{Житель}|1", r.GetString(2));
                // DATA holds RTF; loading it into a RichTextBox yields its plain text, and TrimEnd
                // drops any trailing line break.
                using (var rtb = new RichTextBox { Rtf = r.GetString(1) })
                    Assert.Equal("Дана [Житель(1).ФИО]", rtb.Text.TrimEnd());
            }
        }

        /// <summary>
        /// Opens the reference book 'PKniga.RegJournal' with FarmID 95001 and a Title. The window
        /// caption must equal that title, and the list must hold only farm 95001's entry, not the
        /// one of farm 95002.
        /// </summary>
        [Fact]
        public void FarmJournalShowsThatFarmsEntriesUnderItsTitle()
        {
            using (var db = Open())
            {
                IModule m = SystemManager.Instance.GetModule("IXDARIA.References.Books");
                m.Parameters["FarmID"] = 95001;
                m.Parameters["Title"] = "Журнал регистрации справок для ЛС №ЛС-951";
                string title = null;
                List<string> names = null;
                Answering(f =>
                {
                    title = f.Text;
                    // Read from bs.List, the rows the binding source exposes after its filter, not
                    // from the underlying table.
                    names = ((BindingSource)Field(f, "bs")).List.Cast<DataRowView>().Select(v => v["NAME"].ToString()).ToList();
                    f.DialogResult = DialogResult.Cancel;
                }, () => m.Run(db, "PKniga.RegJournal"));

                Assert.Equal("Журнал регистрации справок для ЛС №ЛС-951", title);
                Assert.Equal(new[] { "Справка ЛС-951" }, names);
            }
        }

        /// <summary>
        /// Every item of both search trees that is not a child must name the ID of some
        /// non-abstract SearchControl in the IXDARIA assemblies. The criteria search command is
        /// then run and must throw ArgumentNullException.
        /// </summary>
        [Fact]
        public void CriteriaSearchTreesNameDeclaredPanelsAndTheSearchStopsAtTheLicence()
        {
            Assert.True(ready.Value);
            // Only assemblies already loaded in the AppDomain are scanned. Types that fail to load
            // are skipped through ReflectionTypeLoadException.Types, whose failed entries are
            // null.
            var ids = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.StartsWith("IXDARIA"))
                .SelectMany(a =>
                {
                    try { return a.GetTypes(); }
                    catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null).ToArray(); }
                }).Where(t => t.IsSubclassOf(typeof(SearchControl)) && !t.IsAbstract)
                .Select(t => ((SearchControl)Activator.CreateInstance(t)).ID).ToList();
            // An item with Child set passes. Any other item whose ID no panel declares fails with
            // the tree name and item ID as the message.
            foreach (var tree in new[] { "IXDARIA.Search.PKniga", "IXDARIA.Search.Lands" })
                foreach (var item in TreeStorageManager.CreatePlainList(TreeStorageManager.LoadTree(Path.Combine(BinFolder, "Trees", tree + ".xml"))))
                    Assert.True(item.Child || ids.Contains(item.ID), tree + ": " + item.ID);

            // Cast to IParamCommand so AddressItemID and TreeName can be set before Execute.
            var cmd = (IParamCommand)SystemManager.Instance.GetCommand("Правка.Поиск.Поиск по критериям");
            cmd.Parameters["AddressItemID"] = 1;
            cmd.Parameters["TreeName"] = "IXDARIA.Search.PKniga";
            // no licence file: its end date cannot be read and nothing opens
            Assert.Throws<ArgumentNullException>(() => cmd.Execute());
        }
    }
}
