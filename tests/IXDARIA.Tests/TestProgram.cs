using System;
using Autofac;
using IXDARIA.Core.Database;
using IXDARIA.Data;
using IXDARIA.SysaVio;

namespace IXDARIA.Tests
{
    /// <summary>The program's container (AutofacContainerBuilder, once a process) over the test database.</summary>
    public static class TestProgram
    {
        private static readonly Lazy<IContainer> container = new Lazy<IContainer>(() =>
        {
            SettingsItems.Load();
            AppData.Settings.Database.Server = "localhost";
            AppData.Settings.Database.DbFile = TestDatabase.File;
            var built = new AutofacContainerBuilder(AppData.Settings).Build();
            AppData.InitContainer(built);
            AppData.Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            AppData.Database.Open();
            return built;
        });

        public static IContainer Container => container.Value;

        /// <summary>The location a settlement licence gives, as the launcher sets it: region 1, district 2 and the seed's settlement</summary>
        public static void SetLicenceLocation()
        {
            AppData.Settings.Region.Region = "1";
            AppData.Settings.Region.District = "2";
            AppData.Settings.Region.Settlement = "99201804000";
            AppData.Settings.Region.ShowSettlement = true;
        }
    }
}
