/*
 * Builds the extended conscript certificate as a docx report. Run reads the person and farm
 * parameters, sets up the family list form and passes CreateReport to it as a callback.
 * CreateReport copies the form's dsFamily rows into this report's DataSet tables, loads one table
 * from the database and has the form fill the responsible, header and base tables. Relatives'
 * birthplaces pass through removeInfoAboutCountry on the way.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Reports.ПХК.Справки;

namespace IXDARIA.SysaVio.Reports.ВУ.Справки
{
    [Report("ВУ.Справки.Справка призывнику (дополненная)", "Справка призывнику (дополненная)")]
    public class Справка_призывникуCompleted : Report
    {
        /// <summary>
        /// Form that holds the selected family data in dsFamily and fills the shared tables at the
        /// end of CreateReport.
        /// </summary>
        readonly fmFamilyList _familyList;
        int? _personId, _farmId;
        /// <summary>
        /// Set while copying TableTo rows; when true, no relatives are copied.
        /// </summary>
        bool IsFall;

        public Справка_призывникуCompleted(fmFamilyList familyList)
        {
            _familyList = familyList;
        }
        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            // CreateReport is only handed to the form as a callback and reads the form's dsFamily
            // and PersonId.
            _familyList
                .DisableHeaderSwitch()
                .EnableNote()
                .UseFamilyMembersSource("SELECT * FROM GET_WAR_FAMILY_LIST({1})")
                .Run(this, _farmId, _personId, CreateReport);
        }
        /// <summary>
        /// Drops a leading country part from a comma-separated birthplace, so "Российская
        /// Федерация, Москва" becomes "Москва"; any other value is returned as the same object.
        /// </summary>
        private object removeInfoAboutCountry(object srcInfo)
        {
            var birthInfo = srcInfo.ToString().Split(',');

            if (birthInfo.Length == 0) return srcInfo;
            // The first part is compared untrimmed, so the text must begin with exactly this name;
            // the remaining parts are trimmed, empty ones skipped and the rest joined with ", ".
            if (birthInfo[0] == "Российская Федерация")
            {
                var result = "";
                for (var i = 1; i < birthInfo.Length; i++)
                {
                    var info = birthInfo[i].Trim();
                    if (StringUtils.IsNullOrEmpty(info)) continue;
                    result += info;
                    if (i != birthInfo.Length - 1) result += ", ";
                }
                return result;
            }
            return srcInfo;
        }
        void CreateReport()
        {
            InitReportInstance();

            foreach (DataRow famRow in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                var newRow = DataSet.Tables["TableTo"].NewRow();
                newRow["FIO"] = famRow["FIO"];
                newRow["OTHER"] = famRow["OTHER"];
                newRow["BIRTHDATE"] = famRow["BIRTHDATE"];
                newRow["TEMPFALL"] = famRow["TEMPFALL"];
                DataSet.Tables["TableTo"].Rows.Add(newRow);
                // Overwritten for each row, so the last TableTo row decides. It is true when OTHER
                // starts with "Выбыл" in any letter case, comparing at most five characters.
                IsFall = String.Compare(Convert.ToString(newRow["OTHER"]), 0,
                            "Выбыл", 0, 5, true) == 0;
            }
            // Relatives whose "other" is "1" go to Family and all others to Family2, with the same
            // columns in both.
            if (!IsFall)
                foreach (DataRow friendsRow in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    //В этой таблице проверяются только родственники
                    if (Convert.ToString(friendsRow["FAMILYRELATION"]) != "")
                    {
                        if (Convert.ToString(friendsRow["other"]) == "1")
                        {
                            var newRow = DataSet.Tables["Family"].NewRow();
                            newRow["FIO"] = friendsRow["FIO"];
                            newRow["BIRTHDATE"] = friendsRow["BIRTHDATE"];

                            newRow["BIRTHPLACE"] = removeInfoAboutCountry(friendsRow["BIRTHPLACE"]);
                            newRow["FAMILYRELATION"] = friendsRow["FAMILYRELATION"];
                            newRow["WORKPLACE"] = friendsRow["WORKPLACE"];
                            // The source columns injurity and address are copied under the
                            // report's names injury and kin_address.
                            newRow["injury"] = friendsRow["injurity"];
                            newRow["kin_address"] = friendsRow["address"];
                            DataSet.Tables["Family"].Rows.Add(newRow);
                        }
                        else
                        {
                            var newRow = DataSet.Tables["Family2"].NewRow();
                            newRow["FIO"] = friendsRow["FIO"];
                            newRow["BIRTHDATE"] = friendsRow["BIRTHDATE"];

                            newRow["BIRTHPLACE"] = removeInfoAboutCountry(friendsRow["BIRTHPLACE"]);
                            newRow["FAMILYRELATION"] = friendsRow["FAMILYRELATION"];
                            newRow["WORKPLACE"] = friendsRow["WORKPLACE"];
                            newRow["injury"] = friendsRow["injurity"];
                            newRow["kin_address"] = friendsRow["address"];
                            DataSet.Tables["Family2"].Rows.Add(newRow);
                        }
                    }
                }
            // Cleared first because Fill appends to rows already in the table.
            DataSet.Tables["IsOne"].Clear();
            var adapterIsOne = new FbDataAdapter(
                "SELECT TEXT FROM GET_WORK_EDU_PLACE(@personId);", Database.Connection)
                { SelectCommand = { Transaction = Database.Transaction } };
            // The query runs inside the current database transaction, and a null PersonId is sent
            // as DBNull.
            adapterIsOne.SelectCommand.Parameters.AddWithValue("@personId", (object)_familyList.PersonId ?? DBNull.Value);
            adapterIsOne.Fill(DataSet.Tables["IsOne"]);

            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            ShowReport(ReportExportFormat.docx);
        }
    }
}
