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
        private static readonly Lazy<bool> farms = new Lazy<bool>(() =>
        {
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

        private static FbDatabase Open()
        {
            var db = new FbDatabase(TestDatabase.ConnectionString);
            db.Open();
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
                Assert.True(card.ComponentLocation.Y + card.ComponentSize.Height <= buttons.Top);
                Assert.True(card.ComponentLocation.X + card.ComponentSize.Width <= card.ClientSize.Width);
                var placed = cattle.Controls.Cast<Control>().Where(c => c.Dock == DockStyle.None).ToList();
                Assert.True(placed.Max(c => c.Bottom) <= card.ComponentSize.Height);
                Assert.True(placed.Max(c => c.Right) <= card.ComponentSize.Width);
            }
            // «Добавление скота»: its grid above its buttons and inside it
            using (var adding = new fmEditCattleNew())
            {
                var grid = adding.Controls.OfType<DataGridView>().Single();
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
                cattle.InitComponent(91001);
                cattle.Show();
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
                form.InitComponent(91001, 91002, 91001);
                form.Show();
                // the card goes from the wife to the member the wizard moved in, then saves him
                form.UpdateComponent(91001, 91003, 91001);
                form.SaveComponent();
                Assert.Null(db.ExecuteSQLScalar("select relation_id from persons where id = 91003").ToNullableInt());
                Assert.Equal(2, db.ExecuteSQLScalar("select relation_id from persons where id = 91002").ToNullableInt());
                form.Close();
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
                grid.Focus();
                education.SaveComponent();
                Assert.Null(db.ExecuteSQLScalar("select main_profession_id from persons where id = 91001").ToNullableInt());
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
            // По старости, Справка органа СФР: neither is its list's first item
            TestDatabase.Execute("INSERT INTO PERSON_PENSION (ID, PERSON_ID, TYPE_ID, DOC_TYPE, ARCHIVED) VALUES (91002, 91002, 1, 2, 0)");
            using (var db = Open())
            using (var card = new fmMain())
            using (var page = new PensionPriv { Database = db, ComponentContainer = card })
            {
                page.SetParentControl(card);
                card.Show();
                page.InitComponent(91001, 91002, 91001);
                page.ShowComponent();
                string shown = null;
                // a double-click on the row, OK in its dialog as it opened, then the card's OK
                TestForms.Answering(f =>
                {
                    var dialog = (fmEditPensionPriv)f;
                    shown = dialog.cboxType.Text + ", " + dialog.cboxDocType.Text;
                    dialog.OkClick();
                }, () => typeof(PensionPriv).GetMethod("dgvPens_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(page, new object[] { null, new DataGridViewCellEventArgs(1, 0) }));
                page.SaveComponent();
                Assert.Equal("По старости, Справка органа СФР", shown);
                Assert.Equal("1, 2", db.ExecuteSQLScalar("select type_id || ', ' || doc_type from person_pension where id = 91002"));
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
                Assert.Equal(91002, row["OVER_FARM"]);
                Assert.Equal(1, row["IS_DARK"]);
                Assert.Null(db.ExecuteSQLScalar("select over_farm from get_registred_persons_no_id(91001) where id = 91001").ToNullableInt());
            }
        }

        [Fact]
        public void TheAddressDialogOfAFarmNearTheTopStaysOnTheScreen()
        {
            using (var db = Open())
            using (var owner = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(22, 22), Size = new Size(683, 313) })
            using (var dialog = new ixdariaTextBoxAddressEditForm(db, null, null, new ixdariaTextBoxAddressEditorConfiguration()))
            {
                owner.Show();
                int top = int.MinValue;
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
                cardType.GetMethod("InitData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(card, new object[] { new object[] { null } });
                card.Show();
                var group = (ComboBox)TestForms.Field(card, "cboxGroup");
                group.SelectedIndex = group.FindStringExact("Коровы");
                ((TextBox)TestForms.Field(card, "tbChip")).Text = "RU-91001";
                cardType.GetField("ownerID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(card, 91001);
                card.OkClick();
                Assert.Equal(DialogResult.OK, card.DialogResult);
                card.Close();
                db.Commit();
            }
            using (var list = new CattleListForm(TestDatabase.ConnectionString, "Список скота", CattleListForm.CattleListMode.Default))
            {
                list.Show();
                var grid = list.Controls.OfType<DataGridView>().Single();
                var animal = grid.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<IXDARIA.SysaVio.PKniga.Cattle.Model.CattleListItem>()
                    .Single(a => a.ChipNumber == "RU-91001");
                Assert.Equal("Коровы", animal.AgeRelatedGroup);
                Assert.Equal("Орлов Петр Ильич", animal.Owner);
                list.Close();
            }
        }
    }
}
