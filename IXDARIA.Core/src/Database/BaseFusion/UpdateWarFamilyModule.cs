/*
 * Copies war-related family records from a second Firebird database into the general one, for
 * persons found in both. UpdateWarFamilyClass selects persons from the general base by military
 * category. It pairs each one with a child-base person who has the same full name and birth date,
 * and deletes the paired general persons' WAR_PERSON_FAMILY rows. It then inserts new rows built
 * from the child base's GET_DATA_UPDATE_WAR_FAMILY procedure. Every later step reads the pairing
 * in compareIds, so the five steps must run in the order UpdateWarFamily calls them.
 * UpdateWarFamilyModule sets the general base's connection string and shows the import wizard.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Core.Database.BaseFusion
{
    class UpdateWarFamilyClass
    {
        FbDatabase generalDb = FusionData.GeneralBase;
        FbDatabase childDb = FusionData.ChildBase;

        List<DataRow> personsList = new List<DataRow>();
        /// <summary>
        /// Maps a child-base person id to the matching general-base person id: keys come from the
        /// child base, values from the general base.
        /// </summary>
        Dictionary<string, string> compareIds = new Dictionary<string, string>();
        /// <summary>
        /// These insert commands are built without a connection. UpdateFamilyData attaches the
        /// general base's connection and transaction just before running each one.
        /// </summary>
        List<FbCommand> updateList = new List<FbCommand>();

        private DoOperationDelegate DoOperation;
        private DoPercentDelegate DoPercent;
        public bool UpdateWarFamily(DoOperationDelegate Operation, DoPercentDelegate Percent)
        {
            DoOperation = Operation;
            DoPercent = Percent;

            // Only the child connection is opened here, for the lookups in
            // RemoveNotMatchedPersons. The adapters open their own connections from connection
            // strings. The general base's connection and transaction are used as they are and are
            // never opened or committed by this class.
            childDb.Connection.Open();

            GetPersons();
            RemoveNotMatchedPersons();
            DeleteOldFamilyData();
            GetFamilyData();
            UpdateFamilyData();

            childDb.Connection.Close();
            
            // Complete is reset to zero whatever the steps did, and the method returns true unless
            // a step throws.
            FusionData.Complete = 0;

            return true;
        }

        void GetPersons()
        {
            DoPercent(0, 25);
            DoOperation("Поиск людей по критериям");

            var list = FusionData.WarCategoriesToImportList;
            DataTable retTable = new DataTable();
                       
            var myString = string.Join(", ", list);
            
            var query = string.Format("select p.id, p.fullname, p.birthdate from persons p where p.military_id in ({0})", myString);

            // Category "100" selects persons whose military_id is null. With only {"100"} the
            // in-list query is replaced outright. With {"1", "100"} the query ends "in (1, 100) or
            // p.military_id is null".
            if (list.Contains("100") && list.Count == 1)
            {
                query = "select p.id, p.fullname, p.birthdate from persons p where p.military_id is null";
            }
            else if (list.Contains("100"))
            {
                query += " or p.military_id is null";
            }

            // Category "2" also pulls ids 21 to 27, appended as an extra or-clause.
            if (list.Contains("2"))
            {
                query += " or p.military_id in (21, 22, 23, 24, 25, 26, 27)";
            }

            FbDataAdapter dataAdapter = new FbDataAdapter(query, FusionData.GeneralBase.ConnectionString);
            dataAdapter.Fill(retTable);
            personsList = retTable.AsEnumerable().ToList();


        }

        void RemoveNotMatchedPersons()
        {
            foreach(var person in personsList)
            {
                string personFio = person[1].ToString();
                DateTime personBirthDate = ((DateTime)person[2]).Date;

                // Persons are paired on exact full name and calendar date of birth. The birthdate
                // column must hold a DateTime, because DBNull fails the cast above. ExecuteScalar
                // yields only the first matching id.
                FbCommand cmd = new FbCommand("select p.id from persons p where p.fullname = @fullname and p.birthdate = @birthdate", childDb.Connection, childDb.Transaction);
                cmd.Parameters.AddWithValue("@fullname", personFio);
                cmd.Parameters.AddWithValue("@birthdate", personBirthDate);
                var result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value)
                {
                    // Add throws if two general-base persons match the same child-base id.
                    compareIds.Add(result.ToString(), person[0].ToString());
                }
            }
        }

        void DeleteOldFamilyData()
        {
            DoPercent(25, 50);
            DoOperation("Удаление старых данных");

            // Deletion uses the general-base ids, so every paired person's old family rows are
            // removed before new ones are inserted. Unpaired persons keep theirs.
            foreach (var id in compareIds.Values)
            {
                FbCommand cmd = new FbCommand("delete from WAR_PERSON_FAMILY w where w.PERSON_ID = @personId", FusionData.GeneralBase.Connection, FusionData.GeneralBase.Transaction);
                cmd.Parameters.AddWithValue("@personId", id);
                cmd.ExecuteNonQuery();
            }
        }

        void GetFamilyData()
        {
            DoPercent(50, 75);
            DoOperation("Получение новых данных");

            DataTable retTable = new DataTable();
            foreach (var key in compareIds.Keys)
            {
                // The table is reused, so it is cleared before each fill to keep one person's rows
                // out of the next person's commands.
                retTable.Clear();
                string parentId = "";
                compareIds.TryGetValue(key, out parentId);
                FbDataAdapter dataAdapter = new FbDataAdapter("select * from GET_DATA_UPDATE_WAR_FAMILY(@id)", childDb.ConnectionString);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@id", key);
                dataAdapter.Fill(retTable);
                // personsList is overwritten here, since GetPersons' result is not read after
                // pairing.
                personsList = retTable.AsEnumerable().ToList();
                foreach (var p in personsList)
                {
                    updateList.Add(GetUpdateCommand(p, parentId));
                }
            }
        }

        FbCommand GetUpdateCommand(DataRow data, string personId)
        {
            FamilyData fd = new FamilyData();
            // FillFamilyData reads columns by position, so the procedure's columns must come in
            // the order mapped there.
            fd.FillFamilyData(data);

            FbCommand cmd = new FbCommand(@"INSERT INTO WAR_PERSON_FAMILY( PERSON_ID, KIN_NAME, RELATION_ID, KIN_BIRTHDATE, KIN_ADDRESS, WORK_PLACE, BIRTH_PLACE, LIVE_WITH, LIVINGADDRESS, INJURITY)
                values(@personId, @kinName, @relationId, @kinBirthdate, @kinAddress, @workPlace, @birthPlace, @liveWith, @livingAddress, @injurity)");
            cmd.Parameters.AddWithValue("@personId", personId);
            cmd.Parameters.AddWithValue("@kinName", fd.kin_name);
            cmd.Parameters.AddWithValue("@relationId", fd.relatio_id);
            cmd.Parameters.AddWithValue("@kinBirthdate", fd.kin_birthdate);
            cmd.Parameters.AddWithValue("@kinAddress", fd.kin_address);
            cmd.Parameters.AddWithValue("@workPlace", fd.work_place);
            cmd.Parameters.AddWithValue("@birthPlace", fd.birth_place);
            cmd.Parameters.AddWithValue("@liveWith", fd.live_with);
            cmd.Parameters.AddWithValue("@livingAddress", fd.livingaddress);
            cmd.Parameters.AddWithValue("@injurity", fd.injurity);
            return cmd;
        }

        void UpdateFamilyData()
        {
            DoPercent(75, 100);
            DoOperation("Добавление новых данных в базу");

            for (int i=0; i < updateList.Count; i++)
            {
                FbCommand cmd = updateList[i];
                cmd.Connection = FusionData.GeneralBase.Connection;
                cmd.Transaction = FusionData.GeneralBase.Transaction;
                cmd.ExecuteNonQuery();
            }
        }
    }

    public class FamilyData
    {
        public string kin_name { get; set; }
        public string relatio_id { get; set; }
        public string kin_birthdate { get; set; }
        public string kin_address { get; set; }
        public string work_place { get; set; }
        public string birth_place { get; set; }
        public string livingaddress { get; set; }
        public string injurity { get; set; }
        public string live_with { get; set; }

        public void FillFamilyData(DataRow data)
        {
            kin_name = data[0].ToString();
            relatio_id = data[1].ToString();
            // kin_birthdate must be non-null. It is stored as a short date string in the current
            // culture, not as a DateTime.
            kin_birthdate = ((DateTime)data[2]).ToShortDateString();
            kin_address = data[3].ToString();
            work_place = data[4].ToString();
            birth_place = data[5].ToString();
            livingaddress = data[6].ToString();
            injurity = data[7].ToString();
            live_with = data[8].ToString();
        }

    }

    [Module(@"Core.Database.UpdateWarFamilyModule")]
    public class UpdateWarFamilyModule : Module
    {
        public UpdateWarFamilyModule()
        {
            _Name = @"Core.Database.UpdateWarFamilyModule";
        }

        public override void InitModule(params object[] Parameters)
        {
            
        }

        public override void Run(params object[] Parameters)
        {
            // The first parameter becomes the general base's connection string before the wizard
            // pages run.
            var x = Parameters[0].ToString();

            FusionData.GeneralBase.ConnectionString = x;
            WizardEngine.WizardEngine fm = new WizardEngine.WizardEngine("Импорт данных");
            fm.Parameters["AddressItem"] = this.Parameters["AddressItem"];
            fm.IsWide = false;
            fm.ShowNavigation = false;

            fm.AddPage(new WizardPanels.wpSelectDbWarFamily());
            fm.AddPage(new WizardPanels.wpImportWarFamily());
            fm.AddPage(new WizardPanels.wpFinish());

            fm.ShowDialog();

            // The result is whatever FusionData.Complete holds once the dialog closes.
            this.Parameters["Result"] = FusionData.Complete;
        }
    }
}
