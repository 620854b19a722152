/*
 * Menu command under Правка/Поиск that runs the IXDARIA.Core.Search module. The calling command
 * fills Parameters with TreeName and AddressItemID; Execute copies both into the module's own
 * parameters, adds file paths and a report setting from AppData, then runs the module with the
 * database connection string and the licence end date.
 */
using System;
using System.Drawing;
using IXDARIA.Core;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Kernel;
using IXDARIA.Data.Search;

namespace IXDARIA.Data.Commands {
    /// <summary>
    /// Поиск по критериям (модуль IXDARIA.Core.Search) по дереву панелей Parameters["TreeName"] с начальным
    /// адресным элементом Parameters["AddressItemID"]; параметры задает вызывающая команда
    /// </summary>
    [CommandAttribute("Правка.Поиск.Поиск по критериям")]
    public class cmdSearch : IParamCommand {

        /// <summary>
        /// Starts empty; TreeName and AddressItemID must be set before Execute, otherwise their
        /// lookups give whatever the collection returns for missing keys.
        /// </summary>
        public ParameterCollection Parameters { get; set; } = new ParameterCollection();

        public void Execute() {
            // The search module must be registered, since the result is used without a check.
            IModule searchModule = SystemManager.Instance.GetModule("IXDARIA.Core.Search");
            searchModule.Parameters["TreeName"] = Parameters["TreeName"];
            // The mask keeps a {0} placeholder for the module to fill, for example TreeName PVS
            // gives AppFolder\Trees\PVS.xml.
            searchModule.Parameters["TreeFileMask"] = AppData.Constants.Paths.TreeFileMask;
            searchModule.Parameters["DEBUG"] = true;
            searchModule.Parameters["invoker"] = new PKnigaParams("null", "null");
            searchModule.Parameters["AddressItemID"] = Parameters["AddressItemID"];
            searchModule.Parameters["ShowExportDialog"] = AppData.Settings.Reports.ShowExportSerachDialog;
            // The program folder is the place the search module scans.
            searchModule.Parameters["SearchScanFolder"] = AppData.Constants.Paths.AppFolder;
            searchModule.Parameters["CRMetadataFile"] = AppData.Constants.Paths.ReportsCRMetadataFile;
            searchModule.Parameters["SearchExportPath"] = AppData.Constants.Paths.ReportsSearchExcelExport;
            // Run receives its arguments by position: connection string first, licence end date
            // second.
            searchModule.Run(new object[] { AppData.Settings.Database.GetConnectionString(), Licensing.EndDate });
        }

        public void Execute(object sender, EventArgs e) {
            Execute();
        }

        public string Hint {
            get { return "Поиск по критериям"; }
        }

        public Image Icon {
            get { return null; }
        }

        public string Name {
            get { return "Правка.Поиск.Поиск по критериям"; }
        }

        public string Title {
            get { return "Поиск по критериям"; }
        }

        public string MenuPath {
            get { return "Правка/Поиск"; }
        }
    }
}
