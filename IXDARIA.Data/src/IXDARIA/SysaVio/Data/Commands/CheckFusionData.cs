/*
 * Check module that FusionModule runs before merging. Parameters[0] is the current database and
 * Parameters[1] is the incoming one. In war mode it reports "OK" at once. Otherwise it lists the
 * land zones used by incoming land items whose titles, ignoring case, are missing from the current
 * zone book. If there are any, the user picks which to import. The picked items are stored in
 * FusionData.cviList and in the "cadastralValues" parameter, and Result is set to "OK" or
 * "CANCEL".
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Database.BaseFusion;
using IXDARIA.Core.Kernel;


namespace IXDARIA.SysaVio.Data.Commands
{
    /// <summary>
    /// Выполняет проверку данных перед слиянием
    /// 1) Проверка на наличие одинаковых кадастровых оценок
    /// </summary>
    [Module("Fusion.CheckData")]
    class CheckFusionData : Module
    {
        /// <summary>
        /// The name matches the Module attribute value "Fusion.CheckData".
        /// </summary>
        public CheckFusionData()
        {
            _Name = "Fusion.CheckData";
        }
        /// <summary>
        /// Инициализация модуля
        /// </summary>
        public override void InitModule(params object[] Parameters)
        {
        }

        /// <summary>
        /// Запуск модуля
        /// </summary>
        public override void Run(params object[] Parameters)
        {
            // The parameter order matters: the first is the current database and the second is the
            // incoming database.
            FbDatabase _db = (FbDatabase)Parameters[0];
            FbDatabase _indb = (FbDatabase)Parameters[1];

            string _orgDbId = _db.ExecuteSQLScalar("select val from app_settings where id = 'IXDARIA.DATABASE.ID'").ToString();
            string _newDbId = _indb.ExecuteSQLScalar("select val from app_settings where id = 'IXDARIA.DATABASE.ID'").ToString();

            // War mode skips the zone comparison and always allows the merge.
            if (IXDARIA.Core.Database.BaseFusion.FusionModule.IsModuleWar)
            {
                base.Parameters["Result"] = "OK";
                return;
            }

            List<CadastralValueItem> _cadValues = new List<CadastralValueItem>();

            // Only zones actually referenced by incoming land items are taken, with duplicates
            // removed.
            FbDataReader reader = _indb.ExecuteSQL("select distinct blz.id, blz.title from lands_item li left join book_lands_zones blz on (blz.id = li.zone_id) where li.zone_id is not null");
            while (reader.Read())
            {
                // Titles are compared in uppercase and single quotes are doubled for the SQL
                // literal, so "O'Lake" becomes 'O''LAKE'. A zero count means the zone is new to
                // the current database.
                if ((int)_db.ExecuteSQLScalar($"select count(id) from book_lands_zones where " +
                    $"upper(title) = '{reader.GetString(1).ToUpper().Replace("'", "''")}'") == 0)
                {
                    _cadValues.Add(new CadastralValueItem() { Name = reader.GetString(1), Id = reader.GetInt32(0), Checked = false });
                }
            }

            reader.Close();

            if (_cadValues.Count != 0)
            {
                // The form receives the list so the user's choices end up in each item's Checked
                // flag, which starts false.
                fmCadastralValueToImport frm = new fmCadastralValueToImport(ref _cadValues);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    FusionData.cviList = _cadValues.Where(x => x.Checked).ToList();
                    base.Parameters.Add("cadastralValues", _cadValues.Where(x => x.Checked).ToList());
                    base.Parameters["Result"] = "OK";
                }
                else
                    base.Parameters["Result"] = "CANCEL";

                return;
            }

            // No new zones means nothing to confirm, so the merge goes ahead.
            base.Parameters["Result"] = "OK";
        }
    }
}
