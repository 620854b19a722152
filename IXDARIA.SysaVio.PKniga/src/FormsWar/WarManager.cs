using System.Data;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.PKniga.FormsWar
{
    /// <summary>
    /// Создание первых записей воинского учета жителя.
    /// </summary>
    public static class WarManager
    {
        /// <summary>
        /// Добавляет в таблицу учетную карточку жителя с ИД из генератора.
        /// </summary>
        public static void AddWarCardItem(DataTable WAR_CARD, object personId, FbDatabase db)
        {
            DataRow row = WAR_CARD.NewRow();
            row["ID"] = db.GenID("gen_war_card_id");
            row["PERSON_ID"] = personId;
            WAR_CARD.Rows.Add(row);
        }

        /// <summary>
        /// Добавляет в таблицу текущую (неархивную) запись о постановке на учет.
        /// </summary>
        public static void AddWarRegistrationItem(DataTable WAR_REGISTRATION, object personId, FbDatabase db)
        {
            DataRow row = WAR_REGISTRATION.NewRow();
            row["ID"] = db.GenID("gen_war_registration_id");
            row["PERSON_ID"] = personId;
            row["ARCHIVED"] = 0;
            WAR_REGISTRATION.Rows.Add(row);
        }
    }
}
