/*
 * Builds a house-register extract report. Run reads the PersonID and FarmID parameters, sets up
 * the shared family-list object, and passes CreateReport to it as the callback. CreateReport
 * copies the chosen person, and any family members, from that object's data set into the report's
 * own tables. Unless the person is marked as departed, it also loads farm text from a database
 * procedure. It then has the family-list object fill the responsible, base and header tables, and
 * shows the report.
 */
using System;
using System.Data;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using FirebirdSql.Data.FirebirdClient;
using System.Data.Common;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    [Report("1ПХК.Справки.Выписки.Выписка из домовой книги", "Выписка из домовой книги")]
    public class Выписка_из_домовой_книги : Report
    {
        private readonly fmFamilyList _familyList;
        /// <summary>
        /// Set once per copied person row, so only the last row's value remains after the loop; it
        /// decides whether family and farm details are filled.
        /// </summary>
        private bool IsFall;
        public Выписка_из_домовой_книги(fmFamilyList familyList)
        {
            _familyList = familyList;
            NoPersonsPerform = true;
        }

        public override void Run()
        {
            int? personId = Parameters["PersonID"].ToNullableInt();

            _familyList.UseTitle("Выписка из домовой книги")
                .EnableNote()
                .DisableOnDate()
                .UseFamilyMembersSource(personId.HasValue ? "SELECT * FROM GET_FAMILY_LIST({0},{1});" : null)
                .Run(this, Parameters["FarmID"].ToNullableInt(), personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();

            // person
            foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                DataRow newRow = DataSet.Tables["TableTo"].NewRow();
                newRow["FIO"] = row["FIO"];
                newRow["OTHER"] = row["OTHER"];
                newRow["BIRTHDATE"] = row["BIRTHDATE"];
                newRow["BIRTHPLACE"] = row["BIRTHPLACE"];
                newRow["TEMPFALL"] = row["TEMPFALL"];
                DataSet.Tables["TableTo"].Rows.Add(newRow);
                // Compares the first five characters of OTHER with "Выбыл", ignoring case, so a
                // value such as "выбыл в другой район" sets the flag.
                IsFall = (string.Compare(Convert.ToString(newRow["OTHER"]), 0
                   , "Выбыл", 0, 5, true) == 0);
            }
            if (!IsFall)
            {


                // info
                foreach (DataRow row in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    // Only rows with a non-empty relation are copied; a DBNull relation converts
                    // to "" and is skipped too.
                    if (Convert.ToString(row["FAMILYRELATION"]) != "")
                    {
                        DataRow newRow = DataSet.Tables["Family"].NewRow();
                        newRow["FIO"] = row["FIO"];
                        newRow["OTHER"] = row["OTHER"];
                        newRow["BIRTHDATE"] = row["BIRTHDATE"];
                        // The label is added only when a birthplace exists; otherwise the column
                        // stays unset.
                        if (Convert.ToString(row["BIRTHPLACE"]) != "")
                        { newRow["BIRTHPLACE"] = " Место рождения: " + Convert.ToString(row["BIRTHPLACE"]); }

                        newRow["FAMILYRELATION"] = row["FAMILYRELATION"];
                        newRow["HEADRELATION"] = row["HEADRELATION"];
                        newRow["TEMPFALL"] = row["TEMPFALL"];
                        DataSet.Tables["Family"].Rows.Add(newRow);
                    }
                }
                // The "lives alone" line appears only when a person was chosen and no relatives
                // were copied.
                if (DataSet.Tables["Family"].Rows.Count == 0 && Parameters["PersonID"] != null)
                {
                    DataRow newRow = DataSet.Tables["IsOne"].NewRow();
                    newRow["TEXT"] = "Проживает один(а).";
                    DataSet.Tables["IsOne"].Rows.Add(newRow);
                }

                using (FbDataAdapter db = new FbDataAdapter("SELECT text FROM GET_FARM_INFORMATION(@FarmId, @Quarter, null, @BasementIndex);", Database.Connection))
                {
                    db.SelectCommand.Parameters.AddWithValue("@FarmId", (object)_familyList.FarmId ?? DBNull.Value);
                    db.SelectCommand.Parameters.AddWithValue("@Quarter", Convert.ToString(_familyList.Quarter));
                    db.SelectCommand.Parameters.AddWithValue("@BasementIndex", (object)_familyList.GetReportBasementIndex() ?? DBNull.Value);
                    // Runs the query inside the same transaction as the rest of the connection's
                    // work.
                    db.SelectCommand.Transaction = Database.Transaction;
                    db.Fill(DataSet.Tables["Expantion"]);
                };
            }

            // responsible
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);

            // base
            _familyList.CreateReportBase(DataSet.Tables["base"]);

            // header
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);

            // no persons
            if (Parameters["PersonID"] == null)
            {
                // With no person chosen, the person, family and lives-alone sections are hidden.
                SetComponentEnabled("dbTableTo", false);
                SetComponentEnabled("dbFamily", false);
                SetComponentEnabled("dbIsOne", false);

                // Writes to Rows[0], so the header table must already hold a row from
                // CreateReportHeader.
                DataSet.Tables["Header"].Rows[0]["NoPersons"] = "Никто не проживает";
            }

            ShowReport();
        }
    }
}
