/*
 * Builds the house (apartment) register report for a farm. Run stores the PersonID and FarmID
 * parameters and gives _familyList a distinct query over get_rep_reg_address, with CreateReport as
 * the callback. CreateReport resolves the house GID and loads owners through GetOwners. It then
 * fills the Address table and, when a GID exists, the building type and category. Next it rebuilds
 * Family from GET_REP_REG_ADDRESS in registration-date order, keeping only people whose
 * FAMILYRELATION in _familyList.dsFamily is not blank, matched on FIO plus birth-date text.
 * Placeholder rows mark missing owners or residents, and the report exports to Excel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    [Report("ПХК.Справки.Выписки.Домовая (поквартирная) книга", "Домовая (поквартирная) книга")]
    public class ДомоваяПоквартирнаяКнига : Report
    {

        private readonly fmFamilyList _familyList;
        private int? _personId;
        private int? _farmId;

        

        public ДомоваяПоквартирнаяКнига(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

       
        public override void Run()
        {
            _personId = this.Parameters["PersonID"].ToNullableInt();
            _farmId = this.Parameters["FarmID"].ToNullableInt();
            
            _familyList
                .DisableOnDate()
                .EnableNote()
                .UseFamilyMembersSource(@"select distinct fio, familyrelation, familyrelation as headrelation, BIRTHDATE from get_rep_reg_address({0});")
                .Run(this,_farmId, _personId, CreateReport);
        }

        /// <summary>
        /// Loads the owners of the latest owner operation for the GID into Owners. It then sets
        /// each row's Properties, running the loop even when the GID is empty.
        /// </summary>
        private void GetOwners(string gid)
        {
            if (!String.IsNullOrEmpty(gid))
            {
                var oidCommand = new FbCommand("SELECT * FROM MP_LAST_OWNER_OPER_ID(@gid)", this.Database.Connection);
                oidCommand.Parameters.AddWithValue("@gid", gid);
                // A DBNull result becomes "", which skips the owner query.
                string oid = oidCommand.ExecuteScalar().ToString();
                if (!String.IsNullOrEmpty(oid))
                {
                    // Keeps owners not marked from_face = 1, on documents that do not stop the
                    // right and are dated before today (a null date counts as yesterday), newest
                    // first; "№ n от date" and "Доля: x." fall back to '' when NULL.
                    new FbDataAdapter(@"SELECT p.NAME, coalesce('№ '||d.num,'')||coalesce(' от '||(select strdate from datetostring(d.DOC_DATE)),'') as doc_date, coalesce('Доля: '||mop.share||'.','') as share" +
                        " FROM MP_DOCS d, MP_OPERATION_PERSON mop LEFT JOIN vw_mp_owners p ON (p.ID = mop.PID and p.isjur = mop.isjur) WHERE mop.DOCUMENT_ID = d.id and (mop.from_face <> 1 OR mop.from_face is null) AND " +
                        " d.OID = @oid AND COALESCE(d.STOP_RIGHT, 0) = 0 AND COALESCE(d.DOC_DATE, CURRENT_DATE-1) < CURRENT_DATE ORDER BY d.DOC_DATE DESC", this.Database.Connection)
                    { SelectCommand = { Transaction = this.Database.Transaction, Parameters = { new FbParameter("@oid", oid) } } }
                    .Fill(DataSet.Tables["Owners"]);
                }
            }

            // Properties is the share text directly followed by the farm's short info, with no
            // separator: "Доля: 1/2." and "дом" give "Доля: 1/2.дом"; the farm query is repeated
            // per row with the same result.
            for (int i = 0; i < DataSet.Tables["Owners"].Rows.Count; i++)
            {
                string sShare = string.Empty;
                if (DataSet.Tables["Owners"].Rows[i]["share"] != null && DataSet.Tables["Owners"].Rows[i]["share"] != DBNull.Value)
                {
                    sShare = DataSet.Tables["Owners"].Rows[i]["share"].ToString();
                }


                // FarmID is concatenated into the SQL text.
                object oProperties = this.Database.ExecuteSQLScalar("select text from GET_FARM_SHORT_FARM_INF(" + Parameters["FarmID"].ToString() + ")");
                string sProperties = string.Empty;
                if (oProperties != null && oProperties != DBNull.Value)
                {
                   sProperties = oProperties.ToString();
                }

                DataSet.Tables["Owners"].Rows[i]["Properties"] = sShare + sProperties;
            }
        }

        /// <summary>
        /// Splits on commas, drops whitespace-only pieces and rejoins with ","; kept pieces keep
        /// their own spaces, so "А, , Б" becomes "А, Б".
        /// </summary>
        private String DeleteSpacesInAddr(String addr)
        {
            string resultText = "";
            if (addr.IsNullOrEmpty())
            {
                return resultText;
            }
            //Удаляем пустые и стоящие в одиночестве элементы
            String[] address = addr.Split(new char[] { ',' });
            foreach (String str in address)
            {
                str.Trim();
                if (!str.IsNullOrWhiteSpace())
                {
                    resultText = resultText + "," + str;
                }
            }

            //Удаляем первую запятую из сформированной строки
            if (resultText.Length > 1)
            {
                // Strips the leading comma added before the first kept piece.
                resultText = resultText.Substring(1, resultText.Length - 1);
            }
            return resultText;
        }


        private void CreateReport()
        {
            InitReportInstance();
            // ExecuteScalar's DBNull becomes "", which makes GetOwners and the building block
            // below skip their queries.
            var gidCommand = new FbCommand(@"SELECT * FROM REP_BASE_FARM_HOUSE_GID(@farmId);", Database.Connection);
            gidCommand.Parameters.AddWithValue("@farmId", _familyList.FarmId);
            string gid = gidCommand.ExecuteScalar().ToString();
            GetOwners(gid);

            // Cleared before the fill so Address holds only this farm's row, which row 0 below
            // relies on.
            DataSet.Tables["Address"].Clear();

            FbDataAdapter fbDataAdapter = new FbDataAdapter(@"SELECT (SELECT text FROM get_address_text(pf.address_id, 1)) AS TEXT, pf.ADDRESS_ID FROM pkniga_farms pf WHERE pf.ID = @farmId", Database.Connection);
            fbDataAdapter.SelectCommand.Transaction = Database.Transaction;
            fbDataAdapter.SelectCommand.Parameters.AddWithValue("@farmId", _familyList.FarmId);
            fbDataAdapter.Fill(DataSet.Tables["Address"]);

            if (!String.IsNullOrEmpty(gid))
            {
                var buildingCommand = new FbCommand(@"
					SELECT COALESCE(mbb.title, null) 
					FROM mp_book_buildings mbb JOIN mp_buildings mb on (mb.buildings_id = mbb.id)
					WHERE mb.gid = @gid", Database.Connection);
                buildingCommand.Parameters.AddWithValue("@gid", gid);
                var building = buildingCommand.ExecuteScalar();
                // Null means no building row: an error is shown and the report stops without
                // exporting. A NULL title passes and prints "()".
                if (building == null)
                {
                    MessageBox.Show("Не указан тип жилого помещения в 'Зданиях и помещениях'", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Lowercased and wrapped in parentheses, e.g. "Квартира" becomes "(квартира)";
                // needs the Address row filled above.
                DataSet.Tables["Address"].Rows[0]["Building"] = "(" + building.ToString().ToLower() + ")";

                var houseCategoryCommand = new FbCommand(@"
					SELECT c.TITLE
					FROM MP_BUILDINGS b
					LEFT JOIN MP_BUILD_CATEGORY mbc on (b.GID = mbc.GID and COALESCE(mbc.ARCHIVED, 0) = 0)
					LEFT JOIN BOOK_HOUSING_CATEGORY c on c.id = mbc.CATEGORYIMPROVEMENT
					WHERE b.farm_id = @farmId and b.appointment = 3", Database.Connection);
                houseCategoryCommand.Parameters.AddWithValue("@farmId", Parameters["FarmID"]);
                var houseCategory = houseCategoryCommand.ExecuteScalar();

                if (houseCategory != null && houseCategory != DBNull.Value)
                {
                    DataSet.Tables["CATEGORY"].Rows.Add(houseCategory);
                }

                
            }

            // Reuses the adapter with its @farmId parameter and transaction, changing only the
            // command text.
            fbDataAdapter.SelectCommand.CommandText = @"select * FROM GET_REP_REG_ADDRESS(@farmId) order by reg_date";
            
            var tempFamily = new DataTable("Family");
            fbDataAdapter.Fill(tempFamily);

            // Key is FIO plus birth-date text, with a missing birth date replaced by today's. Two
            // people sharing a key show an error, close the wait form and stop the report.
            var listFamily = new Dictionary<string, string>();
            foreach (DataRow dr in _familyList.dsFamily.Tables["Family"].Rows)
            {
                
                string fio = $@"{dr["FIO"]}{StringUtils.DateToString(dr["BIRTHDATE"].ToNullableDateTime() ?? DateTime.Now )}";
                if (listFamily.ContainsKey(fio))
                {
                    MessageBox.Show(@"Имеются задвоенные люди в хозяйстве.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CloseWaitForm();
                    return;
                }
                
                listFamily.Add(fio, dr["FAMILYRELATION"].ToString());
            }

            // Rows keep GET_REP_REG_ADDRESS's reg_date order; a person is copied only when their
            // relation in the family list is not blank.
            foreach (DataRow dr in tempFamily.Rows)
            {
                string fio = $@"{dr["FIO"]}{StringUtils.DateToString(dr["BIRTHDATE"].ToNullableDateTime() ?? DateTime.Now)}";
                if (!listFamily[fio].IsNullOrWhiteSpace())
                {
                    DataRow row = DataSet.Tables["Family"].NewRow();

                    row["FIO"] = dr["FIO"].ToString();
                    row["BIRTHDATE"] = dr["BIRTHDATE"].ToString();
                    row["BIRTHPLACE"] = this.DeleteSpacesInAddr(dr["BIRTHPLACE"].ToString());
                    row["DOCTYPE"] = dr["DOCTYPE"].ToString();
                    row["WAR"] = dr["WAR"].ToString();
                    row["REG_TYPE"] = dr["REG_TYPE"].ToString();
                    // the registration date as the book prints it, without the time
                    row["REG_DATE"] = dr["REG_DATE"] is DateTime regDate ? regDate.ToShortDateString() : dr["REG_DATE"].ToString();
                    row["DATE_REG"] = dr["DATE_REG"].ToString();
                    row["FALL_MARK"] = dr["FALL_MARK"].ToString();
                    row["REGISTRED_FROM"] = dr["REGISTRED_FROM"].ToString();
                    row["WAR_REG_PLACE"] = dr["WAR_REG_PLACE"].ToString();

                    DataSet.Tables["Family"].Rows.Add(row);
                }
            }

            // isOne1 and isOne2 get one text row each only when their matching table is empty.
            if (DataSet.Tables["Owners"].Rows.Count == 0)
            {
                DataSet.Tables["isOne1"].Rows.Add(new Object[] { });
                DataSet.Tables["isOne1"].Rows[0]["TEXT"] = @"Нет сведений о собственниках.";
            }

            if (DataSet.Tables["Family"].Rows.Count == 0)
            {
                DataSet.Tables["isOne2"].Rows.Add(new Object[] { });
                DataSet.Tables["IsOne2"].Rows[0]["TEXT"] = @"По данному адресу никто не зарегистрирован.";
            }
            // Responsible, base and header tables are filled by _familyList before the Excel
            // export.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"], null, false);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            
            ShowReport(ReportExportFormat.Excel);
        }
             
    }
} 
