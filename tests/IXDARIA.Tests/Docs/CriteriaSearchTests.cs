using System;
using System.Data;
using System.Linq;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Search;
using IXDARIA.Data;
using IXDARIA.SysaVio.PKniga.Search.Persons;
using IXDARIA.Tests.Core;
using IXDARIA.Tests.Reports;
using Xunit;
using static IXDARIA.Tests.TestForms;

namespace IXDARIA.Tests.Docs
{
    /// <summary>
    /// The documents desk's criteria search (tree IXDARIA.Search.Docs) as its Поиск button runs it, behind the licence check
    /// </summary>
    public class CriteriaSearchTests
    {
        [Fact]
        public void TheResidentsCardsListThePersonsTheirCriterionMatches()
        {
            var farm = Household.Farm;
            // the person card's Работа and Услуги pages: the head works at the school, his wife is served at home
            TestDatabase.Execute("INSERT INTO ORGS_LIST (ORG_ID, ORG_NAME) VALUES (99301, 'Ивановская школа')",
                "INSERT INTO ORGS_LIST (ORG_ID, ORG_NAME) VALUES (99302, 'Почта')",
                $"INSERT INTO PERSON_WORK (ID, PERSON_ID, WORK_PLACE_ID, POST, ARCHIVED) VALUES (99301, {farm.HeadId}, 99301, 'Учитель', 0)",
                $"INSERT INTO PERSON_SERVICE (ID, PERSON_ID, SERVICE_ID, SERVICE_DATE) VALUES (99301, {farm.WifeId}, 1, '2020-03-03')",
                // and the wife has two privileges, the head one of them
                $"INSERT INTO PERSON_PRIVILEGE (ID, PERSON_ID, PRIVILEGE_ID, ARCHIVED) VALUES (99301, {farm.WifeId}, 8, 0)",
                $"INSERT INTO PERSON_PRIVILEGE (ID, PERSON_ID, PRIVILEGE_ID, ARCHIVED) VALUES (99302, {farm.WifeId}, 10, 0)");
            SystemManager.Init(TestProgram.Container);
            TestProgram.SetLicenceLocation();
            CriteriaSearch.Run("IXDARIA.Search.Docs", p => { p["MailList"] = true; p["AddressItemID"] = AppData.Settings.Region.District; }, s =>
            {
                // Найти with the criterion chosen: the persons listed, then Новый поиск
                int[] Find(Action criterion)
                {
                    criterion();
                    Assert.Equal("", s.Find());
                    int[] persons = s.Result.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["IDFIELDpersons_id"])).ToArray();
                    Assert.Equal("", s.Find());
                    Assert.IsType<panelQuery>(s.CurrentPanel);
                    return persons;
                }
                // «Жители» (Регистрация): arrived in February 1991
                var reg = s.Tick<PersonRegistration>("IXDARIA.Search.Persons.Registration");
                var (from, to) = ((ixdariaDateTimePicker)Field(reg, "dtpArrivalDateFrom"), (ixdariaDateTimePicker)Field(reg, "dtpArrivalDateTo"));
                Assert.Equal(new[] { farm.WifeId }, Find(() => { from.Value = new DateTime(1991, 2, 1); to.Value = new DateTime(1991, 2, 28); }));
                Assert.Empty(Find(() => from.Value = new DateTime(1991, 2, 16)));
                from.Value = to.Value = null;
                // «Образование и работа»: works at the school
                var work = (ixdariaComboBox)Field(s.Tick<PersonEduWork>("IXDARIA.Search.Persons.EduWork"), "cboxWorkPlace");
                Assert.Equal(new[] { farm.HeadId }, Find(() => work.SelectedValue = 99301));
                Assert.Empty(Find(() => work.SelectedValue = 99302));
                work.Clear();
                // «Пенсии и льготы»: served on 3 March 2020
                var pen = s.Tick<PersonPenPriv>("IXDARIA.Search.Persons.PenPriv");
                var (served, till) = ((ixdariaDateTimePicker)Field(pen, "dtpServFrom"), (ixdariaDateTimePicker)Field(pen, "dtpServTo"));
                Assert.Equal(new[] { farm.WifeId }, Find(() => served.Value = till.Value = new DateTime(2020, 3, 3)));
                Assert.Empty(Find(() => served.Value = till.Value = new DateTime(2020, 3, 4)));
                served.Value = till.Value = null;
                // «Пенсии и льготы»: both privileges ticked, [ И ]
                var priv = (System.Windows.Forms.CheckedListBox)Field(pen, "clbPriv");
                void Tick(string title) => priv.SetItemChecked(priv.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(title), true);
                Assert.Equal(new[] { farm.WifeId }, Find(() => { Tick("Ветеран труда"); Tick("Инвалид II группы"); }).Distinct());
            });
            TestDatabase.Execute("DELETE FROM PERSON_PRIVILEGE WHERE ID IN (99301, 99302)");
        }
    }
}
