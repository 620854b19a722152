/*
 * Module that lists either organisations from orgs_list, when Parameters["JurOnly"] is set before
 * Run, or persons, optionally only one farm's. The user picks rows in fmSelectRecords, and
 * Parameters["Result"] receives a List<UserData> of id and title, or null on cancel.
 */
using System.Collections.Generic;
using System.Data;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.PKniga.Select
{
    /// <summary>
    /// Выбор лиц для шаблона: Run(FbDatabase[, ИД хозяйства]) - жители хозяйства (без хозяйства или с
    /// "null" - все физические лица), с Parameters["JurOnly"] - юридические лица.
    /// Parameters["Result"] - List&lt;UserData&gt; выбранных (null - выбор отменен)
    /// </summary>
    [Module("IXDARIA.PKniga.SelectPersons")]
    public class SelectPersonsModule : Module
    {
        public SelectPersonsModule()
        {
            _Name = "IXDARIA.PKniga.SelectPersons";
        }

        public override void InitModule(params object[] Parameters)
        {
        }

        public override void Run(params object[] Parameters)
        {
            Database = (FbDatabase)Parameters[0];
            this.Parameters["Result"] = null;
            DataTable list = new DataTable();
            fmSelectRecords fm;
            if (this.Parameters["JurOnly"] != null)
            {
                list.Load(Database.ExecuteSQL("select org_id as id, org_name as title, inn from orgs_list order by org_name"));
                fm = new fmSelectRecords("Выбор юридического лица", list, "TITLE", "Наименование", "INN", "ИНН");
            }
            else
            {
                int farmId;
                // Filters by farm only when Parameters[1] exists and parses as an int. Passing the
                // string "null" fails the parse, so all persons are listed.
                bool byFarm = Parameters.Length > 1 && Parameters[1] != null && int.TryParse(Parameters[1].ToString(), out farmId);
                // Missing name parts drop out because ' ' || null is null in Firebird, and
                // coalesce turns that into ''. Trim removes the leading space when surname is
                // null. "order by 2" sorts by this title, after relation_id in the farm case.
                list.Load(Database.ExecuteSQL(@"select p.id,
                        trim(coalesce(p.surname, '') || coalesce(' ' || p.name, '') || coalesce(' ' || p.patronymic, '')) as title,
                        p.birthdate
                    from persons p " + (byFarm ? "where p.farm_id = " + Parameters[1] + " order by p.relation_id, 2" : "order by 2")));
                fm = new fmSelectRecords(byFarm ? "Выбор жителя хозяйства" : "Выбор физического лица", list, "TITLE", "Ф.И.О.", "BIRTHDATE", "Дата рождения");
            }
            using (fm)
            {
                if (!fm.Run())
                    return;
                List<UserData> result = new List<UserData>();
                foreach (DataRow row in fm.Selected)
                    result.Add(new UserData { UserID = (int)row["ID"], Title = row["TITLE"].ToString() });
                this.Parameters["Result"] = result;
            }
        }
    }
}
