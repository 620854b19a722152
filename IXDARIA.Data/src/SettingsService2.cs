using System;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Data
{
    /// <summary>
    /// Читает поле организации (ORGS_LIST), код которой хранится в настройке
    /// </summary>
    public static class SettingsService2
    {
        /// <param name="key">настройка с кодом организации</param>
        /// <param name="column">поле или выражение SQL над строкой ORGS_LIST</param>
        public static string GetValue(string key, string column)
        {
            int orgId;
            if (!int.TryParse(SettingsService.GetValue(key), out orgId))
                return string.Empty;
            using (FbConnection con = new FbConnection(AppData.Settings.Database.GetConnectionString()))
            {
                con.Open();
                using (FbCommand cmd = new FbCommand("SELECT " + column + " FROM ORGS_LIST WHERE ORG_ID = @id", con))
                {
                    cmd.Parameters.AddWithValue("@id", orgId);
                    object value = cmd.ExecuteScalar();
                    return (value == null || value == DBNull.Value) ? string.Empty : value.ToString();
                }
            }
        }
    }
}
