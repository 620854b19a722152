/*
 * Module that lists region_chief rows with their post from book_oficial_speciality and lets the
 * user pick one or more in fmSelectRecords. It returns the picked ids as a comma-separated string
 * in Parameters["Result"].
 */
using System.Collections.Generic;
using System.Data;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;

namespace IXDARIA.SysaVio.PKniga.Select
{
    /// <summary>
    /// Выбор должностных лиц администрации (REGION_CHIEF с должностью) для шаблона: Run(FbDatabase);
    /// Parameters["Result"] - ИД выбранных через запятую (параметр SQL шаблона "{ДолжнЛица}"), null - выбор отменен
    /// </summary>
    [Module("IXDARIA.PKniga.SelectOficials")]
    public class SelectOficialsModule : Module
    {
        public SelectOficialsModule()
        {
            _Name = "IXDARIA.PKniga.SelectOficials";
        }

        public override void InitModule(params object[] Parameters)
        {
        }

        public override void Run(params object[] Parameters)
        {
            // Parameters[0] must be an FbDatabase; anything else throws on the cast.
            Database = (FbDatabase)Parameters[0];
            this.Parameters["Result"] = null;
            DataTable list = new DataTable();
            // The left join keeps officials with no post, whose POST is then null. Firebird
            // returns the aliases upper-case, matching the TITLE and POST names given to the form.
            list.Load(Database.ExecuteSQL(@"select r.id, r.name as title, b.title as post
                from region_chief r left join book_oficial_speciality b on (b.id = r.official_speciality_id)
                order by r.name"));
            using (fmSelectRecords fm = new fmSelectRecords("Выбор должностных лиц", list, "TITLE", "Ф.И.О.", "POST", "Должность"))
            {
                if (!fm.Run())
                    return;
                List<string> ids = new List<string>();
                foreach (DataRow row in fm.Selected)
                    ids.Add(row["ID"].ToString());
                // Ids follow the order of fm.Selected, so rows 3, 7 and 12 give "3,7,12".
                this.Parameters["Result"] = string.Join(",", ids);
            }
        }
    }
}
