/*
 * Keeps all of APP_SETTINGS in memory as a case-insensitive dictionary. It is loaded by
 * LoadSettings, or lazily by the first GetValue or SetValue using the connection string from
 * AppData.Settings. Reads come only from this cache; SetValue writes through its own connection
 * and then updates the cache.
 */
using System;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Data
{
    /// <summary>
    /// Хранилище настроек в таблице APP_SETTINGS (ID, VAL). Ключи сравниваются без учета регистра; новый ключ
    /// записывается заглавными буквами, как его читает SQL программы (например 'IXDARIA.MP.OWNER').
    /// </summary>
    public static class SettingsService
    {
        /// <summary>
        /// Set by LoadSettings; SetValue opens its connections with this string.
        /// </summary>
        private static string _connectionString;
        private static Dictionary<string, string> _values;

        public static void LoadSettings(string connectionString)
        {
            // With OrdinalIgnoreCase, IDs that differ only in case collapse into one entry, and
            // the row read last wins.
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (FbConnection con = new FbConnection(connectionString))
            {
                con.Open();
                using (FbCommand cmd = new FbCommand("SELECT ID, VAL FROM APP_SETTINGS", con))
                using (FbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        values[reader.GetString(0)] = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                }
            }
            // Both fields are replaced only after the whole read succeeds, so a failed reload
            // keeps the previous cache.
            _connectionString = connectionString;
            _values = values;
        }

        public static string GetValue(string key)
        {
            if (_values == null)
                LoadSettings(AppData.Settings.Database.GetConnectionString());
            string value;
            // A missing key and a NULL value both come back as an empty string.
            return _values.TryGetValue(key, out value) ? value : string.Empty;
        }

        public static void SetValue(string key, string value)
        {
            if (_values == null)
                LoadSettings(AppData.Settings.Database.GetConnectionString());
            using (FbConnection con = new FbConnection(_connectionString))
            {
                con.Open();
                // Comparing UPPER(ID) with the uppercased key finds the row in any stored case;
                // for example, key 'ixdaria.mp.owner' updates a row whose ID is 'IXDARIA.MP.OWNER'
                // or 'Ixdaria.Mp.Owner'.
                FbCommand cmd = new FbCommand("UPDATE APP_SETTINGS SET VAL = @val WHERE UPPER(ID) = @uid", con);
                cmd.Parameters.AddWithValue("@uid", key.ToUpperInvariant());
                cmd.Parameters.AddWithValue("@id", key.ToUpperInvariant());
                cmd.Parameters.AddWithValue("@val", value);
                // If no row was updated the key is new, and it is inserted with its ID in upper
                // case.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    cmd.CommandText = "INSERT INTO APP_SETTINGS (ID, VAL) VALUES (@id, @val)";
                    cmd.ExecuteNonQuery();
                }
                cmd.Dispose();
            }
            // The cache changes only after the database write succeeds, so an exception above
            // leaves it unchanged; null is cached as an empty string.
            _values[key] = value ?? string.Empty;
        }
    }
}
