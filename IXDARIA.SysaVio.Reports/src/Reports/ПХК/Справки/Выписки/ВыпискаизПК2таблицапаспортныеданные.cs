/*
 * Builds the "Выписка из ПК №2" extract for a farm account: owners of the dwelling with their
 * documents, the address with building type and category, and the registered family. Run only
 * configures the shared family list and hands it CreateReport. CreateReport looks up the
 * dwelling's gid, fills owners through GetOwners, loads the address and privatisation family, then
 * aligns the family with the family list's relations before showing the report. The placeholder
 * text rows in isOne1 and isOne2 stand in when owners, their documents or residents are missing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    [ReportAttribute("ПХК.Справки.Выписки.Выписка из ПК №2 (таблица, паспортные данные)",
        "Выписка из ПК №2 (таблица, паспортные данные)")]
    public class ВыпискаизПК2таблицапаспортныеданные : Report
    {
        private readonly fmFamilyList _familyList;

        public ВыпискаизПК2таблицапаспортныеданные(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        /// <summary>
        /// The family query keeps {0} as a placeholder for the family list to fill, and DISTINCT
        /// collapses duplicate name and relation pairs from the privatisation procedure.
        /// </summary>
        public override void Run()
        {
            SetTitle("Выписка из похозяйственной книги");
            _familyList
                .DisableOnDate()
                .EnableNote()
                .UseFamilyMembersSource(
                    "SELECT distinct FIO, FAMILYRELATION, FAMILYRELATION as HEADRELATION FROM GET_REP_PRIVATISATION_ALL({0});")
                .Run(this, Parameters["FarmID"].ToNullableInt(), Parameters["PersonID"].ToNullableInt(), CreateReport);
        }

        /// <summary>
        /// Needs the single isOne1 row that CreateReport adds before the call. It writes the owner
        /// status text into that row and, for each owner row, the farm's short property
        /// description.
        /// </summary>
        private void GetOwners(string gid)
        {
            if (!string.IsNullOrEmpty(gid))
            {
                var lastOperationCommand = new FbCommand("SELECT * FROM MP_LAST_OWNER_OPER_ID(@gid)", Database.Connection);
                lastOperationCommand.Parameters.AddWithValue("@gid", gid);
                // The owner rows come only from the last owner operation for the gid, and only
                // from entries with FROM_FACE 0 or null. Each row shows a person's full name or an
                // organisation name, depending on isjur.
                var o = lastOperationCommand.ExecuteScalar().ToString();
                if (!string.IsNullOrEmpty(o))
                    new FbDataAdapter(@"
                        SELECT
                            case p.isjur
                            when 0 then per.fullname
                            when 1 then ol.org_name
                            else ''
                            end as TEXT,
                            d.doc_date
                            FROM
                            MP_OPERATION_PERSON p
                            LEFT JOIN persons per ON (per.ID = p.PID and p.isjur = 0)
                            left join orgs_list ol on (ol.org_id = p.pid and p.isjur = 1)
                            LEFT JOIN MP_DOCS d ON d.ID = p.DOCUMENT_ID AND d.OID = p.OID
                            WHERE p.OID = @oid AND COALESCE(p.FROM_FACE, 0) = 0", Database.Connection)
                        {
                            SelectCommand =
                                         {
                                         Transaction = Database.Transaction,
                                         Parameters = { new FbParameter("@oid", o) }
                                         }
                        }
                        .Fill(DataSet.Tables["Owners"]);
            }
            // Collects the owners whose document date is missing. Example: 3 owners with 1 undated
            // gives 1 < 3, so the text is blank. With all 3 undated, or with no owners at all (0 <
            // 0 is false), the "no document information" text is used.
            List<string> aa = new List<string>();
            for (int i = 0; i < DataSet.Tables["Owners"].Rows.Count; i++)
            {
                if ((DataSet.Tables["Owners"].Rows[i]["Doc_date"] == System.DBNull.Value) || (DataSet.Tables["Owners"].Rows[i]["Doc_date"] == null))
                {
                    aa.Add(DataSet.Tables["Owners"].Rows[i]["Doc_date"].ToString());
                }
            }
            if (aa.Count < DataSet.Tables["Owners"].Rows.Count)
            {
                DataSet.Tables["isOne1"].Rows[0]["TEXT"] = " ";
            }
            else
            {
                DataSet.Tables["isOne1"].Rows[0]["TEXT"] = "Нет сведений о документах собственников.";
            }

            // The same per-farm query runs for every owner row, so each row receives the same farm
            // description.
            for (int j = 0; j < DataSet.Tables["Owners"].Rows.Count; j++)
            {
                var propertiesCommand = new FbCommand("select text from GET_FARM_SHORT_FARM_INF(@farm_id)", Database.Connection, Database.Transaction);
                propertiesCommand.Parameters.AddWithValue("@farm_id", Parameters["FarmID"]);
                DataSet.Tables["Owners"].Rows[j]["Properties"] = propertiesCommand.ExecuteScalar();
            }
        }

        private void CreateReport()
        {
            InitReportInstance();

            // Adds the row GetOwners writes into, so it must come before that call.
            DataSet.Tables["isOne1"].Rows.Add();
            var gid = new FbCommand("SELECT * FROM REP_BASE_FARM_HOUSE_GID(" + _familyList.FarmId + ");", Database.Connection).ExecuteScalar().ToString();
            GetOwners(gid);
            DataSet.Tables["Address"].Clear();
            var address = new FbDataAdapter(
                  @"SELECT (SELECT text FROM get_address_text(pf.address_id, 1)) AS TEXT, pf.ADDRESS_ID FROM pkniga_farms pf WHERE pf.ID = " + _familyList.FarmId, Database.Connection
              ) {SelectCommand = {Transaction = Database.Transaction}};
            // Address holds one row for the farm, which the Building column below writes into at
            // index 0.
            address.Fill(DataSet.Tables["Address"]);
            if (!string.IsNullOrEmpty(gid))
            {
                var typeCommand =
                new FbCommand(@"
        SELECT mbb.title 
        FROM mp_book_buildings mbb JOIN mp_buildings mb on (mb.buildings_id = mbb.id)
        WHERE mb.gid = @gid", Database.Connection);
                typeCommand.Parameters.AddWithValue("@gid", gid);
                var type = typeCommand.ExecuteScalar();


                // The building type is wrapped in lowercase parentheses. With no type, only a
                // warning is shown and the report still continues.
                if (type == null)
                    MessageBox.Show("Не указан тип жилого помещения в недвижимом имуществе", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                    DataSet.Tables["Address"].Rows[0]["Building"] = "(" + type.ToString().ToLower() + ")";

                // Takes the first non-archived improvement category of the farm's buildings with
                // appointment 3. A row is added to CATEGORY only when a real value comes back.
                var categoryCommand = new FbCommand(@"
        SELECT 
         c.TITLE
        FROM         
         MP_BUILDINGS b
         LEFT JOIN MP_BUILD_CATEGORY mbc on (b.GID = mbc.GID and COALESCE(mbc.ARCHIVED, 0) = 0)
         LEFT JOIN BOOK_HOUSING_CATEGORY c on c.id = mbc.CATEGORYIMPROVEMENT
        WHERE
         b.farm_id = @farm_id and b.appointment = 3", Database.Connection);
                categoryCommand.Parameters.AddWithValue("@farm_id", Parameters["FarmID"]);
                object Category = categoryCommand.ExecuteScalar();
                if (Category != null && Category != DBNull.Value)
                    DataSet.Tables["CATEGORY"].Rows.Add(Category);


            }


            // Reuses the address adapter, keeping its transaction, to load the privatisation
            // family list into Family.
            address.SelectCommand.CommandText = "SELECT * FROM GET_REP_PRIVATISATION_ALL(" + _familyList.FarmId + ");";
            address.Fill(DataSet.Tables["Family"]);

            // Syncs with the family list: entries with a relation overwrite the matching row's
            // relation by name, and entries without one remove the first row with that name. The
            // name is quoted into the filter with its apostrophes doubled.
            foreach (DataRow row in _familyList.dsFamily.Tables["Family"].Rows)
            {
                if (row["FAMILYRELATION"].ToString() != string.Empty)
                {
                    if (DataSet.Tables["Family"].Select("fio = '" + row["fio"].ToString().Replace("'", "''") + "'").Length != 0)
                    {
                        DataSet.Tables["Family"].Select("fio = '" + row["fio"].ToString().Replace("'", "''") + "'")[0]["FAMILYRELATION"] = row["FAMILYRELATION"];
                    }
                }
                else
                {
                    if (DataSet.Tables["Family"].Select("fio = '" + row["fio"].ToString().Replace("'", "''") + "'").Length != 0)
                    {
                        DataSet.Tables["Family"].Rows.Remove(DataSet.Tables["Family"].Select("fio = '" + row["fio"].ToString().Replace("'", "''") + "'")[0]);
                    }
                }
            }
            // An empty owner table replaces whatever GetOwners wrote with the "no owners" text.
            if (DataSet.Tables["Owners"].Rows.Count == 0) DataSet.Tables["isOne1"].Rows[0]["TEXT"] = "Нет сведений о собственниках.";
            // With every family row removed by the sync, or none loaded, isOne2 gets the "nobody
            // registered at this address" line.
            if (DataSet.Tables["Family"].Rows.Count == 0)
            {
                DataSet.Tables["isOne2"].Rows.Add();
                DataSet.Tables["IsOne2"].Rows[0]["TEXT"] = "По данному адресу никто не зарегистрирован.";
            }

            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            ShowReport(ReportExportFormat.Image);
        }
    }
}
