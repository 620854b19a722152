/*
 * Builds the table of contents for the household book print form. Each entry of the
 * contentsDictionary parameter becomes an Addresses row with the address text and page number, and
 * the report is rendered without being shown.
 */
using System.Collections.Generic;
using System.Linq;
using IXDARIA.Core.Reports;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Reports.ПХК.СкрытыеОтчеты
{
    /// <summary>
    /// Класс отчета 
    /// </summary>
    [Report("ПХК.СкрытыеОтчеты.Титульный лист печатной формы ПХК(Оглавление)", "Титульный лист печатной формы ПХК(Оглавление)")]
    public class Титульный_лист_печатной_формы_ПХК_Оглавление : IXDARIA.Core.Reports.Report
    {
        /// <summary>
        /// Свойство Запуск отчета 
        /// </summary>
        public override void Run()
        {
            InitReportInstance();

            // The parameter must be a Dictionary<string, int>; anything else makes the as-cast
            // yield null and the loop throw.
            foreach (KeyValuePair<string, int> kvp in Parameters["contentsDictionary"] as Dictionary<string, int>)
            {
                DataRow row = DataSet.Tables["Addresses"].Rows.Add();
                row["Address"] = GetAddress(kvp.Key);
                row["PageNum"] = kvp.Value;
            }
          

            ReportInstance.Dictionary.ImportXMLSchema(DataSet);
            ReportInstance.RegData(DataSet);

            Render();
        }

        private string GetAddress(string addId)
        {
            // Finds the farm's address_id by farm ID and returns the text GET_ADDRESS_FOR_PHK
            // produces for it. A null scalar makes ToString throw.
            using (var cmd = new FbCommand(@"select TEXT from GET_ADDRESS_FOR_PHK((select pf.address_id from pkniga_farms pf where pf.id = @id))", Database.Connection, Database.Transaction))
            {
                cmd.Parameters.AddWithValue("@id", addId);
                var c = cmd.ExecuteScalar();
                return c.ToString(); 
            }
        }
    }
}
