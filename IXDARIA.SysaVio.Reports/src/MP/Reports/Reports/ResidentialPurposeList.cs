/*
 * Builds the list of residential objects. The user picks a place in fmSelectYear and the code is
 * resolved. GET_REP_BUILDINGS rows, ordered by SORT_STRING, fill DATA, and an empty ReportInfo row
 * is added before exporting to Excel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.MP.Reports.Reports
{
    [ReportAttribute("IXDARIA.MP.ResidentialPurposeList", "Перечень объектов жилого назначения")]
    public class ResidentialPurposeList : Report
    {
        public ResidentialPurposeList()
        {
        }

        public override void Run()
        {
            InitReportInstance();

            WaitForm.Close();

            var wnd = new fmSelectYear(Database, true);
            if (wnd.ShowDialog() < 0)
                return;

            string okato = wnd.OKATO;

            // The literal NULL is replaced by the code of the address item that has no parent and
            // an id other than 9999, and the chosen code is quoted with single quotes doubled.
            if (okato.ToUpper().Trim() == "NULL")
                okato = Database.ExecuteSQLScalar(@"select address_item_okato from address_item
			where address_item_parent_id is null and address_item_id <> 9999").ToString();

            WaitForm.Show("Формирование отчета. Пожайлуста подождите...");

            var reader = Database.ExecuteSQL(string.Format("select * from GET_REP_BUILDINGS('{0}') order by SORT_STRING", okato.Replace("'", "''")));

            DataSet.Tables["DATA"].Load(reader);

            DataSet.Tables["ReportInfo"].Rows.Add(new object[2]);

            ShowReport(ReportExportFormat.Excel, true);
        }
    }
}
