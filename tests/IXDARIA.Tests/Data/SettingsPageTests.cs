/*
 * This test runs the municipal-property settings page with a real click. It checks the chosen
 * owner in AppData's MP settings and in the header MP_REP_HEADER returns. All walks a control's
 * children recursively, depth first, so the link can be found anywhere on the page. The owner
 * chooser opens modally during the click, so a thread timer answers it while OnClick is blocked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Data;
using IXDARIA.Data.Settings;
using Xunit;

namespace IXDARIA.Tests.Data
{
    /// <summary>The settings pages of the administrator as the admin window runs them</summary>
    public class SettingsPageTests
    {
        private static IEnumerable<Control> All(Control c)
            => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        [Fact]
        public void MunicipalPropertyPageSavesTheChosenOwnerThatTheRegistryHeaderReads()
        {
            SystemManager.Init(TestProgram.Container);
            // The MP settings are global, so they are saved here and put back in the finally
            // block.
            string owner = AppData.Settings.MP.Owner, isJur = AppData.Settings.MP.OwnerIsJur;
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                // The organisation is inserted before BeginTransaction, on the same connection.
                db.ExecuteSQLNonQuery("INSERT INTO ORGS_LIST (ORG_ID, ORG_NAME, INN, KPP) VALUES (93101, 'Администрация Петровского сельсовета', '0202020202', '020201001')");
                db.BeginTransaction();
                var page = (cmpMP)SystemManager.Instance.GetComponent("IXDARIA.Admin.MP", null);
                page.Database = db;
                try
                {
                    page.InitComponent();
                    var select = All(page).OfType<ixdariaColoredLinkLabel>().First(l => l.Text == "Выбрать правообладателя...");
                    // The timer fires every 500 ms, so answered keeps each dialog from being
                    // handled more than once.
                    var answered = new HashSet<Form>();
                    // System.Threading.Timer fires on a pool thread. Each visible modal form is
                    // therefore handled through BeginInvoke on the form's own thread.
                    var timer = new System.Threading.Timer(_ => Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList().ForEach(f =>
                        f.BeginInvoke((Action)(() =>
                        {
                            // Visibility is checked again on the UI thread because the form may
                            // have closed between the tick and the queued call.
                            if (!f.Visible || !answered.Add(f))
                                return;
                            // both panels are listed (owner may be a physical or a legal person): show the legal persons
                            var container = (ComponentContainer)f;
                            ((ControlPanel)container.Controller).ShowComponent("IXDARIA.PKniga.PhisJurList.Jur");
                            var panel = container.GetComponent("IXDARIA.PKniga.PhisJurList.Jur");
                            var bs = (BindingSource)panel.GetType().GetField("bs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
                            // The legal person 93101 is made current in the panel's binding
                            // source, and then the chooser's public TrySelect is called by
                            // reflection.
                            bs.Position = bs.Find("ID", 93101);
                            f.GetType().GetMethod("TrySelect").Invoke(f, null);
                        }))), null, 500, 500);
                    // OnClick returns only after the modal chooser closes, and the timer is
                    // disposed at that point.
                    using (timer)
                        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(select, new object[] { EventArgs.Empty });
                    // An empty string from CheckComponent means the page found nothing to report
                    // before saving.
                    Assert.Equal(string.Empty, page.CheckComponent());
                    page.SaveComponent();

                    Assert.Equal("93101", AppData.Settings.MP.Owner);
                    // OwnerIsJur is "1" because the owner was picked from the legal-persons panel.
                    Assert.Equal("1", AppData.Settings.MP.OwnerIsJur);
                    Assert.Equal("Администрация Петровского сельсовета", db.ExecuteSQLScalar("SELECT OWNER_NAME FROM MP_REP_HEADER"));
                }
                finally
                {
                    AppData.Settings.MP.Owner = owner;
                    AppData.Settings.MP.OwnerIsJur = isJur;
                    page.Dispose();
                }
            }
        }
    }
}
