/*
 * Tests of the household book's farm card forms and sections, run against the test database. A
 * lazily run seed inserts two farms (91001, 91002), their addresses, four persons, one
 * registration and one cattle row once per test process, and every test that needs them reads
 * farms.Value first. Tests that write go through their own connection from Open, whose transaction
 * they roll back, so the seed stays as inserted. The one exception is the animal test, which
 * commits so a list on another connection can read its row. Layout tests build the forms without
 * data and compare control bounds. Reflection reaches non-public click handlers, a nested card
 * type and a private owner field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.PKniga;
using IXDARIA.SysaVio.PKniga.Cattle;
using IXDARIA.SysaVio.PKniga.FormsCattle;
using IXDARIA.SysaVio.PKniga.FormsPerson;
using Xunit;

namespace IXDARIA.Tests.PKniga
{
    /// <summary>
    /// The farm card under Mono (its font scales the designers' forms) and what its sections write, on farms of their own
    /// (ids 910xx, apart from the other tests' rows)
    /// </summary>
    public class FarmCardTests
    {
        /// <summary>
        /// Lazy runs the inserts only on the first read of Value, so later tests reuse the same
        /// rows. The value is always true; tests assert it only to force the seed to run.
        /// </summary>
        private static readonly Lazy<bool> farms = new Lazy<bool>(() =>
        {
            // Farm 91001 is at address 91001 with three members: the head (relation 0), person
            // 91002 (relation 2) and person 91003 with a NULL relation. Farm 91002 is at address
            // 91003. Address 91002 repeats 91001's house and street item; person 91004 lives in
            // farm 91002 but is registered at that address.
            TestDatabase.Execute(
                "INSERT INTO ADDRESS (ADDRESS_ID, HOUSE_NUMBER, ADDRESS_ITEM_ID) VALUES (91001, '95', 6)",
                "INSERT INTO ADDRESS (ADDRESS_ID, HOUSE_NUMBER, ADDRESS_ITEM_ID) VALUES (91002, '95', 6)",
                "INSERT INTO ADDRESS (ADDRESS_ID, HOUSE_NUMBER, ADDRESS_ITEM_ID) VALUES (91003, '96', 6)",
                "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, BOOK_ID, BOOK_PAGE, BOOK_TYPE, ADDRESS_ID) VALUES (91001, 'ЛС-911', '95', 1, 0, 91001)",
                "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, BOOK_ID, BOOK_PAGE, BOOK_TYPE, ADDRESS_ID) VALUES (91002, 'ЛС-912', '95', 2, 0, 91003)",
                "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, RELATION_ID, FARM_ID) VALUES (91001, 'Орлов', 'Петр', 'Ильич', 0, 91001)",
                "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, RELATION_ID, FARM_ID) VALUES (91002, 'Орлова', 'Анна', 'Петровна', 2, 91001)",
                // the wizard moves a new member in without a relation (PersonMovementService.MoveToFarm)
                "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, RELATION_ID, FARM_ID) VALUES (91003, 'Орлов', 'Иван', 'Петрович', NULL, 91001)",
                // lives in the second farm, still registered at (a copy of) the first farm's address
                "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, RELATION_ID, FARM_ID) VALUES (91004, 'Орлов', 'Олег', 'Петрович', 0, 91002)",
                "INSERT INTO PERSON_REGISTRATION (ID, PERSON_ID, DATE_FROM, ADDRESS_ID, ARCHIVED) VALUES (91004, 91004, '2001-01-01', 91002, 0)",
                "INSERT INTO PKNIGA_CATTLE (ID, FARM_ID, TYPE_ID, \"YEAR\", QUARTER1) VALUES (91001, 91001, '01001', 2020, 3)");
            return true;
        });

        /// <summary>
        /// Each caller gets its own open connection with a transaction already begun, and disposes
        /// it with using.
        /// </summary>
        private static FbDatabase Open()
        {
            var db = new FbDatabase(TestDatabase.ConnectionString);
            db.Open();
            // The transaction starts before the forms receive the database, so every statement
            // they run joins it and a later Rollback undoes it.
            db.BeginTransaction();
            return db;
        }

        [Fact]
        public void TheCattleSectionAndItsAddingDialogFitTheirWindows()
        {
            using (var card = new fmMain())
            using (var cattle = new Cattle())
            {
                // the area lies above the card's buttons and inside the card, and holds the section's controls as they scaled
                Control buttons = card.Controls.Cast<Control>().Single(c => c.Dock == DockStyle.Bottom);
                // The card's component area must end at or above the top of the bottom-docked
                // button panel, and must lie within the card's client width.
                Assert.True(card.ComponentLocation.Y + card.ComponentSize.Height <= buttons.Top);
                Assert.True(card.ComponentLocation.X + card.ComponentSize.Width <= card.ClientSize.Width);
                // Only undocked controls are checked, because docked ones take their size from the
                // parent. The lowest bottom and the rightmost edge must fit within ComponentSize.
                var placed = cattle.Controls.Cast<Control>().Where(c => c.Dock == DockStyle.None).ToList();
                Assert.True(placed.Max(c => c.Bottom) <= card.ComponentSize.Height);
                Assert.True(placed.Max(c => c.Right) <= card.ComponentSize.Width);
            }
            // «Добавление скота»: its grid above its buttons and inside it
            using (var adding = new fmEditCattleNew())
            {
                // Single fails if the dialog holds more than one grid directly on it.
                var grid = adding.Controls.OfType<DataGridView>().Single();
                // The grid must end at or above the topmost ixdariaButton on the dialog.
                Assert.True(grid.Bottom <= adding.Controls.OfType<ixdariaButton>().Min(b => b.Top));
                Assert.True(grid.Right <= adding.ClientSize.Width);
            }
        }

        [Fact]
        public void TheCattleGridNamesTheKind()
        {
            Assert.True(farms.Value);
            using (var db = Open())
            using (var cattle = new Cattle { Database = db })
            {
                // This loads farm 91001's cattle, which is the seed's single row with TYPE_ID
                // '01001'.
                cattle.InitComponent(91001);
                cattle.Show();
                // The seed stores only the type code, so the grid's first cell must show the
                // kind's name instead of the code.
                Assert.Equal("Коровы", cattle.dgvCattle.Rows[0].Cells[0].FormattedValue);
                cattle.Close();
            }
        }

        [Fact]
        public void ANewMembersRelationStaysUnchosen()
        {
            Assert.True(farms.Value);
            using (var db = Open())
            using (var form = new PersonForm { Database = db })
            {
                // The card opens on person 91002, whose stored relation is 2.
                form.InitComponent(91001, 91002, 91001);
                form.Show();
                // the card goes from the wife to the member the wizard moved in, then saves him
                form.UpdateComponent(91001, 91003, 91001);
                form.SaveComponent();
                // The unset relation must stay NULL rather than take a list's current or first
                // value.
                Assert.Null(db.ExecuteSQLScalar("select relation_id from persons where id = 91003").ToNullableInt());
                // The previously shown person keeps relation 2, so the switch did not carry one
                // person's choice over to the other.
                Assert.Equal(2, db.ExecuteSQLScalar("select relation_id from persons where id = 91002").ToNullableInt());
                form.Close();
                // The rollback undoes the save, so person 91003 stays NULL for other tests.
                db.Rollback();
            }
        }

        [Fact]
        public void AnUnchosenMainProfessionStaysEmptyAndAChosenOneIsSaved()
        {
            Assert.True(farms.Value);
            using (var db = Open())
            using (var card = new fmMain())
            using (var education = new Education { Database = db, ComponentContainer = card })
            {
                // «Образование» as the shown card builds and shows it; the focus leaves the list as on «Применить»
                education.SetParentControl(card);
                card.Show();
                education.InitComponent(91001, 91001, 91001);
                education.ShowComponent();
                var profession = (ComboBox)TestForms.Field(education, "cboxMainProf");
                var grid = (Control)TestForms.Field(education, "dgvEducation");
                // Person 91001 has no main profession in the seed, so the list starts empty.
                Assert.Equal("", profession.Text);
                grid.Focus();
                education.SaveComponent();
                // Saving while nothing is chosen leaves MAIN_PROFESSION_ID NULL.
                Assert.Null(db.ExecuteSQLScalar("select main_profession_id from persons where id = 91001").ToNullableInt());
                // Focusing the list before setting SelectedValue 4, then moving focus to the grid,
                // repeats a user's pick. The save must then store 4.
                profession.Focus();
                profession.SelectedValue = 4;
                grid.Focus();
                education.SaveComponent();
                Assert.Equal(4, db.ExecuteSQLScalar("select main_profession_id from persons where id = 91001").ToNullableInt());
                db.Rollback();
            }
        }

        [Fact]
        public void APensionDialogShowsItsRowAndOkUnchangedKeepsIt()
        {
            Assert.True(farms.Value);
            using (var db = Open())
            using (var card = new fmMain())
            using (var page = new PensionPriv { Database = db, ComponentContainer = card })
            {
                // По старости, Справка органа СФР: neither is its list's first item
                db.ExecuteSQLNonQuery("INSERT INTO PERSON_PENSION (ID, PERSON_ID, TYPE_ID, DOC_TYPE, ARCHIVED) VALUES (91002, 91002, 1, 2, 0)");
                page.SetParentControl(card);
                card.Show();
                page.InitComponent(91001, 91002, 91001);
                page.ShowComponent();
                // The dialog callback fills this variable; it stays null if no dialog opened.
                string shown = null;
                // a double-click on the row, OK in its dialog as it opened, then the card's OK
                TestForms.Answering(f =>
                {
                    // The callback records both lists' texts as the dialog opened, then presses OK
                    // without changes.
                    var dialog = (fmEditPensionPriv)f;
                    shown = dialog.cboxType.Text + ", " + dialog.cboxDocType.Text;
                    dialog.OkClick();
                }, () => typeof(PensionPriv).GetMethod("dgvPens_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(page, new object[] { null, new DataGridViewCellEventArgs(1, 0) }));
                page.SaveComponent();
                Assert.Equal("По старости, Справка органа СФР", shown);
                // The || concatenation reads "1, 2" only if both ids survived the dialog's OK and
                // the card's save unchanged.
                Assert.Equal("1, 2", db.ExecuteSQLScalar("select type_id || ', ' || doc_type from person_pension where id = 91002"));
                db.Rollback();
            }
        }

        [Fact]
        public void AnEducationDialogOkUnchangedKeepsItsSpecialty()
        {
            Assert.True(farms.Value);
            using (var db = Open())
            using (var card = new fmMain())
            using (var page = new Education { Database = db, ComponentContainer = card })
            {
                // Среднее профессиональное, Агрономия
                db.ExecuteSQLNonQuery("INSERT INTO PERSON_EDUCATION (ID, PERSON_ID, EDUCATION_ID, SPECIALITY_ID, DIPLOMA_TYPE_ID) VALUES (91002, 91002, 1, 2, 1)");
                page.SetParentControl(card);
                card.Show();
                page.InitComponent(91001, 91002, 91001);
                page.ShowComponent();
                // Изменить, OK in its dialog as it opened, then the card's OK
                TestForms.Answering(f => ((fmEditEducation)f).OkClick(),
                    () => typeof(Education).GetMethod("btEduEdit_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, EventArgs.Empty }));
                page.SaveComponent();
                // Both ids must read back unchanged after OK in the dialog and the card's save.
                Assert.Equal("1, 2", db.ExecuteSQLScalar("select education_id || ', ' || speciality_id from person_education where id = 91002"));
                db.Rollback();
            }
        }

        [Fact]
        public void TheReopenedPersonCardListsItsRowsByNameAndItsPagesKeepThePersonsChoices()
        {
            Assert.True(farms.Value);
            using (var db = Open())
            using (var card = new fmMain())
            {
                // Орлов Олег's rows as the pages write them, none with its list's first item: archived jobs and studies, current ones
                foreach (var sql in new[] {
                    "INSERT INTO ORGS_LIST (ORG_ID, ORG_NAME) VALUES (91001, 'Агрофирма Восход')",
                    "INSERT INTO ORGS_LIST (ORG_ID, ORG_NAME) VALUES (91002, 'Колхоз Заря')",
                    "INSERT INTO PERSON_EDUCATION (ID, PERSON_ID, EDUCATION_ID, DIPLOMA_TYPE_ID) VALUES (91004, 91004, 3, 1)",
                    "INSERT INTO PERSON_WORK (ID, PERSON_ID, WORK_PLACE_ID, POST, ARCHIVED) VALUES (91004, 91004, 91002, 'Водитель', 1)",
                    "INSERT INTO PERSON_WORK (ID, PERSON_ID, WORK_PLACE_ID, POST, ARCHIVED) VALUES (91005, 91004, 91002, 'Учитель', 0)",
                    "INSERT INTO PERSON_TEACHING (ID, PERSON_ID, EDUCORG_ID, ARCHIVED) VALUES (91004, 91004, 2, 1)",
                    "INSERT INTO PERSON_TEACHING (ID, PERSON_ID, EDUCORG_ID, ARCHIVED) VALUES (91005, 91004, 3, 0)",
                    "INSERT INTO PERSON_PENSION (ID, PERSON_ID, TYPE_ID, DOC_TYPE, ARCHIVED) VALUES (91004, 91004, 1, 2, 0)",
                    "INSERT INTO PERSON_PRIVILEGE (ID, PERSON_ID, PRIVILEGE_ID, DOC_TYPE, ARCHIVED) VALUES (91004, 91004, 10, 1, 0)",
                    "INSERT INTO PERSON_SERVICE (ID, PERSON_ID, SERVICE_ID) VALUES (91004, 91004, 2)",
                    "INSERT INTO PERSON_TEMP_FALL (ID, PERSON_ID, FALL_REASON, ARCHIVED) VALUES (91004, 91004, 1, 1)",
                    "INSERT INTO PERSON_TEMP_FALL (ID, PERSON_ID, FALL_REASON, ARCHIVED) VALUES (91005, 91004, 2, 0)" })
                    db.ExecuteSQLNonQuery(sql);
                // This collects every grid cell's formatted text and every list's text from all
                // six pages, for the name check below.
                var shown = new List<string>();
                // Each entry names a page, its grid fields and its list fields. The pages are
                // created here and disposed one by one in the loop below.
                var pages = new (Form page, string[] grids, string[] lists)[] { (new Education(), new[] { "dgvEducation" }, new string[0]),
                    (new Work(), new[] { "dgv" }, new[] { "cboxOrg", "cboxPost" }), (new Teaching(), new[] { "dgv" }, new[] { "cboxTT" }),
                    (new PensionPriv(), new[] { "dgvPens", "dgvPriv" }, new string[0]), (new Service(), new[] { "dgvPens" }, new string[0]),
                    (new TempFall(), new[] { "dgv" }, new[] { "cboxReason" }) };
                // The pages run one after another on the same card and transaction, so each save
                // is made before the next page loads.
                foreach (var (page, grids, lists) in pages)
                    using (page)
                    {
                        // each page as the shown card builds it; its lists tabbed through, then «Применить»
                        var component = (IFormComponent)page;
                        // Database and container are set before SetParentControl and
                        // InitComponent, in the order the shown card uses.
                        component.Database = db;
                        component.ComponentContainer = card;
                        component.SetParentControl(card);
                        card.Show();
                        // The arguments select person 91004, who lives in farm 91002.
                        component.InitComponent(91002, 91004, 91002);
                        component.ShowComponent();
                        foreach (var grid in grids.Select(g => (DataGridView)TestForms.Field(page, g)))
                        {
                            // A null FormattedValue is kept as null and does not match any
                            // expected name.
                            shown.AddRange(grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => c.FormattedValue?.ToString()));
                            // the columns that fit their cells fit the names
                            Assert.All(grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                                .Where(c => c.OwningColumn.InheritedAutoSizeMode == DataGridViewAutoSizeColumnMode.AllCells),
                                c => Assert.True(c.OwningColumn.Width >= TextRenderer.MeasureText(c.FormattedValue?.ToString(), grid.Font).Width, c.OwningColumn.HeaderText));
                        }
                        // Each list's text is recorded, then the list takes focus, as when tabbing
                        // through the page.
                        foreach (var list in lists.Select(l => (Control)TestForms.Field(page, l)))
                        {
                            shown.Add(list.Text);
                            list.Focus();
                        }
                        ((Control)TestForms.Field(page, grids[0])).Focus();
                        // Focus moves to the first grid before the save, as on «Применить», so the
                        // last list gives up focus first.
                        component.SaveComponent();
                    }
                // Except removes every name that appeared, so Empty means each expected name was
                // shown at least once. Extra shown texts do not matter.
                Assert.Empty(new[] { "Высшее", "Диплом о высшем образовании", "Колхоз Заря", "Учитель", "Общеобразовательная школа", "Колледж, техникум",
                    "По старости", "Справка органа СФР", "Инвалид II группы", "Удостоверение", "Субсидия на оплату жилого помещения и коммунальных услуг",
                    "Служба в армии", "Учеба" }.Except(shown));
                // All saved ids go into one string: education 3 and diploma 1, work place 91002
                // and post Учитель, school 3, pension 1 and 2, privilege 10 and 1, service 2, and
                // reason 2. If any selected row is gone, its subselect yields NULL and the whole
                // concatenation becomes NULL, so the assertion also catches deleted rows.
                Assert.Equal("3 1 91002 Учитель 3 1 2 10 1 2 2", db.ExecuteSQLScalar(@"select e.education_id || ' ' || e.diploma_type_id
                    || (select ' ' || w.work_place_id || ' ' || w.post from person_work w where w.id = 91005)
                    || (select ' ' || t.educorg_id from person_teaching t where t.id = 91005)
                    || (select ' ' || p.type_id || ' ' || p.doc_type from person_pension p where p.id = 91004)
                    || (select ' ' || p.privilege_id || ' ' || p.doc_type from person_privilege p where p.id = 91004)
                    || (select ' ' || v.service_id from person_service v where v.id = 91004)
                    || (select ' ' || f.fall_reason from person_temp_fall f where f.id = 91005) from person_education e where e.id = 91004"));
                // The rollback removes the inserted rows and anything the pages saved.
                db.Rollback();
            }
        }

        [Fact]
        public void ARegisteredPersonLivingInAnotherFarmIsListedWithThatFarm()
        {
            Assert.True(farms.Value);
            using (var db = Open())
            {
                // fmMain.CombineLivingAndRegistered: the card opens OVER_FARM for him and its panel reads that farm's account
                IDictionary<string, object> row = db.Query("select * from get_registred_persons_no_id(91001) where id = 91004")
                    .Cast<IDictionary<string, object>>().Single();
                // OVER_FARM names the farm he lives in, and IS_DARK is 1 for such a row.
                Assert.Equal(91002, row["OVER_FARM"]);
                Assert.Equal(1, row["IS_DARK"]);
                // The head of farm 91001 lives in his own farm, so his OVER_FARM is NULL.
                Assert.Null(db.ExecuteSQLScalar("select over_farm from get_registred_persons_no_id(91001) where id = 91001").ToNullableInt());
            }
        }

        [Fact]
        public void TheAddressDialogOfAFarmNearTheTopStaysOnTheScreen()
        {
            // The owner sits 22 pixels from the screen's top-left, so a dialog placed above it
            // could start above the working area.
            using (var db = Open())
            using (var owner = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(22, 22), Size = new Size(683, 313) })
            using (var dialog = new ixdariaTextBoxAddressEditForm(db, null, null, new ixdariaTextBoxAddressEditorConfiguration()))
            {
                owner.Show();
                // int.MinValue stays in place if Shown never fires, and then the assertion below
                // fails.
                int top = int.MinValue;
                // Shown records the dialog's placed top and closes it, so ShowDialog returns.
                dialog.Shown += (s, e) => { top = dialog.Top; dialog.Close(); };
                dialog.ShowDialog(owner);
                Assert.True(top >= Screen.FromControl(owner).WorkingArea.Top);
                owner.Close();
            }
        }

        [Fact]
        public void AnAnimalEnteredInItsCardIsListedWithItsOwner()
        {
            Assert.True(farms.Value);
            // the card of Добавить in the list, filled as a user fills it, owner chosen in the persons' directory
            Type cardType = typeof(CattleListForm).GetNestedType("CattleCard", BindingFlags.NonPublic);
            using (var db = Open())
            using (var card = (DataEditorDialog)Activator.CreateInstance(cardType, true))
            {
                card.Database = db;
                // InitData receives an object array whose only element is null, which is how the
                // card starts for Добавить.
                cardType.GetMethod("InitData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(card, new object[] { new object[] { null } });
                card.Show();
                var group = (ComboBox)TestForms.Field(card, "cboxGroup");
                // FindStringExact returns -1 if Коровы is missing from the group list.
                group.SelectedIndex = group.FindStringExact("Коровы");
                ((TextBox)TestForms.Field(card, "tbChip")).Text = "RU-91001";
                // The private ownerID is set to person 91001, Орлов Петр Ильич, instead of picking
                // him in the directory.
                cardType.GetField("ownerID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(card, 91001);
                card.OkClick();
                // DialogResult OK means the card accepted and saved the animal.
                Assert.Equal(DialogResult.OK, card.DialogResult);
                card.Close();
                // Unlike the other tests, this one commits, because the list opens its own
                // connection from the connection string and would not see uncommitted rows.
                db.Commit();
            }
            using (var list = new CattleListForm(TestDatabase.ConnectionString, "Список скота", CattleListForm.CattleListMode.Default))
            {
                list.Show();
                var grid = list.Controls.OfType<DataGridView>().Single();
                // The rows' bound items are filtered to CattleListItem, and Single finds exactly
                // one animal with the chip entered above.
                var animal = grid.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<IXDARIA.SysaVio.PKniga.Cattle.Model.CattleListItem>()
                    .Single(a => a.ChipNumber == "RU-91001");
                Assert.Equal("Коровы", animal.AgeRelatedGroup);
                // The owner shows as the full name of the seeded person 91001.
                Assert.Equal("Орлов Петр Ильич", animal.Owner);
                list.Close();
            }
        }
    }
}
