/*
 * Builds the house (apartment) book without personal data for one farm. Run stores the IDs and
 * configures the family-list form: no on-date, note enabled, and the family member query. It then
 * passes CreateReport as the callback. CreateReport takes the house GID for the farm, loads its
 * owners through GetOwners, then the address, the building type and the improvement category. Next
 * it copies residents registered at the address into the Family table, matched against the form's
 * own family rows by FIO plus birth date. It stops with a message box when the building type is
 * missing or when the form holds duplicate people; otherwise it adds placeholder text for empty
 * owner or family tables and shows the report as ODT.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    [Report("ПХК.Справки.Выписки.Домовая (поквартирная) книга (без перс данных)", "Домовая (поквартирная) книга (без перс. данных)")]
    public class ДомоваяПоквартирнаяКнигаБезПерсДанных : Report
    {
        private readonly fmFamilyList _familyList;
        /// <summary>
        /// Both IDs are set in Run and handed to the form; CreateReport reads the form's FarmId
        /// instead of these fields.
        /// </summary>
        private int? _personId;
        private int? _farmId;

        public ДомоваяПоквартирнаяКнигаБезПерсДанных(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();
            // The member query text keeps a {0} placeholder that is not filled in this file, and
            // it selects familyrelation twice, the second time as headrelation.
            _familyList.DisableOnDate()
                .EnableNote()
                .UseFamilyMembersSource(@"select distinct fio, familyrelation, familyrelation as headrelation, BIRTHDATE from get_rep_reg_address({0});")
                .Run(this, _farmId, _personId, CreateReport);
        }

       /// <summary>
       /// With an empty GID no owner query runs, but the loop below still goes over whatever rows
       /// Owners holds. Each row's Properties becomes the share text followed by the farm's short
       /// info text.
       /// </summary>
       private void GetOwners(string gid)
        {
            if (!string.IsNullOrEmpty(gid))
            {
                // Найти актуальную операцию
                var oid = new FbCommand("SELECT * FROM MP_LAST_OWNER_OPER_ID(@gid)", Database.Connection)
                {
                    Parameters = { new FbParameter("@gid", gid) }
                }.ExecuteScalar().ToString();
                // A NULL result from the procedure becomes an empty string through
                // DBNull.ToString, which skips the owner load.
                if (!string.IsNullOrEmpty(oid)) // Если актуальная операция найдена
                {
                    // Загрузить собственников
                    var ownersQuery = "SELECT p.NAME, coalesce('№ '||d.num,'')||coalesce(' от '||(select strdate from datetostring(d.DOC_DATE)),'') as doc_date, " +
                                      "coalesce('Доля: '||mop.share||'.','') as share" +
                                      "  FROM MP_DOCS d, MP_OPERATION_PERSON mop LEFT JOIN vw_mp_owners p ON (p.ID = mop.PID and p.isjur = mop.isjur)" +
                                      " WHERE mop.DOCUMENT_ID = d.id and (mop.from_face <> 1 OR mop.from_face is null) AND " +
                                      " d.OID = @oid AND COALESCE(d.STOP_RIGHT, 0) = 0 AND COALESCE(d.DOC_DATE, CURRENT_DATE-1) < CURRENT_DATE ORDER BY d.DOC_DATE DESC";

                    // The query keeps documents of this operation that do not stop the right and
                    // are dated before today; a NULL date counts as yesterday and passes. It
                    // excludes persons with from_face = 1 and sorts newest first.
                    var ownerTable = new FbDataAdapter(ownersQuery, Database.Connection)
                    {
                        SelectCommand =
                        {
                            Transaction = Database.Transaction,
                            Parameters = { new FbParameter("@oid", oid) }
                        }
                    };
                    ownerTable.Fill(DataSet.Tables["Owners"]);
                }
            }
            for (int i = 0; i < DataSet.Tables["Owners"].Rows.Count; i++)
            {
                string share = string.Empty;
                if (DataSet.Tables["Owners"].Rows[i]["share"] != null && DataSet.Tables["Owners"].Rows[i]["share"] != DBNull.Value)
                {
                    share = DataSet.Tables["Owners"].Rows[i]["share"].ToString();

                }
                // The query uses the FarmID report parameter rather than the GID, so it returns
                // the same text for each owner row and every owner gets the same suffix.
                object structure = Database.ExecuteSQLScalar("select text from GET_FARM_SHORT_FARM_INF(" + Parameters["FarmID"].ToNullableInt() + @")");
                string close = string.Empty;
                if (structure != null && structure != DBNull.Value)
                {
                    close = structure.ToString();
                }
                DataSet.Tables["Owners"].Rows[i]["Properties"] = share + close;
            }
        }
        /// <summary>
        /// Splits on commas, drops pieces that are empty or whitespace only, and joins the rest
        /// with commas; for example, "A,, ,B" gives pieces "A", "", " " and "B", which yields
        /// ",A,B" and then "A,B". Null or empty input returns "".
        /// </summary>
        private string DeleteSpacesInAddr(string addr)
        {
            string res = "";
            if (addr.IsNullOrEmpty())
                return res;
            string[] Strs = addr.Split(',');
            foreach (var item in Strs)
            {
                item.Trim();
                if (!item.IsNullOrWhiteSpace())
                {
                    res = res + "," + item;
                }
            }
            // Removes the comma added before the first kept piece; res is either empty or at least
            // two characters long.
            if (res.Length > 1)
                res = res.Substring(1, res.Length - 1);
            return res;
        }

        private void CreateReport()
        {
            InitReportInstance();

            //получение номера дома
            var reader = new FbCommand("SELECT * FROM REP_BASE_FARM_HOUSE_GID(@farmId);", Database.Connection)
                {
                    Parameters = { new FbParameter("@farmId", (object)_familyList.FarmId ?? DBNull.Value) }
                }
                .ExecuteScalar().ToString();
            // reader holds the house GID from REP_BASE_FARM_HOUSE_GID as text, and it is empty
            // when the procedure returns NULL.
            GetOwners(reader);
           
            // Fill appends rows, so the table is emptied first; the code below writes into Rows[0]
            // and expects this farm's row there.
            DataSet.Tables["Address"].Clear();
            var op = new FbDataAdapter("SELECT (SELECT text FROM get_address_text(pf.address_id, 1)) AS TEXT, " +
                          "pf.ADDRESS_ID FROM pkniga_farms pf WHERE pf.ID = @farmId", Database.Connection)
            {
                SelectCommand =
                {
                    Transaction = Database.Transaction,
                    Parameters = { new FbParameter("@farmId", (object)_familyList.FarmId ?? DBNull.Value) }
                }
            };
            op.Fill(DataSet.Tables["Address"]);

            // The building type and the category are looked up only when a house GID was found.
            if (!string.IsNullOrEmpty(reader))
            {
                //Вид домовладения
                var building =
                    new FbCommand(
                            @"
					SELECT COALESCE(mbb.title, null)
					FROM mp_book_buildings mbb JOIN mp_buildings mb on (mb.buildings_id = mbb.id)
					WHERE mb.gid = @gid",
                            Database.Connection)
                        {
                            Parameters = { new FbParameter("@gid", reader) }
                        }
                        .ExecuteScalar();
                // null means that no building row matches the GID; the report then ends here
                // without ShowReport.
                if (building == null)
                {
                    System.Windows.Forms.MessageBox.Show("Не указан тип жилого помещения в 'Зданиях и помещениях'", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Requires the address query above to have returned a row; a title such as
                // "Квартира" is written as "(квартира)".
                DataSet.Tables["Address"].Rows[0]["Building"] = "(" + building.ToString().ToLower() + ")";

                // ExecuteScalar keeps only the first row's TITLE, and the farm ID goes in as the
                // text of the FarmID report parameter.
                object category = new FbCommand(@"
					SELECT c.TITLE
					FROM MP_BUILDINGS b
					LEFT JOIN MP_BUILD_CATEGORY mbc on (b.GID = mbc.GID and COALESCE(mbc.ARCHIVED, 0) = 0)
					LEFT JOIN BOOK_HOUSING_CATEGORY c on c.id = mbc.CATEGORYIMPROVEMENT
					WHERE b.farm_id = @farmId and b.appointment = 3", Database.Connection)
                {
                    Parameters = { new FbParameter("@farmId", Convert.ToString(Parameters["FarmID"])) }
                }.ExecuteScalar();
                if (category != null && category != DBNull.Value)
                {
                    DataSet.Tables["CATEGORY"].Rows.Add(new[] { category });
                }
            }

            // Reuses the address adapter: only the command text changes, and the already bound
            // @farmId parameter stays in place.
            op.SelectCommand.CommandText = "select * FROM GET_REP_REG_ADDRESS(@farmId) order by reg_date";
            DataTable loadedFamily = new DataTable("Family");
            op.Fill(loadedFamily);
            #region ПроверкаНаЗадвоениеПоФИО-ДатеРождения
            // Список людей с ключом ФИО + дата рождения
            Dictionary<string, string> CheckPeople = new Dictionary<string, string>();
            // Заполняем их
            foreach (DataRow row in _familyList.dsFamily.Tables["Family"].Rows)
            {
                // The key is the FIO text directly followed by the formatted birth date, and a
                // missing birth date is replaced by today's date. A repeated key shows an error,
                // closes the wait form and returns without a report.
                string exist = string.Format("{0}{1}", row["FIO"], StringUtils.DateToString(row["BIRTHDATE"].ToNullableDateTime() ?? DateTime.Now));
                if (CheckPeople.ContainsKey(exist))
                {
                    System.Windows.Forms.MessageBox.Show("Имеются задвоенные люди в хозяйстве.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CloseWaitForm();
                    return;
                }
                else
                    CheckPeople.Add(exist, row["FAMILYRELATION"].ToString());
            }
            //+ выводим список родственных отношений
            foreach (DataRow familyRow in loadedFamily.Rows)
            {
                string existFamily = string.Format("{0}{1}", familyRow["FIO"], StringUtils.DateToString(familyRow["BIRTHDATE"].ToNullableDateTime() ?? DateTime.Now));
                // Builds the key the same way as above; only residents whose matching form row has
                // a non-blank family relation are copied.
                if (!CheckPeople[existFamily].IsNullOrWhiteSpace())
                {
                    DataRow newFamilyRow = DataSet.Tables["Family"].NewRow();
                    newFamilyRow["FIO"] = familyRow["FIO"].ToString();
                    newFamilyRow["BIRTHDATE"] = familyRow["BIRTHDATE"].ToString();
                    // The birthplace passes through DeleteSpacesInAddr, which removes empty
                    // comma-separated parts.
                    newFamilyRow["BIRTHPLACE"] = DeleteSpacesInAddr(familyRow["BIRTHPLACE"].ToString());
                    newFamilyRow["DOCTYPE"] = familyRow["DOCTYPE"].ToString();
                    newFamilyRow["WAR"] = familyRow["WAR"].ToString();
                    newFamilyRow["REG_TYPE"] = familyRow["REG_TYPE"].ToString();

                    // the registration date as the book prints it, without the time
                    newFamilyRow["REG_DATE"] = familyRow["REG_DATE"] is DateTime regDate ? regDate.ToShortDateString() : familyRow["REG_DATE"].ToString();
                    newFamilyRow["DATE_REG"] = familyRow["DATE_REG"].ToString();
                    newFamilyRow["FALL_MARK"] = familyRow["FALL_MARK"].ToString();
                    newFamilyRow["REGISTRED_FROM"] = familyRow["REGISTRED_FROM"].ToString();
                    newFamilyRow["WAR_REG_PLACE"] = familyRow["WAR_REG_PLACE"].ToString();
                    DataSet.Tables["Family"].Rows.Add(newFamilyRow);
                }

            }

            // The placeholder rows give the template a line of text when no owner or no registered
            // person is found.
            if (DataSet.Tables["Owners"].Rows.Count == 0)
            {
                DataSet.Tables["isOne1"].Rows.Add();
                DataSet.Tables["isOne1"].Rows[0]["TEXT"] = "Нет сведений о собственниках.";

            }
            if (DataSet.Tables["Family"].Rows.Count == 0)
            {
                DataSet.Tables["isOne2"].Rows.Add();
                DataSet.Tables["IsOne2"].Rows[0]["TEXT"] = "По данному адресу никто не зарегистрирован.";

            }
            #endregion
            // The form's tables are filled last, and the report is then shown as ODT.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);

            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            ShowReport(ReportExportFormat.Odt);
        }
    }
}
