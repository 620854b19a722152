/*
 * Produces the lease contract register for one legal entity. The run goes through a date dialog
 * and then a pick from the person and entity list module, restricted to legal entities. It then
 * calls the registry procedure with the picked ID, the date and the isjur flag, and fills a header
 * from the administration settings before exporting to Excel. Cancelling either dialog returns
 * before InitReportInstance, so no report is built.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Data;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Kernel;
using FirebirdSql.Data.FirebirdClient;


namespace IXDARIA.SysaVio.Reports.Земли.Ведомости
{
    [ReportAttribute("Земли.Ведомости.Реестр договоров ЗУ, сдаваемых в аренду юридическим лицом", "Реестр договоров ЗУ, сдаваемых в аренду юр. лицом")]
    public class Реестр_договоров_аренды_земельных_участков_юридическим_лицам : Report
    {
        public override void Run()
        {

            //Диалог выбора даты
            if (!Core.Forms.DialogDate.Run())
                return;

            // The list module is looked up by name, given this report's database, and run in
            // selection mode.
            IModule WbPhysic = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurList");


            WbPhysic.Database = Database;
            WbPhysic.Parameters["SelectMode"] = true;
            WbPhysic.Parameters["JurOnly"] = true; // Только юр. лица
            WbPhysic.Run();

            // The module reports its outcome through its Parameters. Any value other than OK ends
            // the run, including a missing value, since OK.Equals(null) is false.
            if (!System.Windows.Forms.DialogResult.OK.Equals((object)WbPhysic.Parameters["DialogResult"]))
            {
                return;

            }
            object ID = WbPhysic.Parameters["ID"];

            InitReportInstance();

            String sql = "select * from GET_REP_AREND_REGISTRY(@id, @date, @isjur)";
            FbCommand cmd = new FbCommand(sql, Database.Connection, Database.Transaction);
            object isJur = WbPhysic.Parameters["isjur"];
            // A null ID or isjur flag is sent as DBNull, so the procedure receives SQL NULL.
            cmd.Parameters.AddWithValue("@id", ID ?? DBNull.Value);
            // Date drops the time part, so the procedure receives midnight of the chosen day.
            cmd.Parameters.AddWithValue("@date", Core.Forms.DialogDate.Value.Date);
            cmd.Parameters.AddWithValue("@isjur", isJur ?? DBNull.Value);

            FbDataReader reader = cmd.ExecuteReader();

            DataSet.Tables["DATA"].Load(reader);
            reader.Close();

            // Rows.Add() with no arguments appends an empty row, and its columns are then set in
            // place.
            System.Data.DataRow header = DataSet.Tables["Header"].Rows.Add();
            header["Region"] = AppData.Settings.Administration.Title;
            header["AddrFrom"] = AppData.Settings.Administration.Address;
            header["Phone"] = AppData.Settings.Administration.Phone;
            header["Mail"] = AppData.Settings.Administration.EMail;
            header["Year"] = Core.Forms.DialogDate.Value.Year.ToString();

            ShowReport(ReportExportFormat.MSExcel);
        }
    }
}
