/*
 * Prints the flat card as XLS for one farm. The user picks the farm if none was passed in, then
 * chooses members and an owner in fmForm10Prepare. The checked members are copied in order into a
 * temporary table, and then spread over two fixed-size template tables: 4 rows in Table1 and 17 in
 * Table2. AddRow looks up each member's relation title, birth date and registration dates, and
 * FillHeader copies the farm header from REP_FORM10_HEADER column by column.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Kernel;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    [Report(@"ПХК.Справки.Формы паспортного стола.Поквартирная карточка (Форма 10)", "Поквартирная карточка (Форма 10)")]
    public class Поквартирная_карточка__Форма_10_ : IXDARIA.Core.Reports.Report
    {
        public override void Run()
        {
            if (Parameters["FarmID"] == null)
            {
                IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Farms.Select");
                module.Database = this.Database;
                module.Run();
                if (module.Parameters["FarmID"] == null)
                    return;

                Parameters["FarmID"] = module.Parameters["FarmID"];
            }
            // FarmID is parsed as an integer for the dialog, so it must hold a numeric value.
            int farmId = int.Parse(Parameters["FarmID"].ToString());
            fmForm10Prepare fm = new fmForm10Prepare(Database, farmId);

            if (fm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            this.InitReportInstance();

            DataTable tblMembers = new DataTable();
            tblMembers.Columns.Add("ID");
            tblMembers.Columns.Add("NAME");
            tblMembers.Columns.Add("RELATION");
            tblMembers.Columns.Add("IS_OVERFARM");
            tblMembers.Columns.Add("OVERFARM_REG_ID");
            tblMembers.Columns.Add("IS_CHECKED");

            // Only members ticked in the dialog are copied, and they keep the dialog's order.
            foreach (DataRow r in fm.dsForm10.Members.Rows)
            {
                if ((bool)r["is_checked"])
                {
                    DataRow row = tblMembers.NewRow();
                    row["ID"] = r["ID"];
                    row["NAME"] = r["NAME"];
                    row["RELATION"] = r["RELATION"];
                    row["IS_OVERFARM"] = r["IS_OVERFARM"];
                    row["OVERFARM_REG_ID"] = r["OVERFARM_REG_ID"];
                    row["IS_CHECKED"] = r["IS_CHECKED"];
                    tblMembers.Rows.Add(row);
                }
            }

            DataTable tbl1 = DataSet.Tables["Table1"];
            DataTable tbl2 = DataSet.Tables["Table2"];

            // The placeholder rows give the template a fixed grid: 4 lines in Table1 and 17 in
            // Table2. Unused lines print as blanks.
            for (int i = 0; i < 4; i++)
            {
                tbl1.Rows.Add(" ", " ", " ", " ", " ");
            }
            for (int i = 0; i < 17; i++)
            {
                tbl2.Rows.Add(" ", " ", " ", " ", " ");
            }

            // For example, 6 checked members fill Table1 rows 0 to 3 and Table2 rows 0 and 1. With
            // 25 members, members 4 to 20 go into Table2 and the last 4 are not printed.
            if (tblMembers.Rows.Count < 4)
            {
                for (int i = 0; i < tblMembers.Rows.Count; i++)
                {
                    AddRow(tbl1.Rows[i], tblMembers.Rows[i]);
                }
            }
            else
            {
                for (int i = 0; i < 4; i++)
                {
                    AddRow(tbl1.Rows[i], tblMembers.Rows[i]);
                }
                int lastIndex = tblMembers.Rows.Count < 21 ? tblMembers.Rows.Count : 21;
                for (int i = 4; i < lastIndex; i++)
                {
                    AddRow(tbl2.Rows[i - 4], tblMembers.Rows[i]);
                }
            }

            // The header row is filled before being added to the table. The Owner column is
            // overwritten with the owner picked in the dialog's combo box.
            DataRow head = DataSet.Tables["Header"].NewRow();

            FillHeader(head, Parameters["FarmID"]);
            head["Owner"] = fm.cbOwner.Text;
            DataSet.Tables["Header"].Rows.Add(head);

            ShowReport(ReportExportFormat.XLS);
        }

        /// <summary>
        /// Copies each column of the first REP_FORM10_HEADER row into the header column with the
        /// same name. The Header table therefore needs a column for every output of that procedure.
        /// When the procedure returns no rows, the header stays empty.
        /// </summary>
        private void FillHeader(DataRow head, object farmId)
        {
            FbDataReader tbl = Database.ExecuteSQL("SELECT * FROM REP_FORM10_HEADER({0})", farmId.ToString());
            if (tbl.Read())
                for (int i = 0; i < tbl.FieldCount; i++)
                {
                    string colName = tbl.GetName(i);
                    head[colName] = tbl.GetString(i);
                }
            tbl.Close();
            tbl.Dispose();
        }

        /// <summary>
        /// Fills one template row from one member. It runs three separate queries for each member:
        /// one for the relation title, one for the birth date and one for the registration dates.
        /// </summary>
        private void AddRow(DataRow row, DataRow info)
        {
            if (info["Relation"] != null && info["Relation"] != DBNull.Value)
                row["Relation"] = Database.ExecuteSQLScalar("SELECT b.TITLE FROM BOOK_RELATIONSHIP_TO_FIRST b WHERE b.ID = {0}", info["Relation"]);

            row["Name"] = info["Name"];

            row["Birthday"] = Database.ExecuteSQLScalar("SELECT (SELECT STRDATE FROM DATETOSTRING(p.BIRTHDATE)) FROM PERSONS p WHERE p.ID = {0}", info["Id"]);

            object regId = info["overfarm_reg_id"];
            // For a member who is not marked as over-farm (null, DBNull or "0"), overfarm_reg_id
            // is ignored. The first non-archived registration of that person is used instead.
            if (info["is_overfarm"] == null || info["is_overfarm"] == DBNull.Value || info["is_overfarm"].ToString() == "0")
            {
                regId = Database.ExecuteSQLScalar("select first 1 id from person_registration where person_id = {0} and archived = 0", info["id"]);
            }
            FbDataReader dts = Database.ExecuteSQL(@"
        SELECT FIRST 1
            (SELECT STRDATE FROM DATETOSTRING(r.DATE_FROM)),
            (SELECT STRDATE FROM DATETOSTRING(r.FALL_DATE)),
            (SELECT STRDATE FROM DATETOSTRING(r.DATE_TO))
        FROM           
          PERSON_REGISTRATION r
        WHERE 
          r.ID = {0} ", regId);
            // Clears the column before reading, so that a missing registration leaves it empty.
            row["RegOutDate"] = null;
            if (dts.Read())
            {
                row["RegInDate"] = dts.GetString(0);
                row["RegOutDate"] = dts.GetString(1);
                // When there is no fall date, the end date DATE_TO is shown instead, if one
                // exists.
                if (row["RegOutDate"].ToString() == string.Empty && !dts.IsDBNull(2))
                    row["RegOutDate"] = dts.GetString(2);
            }
            dts.Close();
            dts.Dispose();
        }
    }
}
