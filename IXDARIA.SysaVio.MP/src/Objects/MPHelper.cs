using System;
using System.Linq;
using IXDARIA.Core.Database;
using Dapper;
using System.Linq.Expressions;

namespace IXDARIA.SysaVio.MP.Objects
{
    public static class MPHelper
    {
        /// <summary>
        /// Зверняє увагу чи GID який йому передають, пов'язан з таким об'ктом,
        /// в самого якого <b>єдиний тип об'єкта МАЙНА - Земельна ділянка</b>.
        /// </summary>
        /// <param name="db"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public static bool ParentIsLand(FbDatabase db, int gid)
        {
            // COALESCE turns a missing parent into 0, so an object without a parent yields false
            // instead of a null result.
            object r =
                db.ExecuteSQLScalar(String.Format(@"
        SELECT FIRST 1 COALESCE(p.MP_BOOK_OBJECTS_ID, 0)
        FROM MP_GENERAL g
        LEFT JOIN MP_GENERAL p ON p.ID = g.PARENT_ID
        WHERE g.ID = {0}
        ", gid));
            return ((int)r == 7);
        }

        /// <summary>
        /// Зверняє увагу чи GID який йому передають, пов'язан з таким об'ктом,
        /// в самого якого <b>єдиний тип об'єкта МАЙНА - Земельна ділянка</b>.
        /// </summary>
        /// <param name="db"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public static bool ObjectIsLand(FbDatabase db, int gid)
        {
            // COALESCE maps an unset MP_BOOK_OBJECTS_ID to 0, which never equals 7.
            object r =
                db.ExecuteSQLScalar(String.Format(@"
							SELECT FIRST 1 COALESCE(g.MP_BOOK_OBJECTS_ID, 0)
								FROM MP_GENERAL g
								WHERE g.ID = {0}
        ", gid));
            return ((int)r == 7);
        }

        /// <summary>
        /// Перевіряємо чи це приватний будинок
        /// </summary>
        /// <param name="db"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public static bool ParentIsBuilding(FbDatabase db, int gid)
        {
            object r =
                  db.ExecuteSQLScalar(String.Format(@"
					SELECT FIRST 1 COALESCE(p.MP_BOOK_OBJECTS_ID, 0)
						FROM MP_GENERAL g
							LEFT JOIN MP_BUILDINGS B ON (B.GID = g.ID)
							LEFT JOIN MP_GENERAL p ON p.ID = COALESCE(g.PARENT_ID, B.CONDOMINIUM_ID)
						WHERE g.ID = {0}
      ", gid));
            return ((int)r == 3);
        }

        /// <summary>
        /// Перевіраємо чим є об'ект майна який обмежує
        /// такий обмежуючий об'ект. Область, район, країна тощо.
        /// </summary>
        public static int CurrentLevel(FbDatabase db, int gid)
        {
            // Counts PARENT_ID hops up to the root. A root object returns 0; an object under a
            // district under a region returns 2.
            int counter = 0;
            int innerGid = gid;

            object r;
            string sql = "SELECT PARENT_ID FROM MP_GENERAL WHERE ID = {0}";
            while (true)
            {
                r = db.ExecuteSQLScalar(String.Format(sql, innerGid));

                // The walk stops when PARENT_ID is NULL or the row is missing, so an unknown gid
                // returns the hops counted so far.
                if (r == null || DBNull.Value.Equals(r) || String.Empty.Equals(r))
                {
                    break;
                }
                else
                {
                    innerGid = int.Parse(r.ToString());
                    counter++;
                }
            }
            return counter;
        }



        /// <summary>
        /// Чи можемо ми видалити запис?
        /// </summary>
        /// <param name="db"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public static bool ConstrainChilds(FbDatabase db, int gid)
        {
            // Dependents are of two kinds: child rows in MP_GENERAL and buildings that name this
            // gid as their condominium. Either one makes the result true.
            int count = 0;
            string sql = "SELECT COUNT(ID) FROM MP_GENERAL WHERE PARENT_ID = {0}";
            count += int.Parse(db.ExecuteSQLScalar(String.Format(sql, gid)).ToString());

            sql = "SELECT COUNT(GID) FROM MP_BUILDINGS WHERE CONDOMINIUM_ID = {0}";
            count += int.Parse(db.ExecuteSQLScalar(String.Format(sql, gid)).ToString());

            return (count > 0);
        }

        /// <summary>
        /// запис не існує!
        /// </summary>
        /// <param name="db"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public static bool RecordNotExists(FbDatabase db, int gid)
        {
            // Rows with EXCLUDE set count as absent; a NULL EXCLUDE is treated as 0.
            object r = db.ExecuteSQLScalar(String.Format("SELECT COUNT(ID) FROM MP_GENERAL WHERE ID = {0} AND COALESCE(EXCLUDE, 0) = 0", gid));
            return 0.Equals(r);
        }

        /// <summary>
        /// Чи поточний обєкт МАЙНА є кондомініумом?
        /// </summary>
        public static bool IsCondominium(FbDatabase db, int gid)
        {
            object r = db.ExecuteSQLScalar(String.Format(@"SELECT b.BUILDINGS_ID FROM MP_BUILDINGS b WHERE b.GID = {0}", gid));

            // A missing MP_BUILDINGS row gives null and means the object is not a condominium.
            if (r == null) return false;

            // The value is compared as text, so it matches whatever numeric type the column
            // returns.
            return "59".Equals(r.ToString());
        }

        /// <summary>
        /// Чи є краще 1 об"єкт нерухомого майно на земельній ділянці
        /// </summary>
        public static bool HardObjectOnLand(FbDatabase db, string GID)
        {
            int landGid;
            // A GID that is not numeric returns false before any query runs.
            if (!int.TryParse(GID, out landGid)) return false;

            object r =
                db.ExecuteSQLScalar(String.Format(@"select count(bld.GID)
                    from lands_item lnd
                        left join mp_general g ON (g.parent_id = lnd.gid)
                        left join mp_buildings bld on (bld.gid = g.id)
                    where bld.buildings_id in (10,56,57,59) and lnd.gid = {0}", landGid));
            return ((int)r) > 0;
        }
    }
}
