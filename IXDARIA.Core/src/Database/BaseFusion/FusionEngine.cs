/*
 * Copies rows from the child database into the general one, table by table in map order, and
 * renumbers keys on the way. keyMap is shared across the tables of one Run. It records which child
 * key became which general key, so later tables can rewrite their reference fields and skip rows
 * already handled. Lookups and inserts run on the general database's open connection and
 * transaction, which the caller must open first. The child database is read through its connection
 * string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Core.Database.BaseFusion
{
    /// <summary>
    /// Переносит строки присоединяемой базы в основную по карте слияния:
    /// &lt;Map&gt;&lt;Table Name Key Generator [Filter] [MatchBy]&gt;&lt;Ref Field Table/&gt;&lt;/Table&gt;&lt;/Map&gt;.
    /// Таблица с Filter (параметр @OKATO) берет строки выбранных населенных пунктов, без него - строки,
    /// ссылающиеся на уже перенесенные; MatchBy сопоставляет строки по полю, несопоставленные переносятся,
    /// только если отмечены в FusionData.cviList. Ключи заменяются значениями генераторов основной базы
    /// </summary>
    public class FusionEngine
    {
        private readonly FbDatabase generalDb = FusionData.GeneralBase;
        private readonly FbDatabase childDb = FusionData.ChildBase;
        /// <summary>
        /// Maps table name to (child key as text → general key); table names ignore case, so a
        /// Ref's Table attribute need not match the case of Name.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, object>> keyMap = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
        private readonly string logFile;

        public FusionEngine(string logFile)
        {
            this.logFile = logFile;
        }

        public void Run(string mapFile, DoOperationDelegate DoOperation, DoPercentDelegate DoPercent)
        {
            XmlDocument map = new XmlDocument();
            map.Load(mapFile);
            XmlNodeList tables = map.SelectNodes("/Map/Table");
            // Progress is reported as i of count before each table and as count of count at the
            // end. With 4 tables the bar reads 0, 25, 50, 75 and then 100.
            for (int i = 0; i < tables.Count; i++)
            {
                XmlElement table = (XmlElement)tables[i];
                DoOperation("Перенос данных: " + table.GetAttribute("Name"));
                DoPercent(i, tables.Count);
                int count = CopyTable(table);
                Log(string.Format("{0}: {1}", table.GetAttribute("Name"), count));
            }
            DoPercent(tables.Count, tables.Count);
        }

        private int CopyTable(XmlElement table)
        {
            string name = table.GetAttribute("Name");
            string key = table.GetAttribute("Key");
            string filter = table.GetAttribute("Filter");
            string matchBy = table.GetAttribute("MatchBy");
            var refs = table.SelectNodes("Ref").Cast<XmlElement>()
                .Select(x => new { Field = x.GetAttribute("Field"), Table = x.GetAttribute("Table") }).ToList();
            if (!keyMap.ContainsKey(name))
                keyMap[name] = new Dictionary<string, object>();
            var tableMap = keyMap[name];

            DataTable rows = new DataTable();
            // Rows are read in key order when the table has a Key.
            string order = key == string.Empty ? string.Empty : " order by " + key;
            // With a Filter, one query per selected OKATO mask fills the same DataTable. For
            // example, masks "45%" and "46%" give two selects whose rows are appended together.
            if (filter != string.Empty)
            {
                foreach (string okato in FusionData.TownOkato)
                {
                    FbDataAdapter da = new FbDataAdapter("select * from " + name + " where " + filter + order, childDb.ConnectionString);
                    da.SelectCommand.Parameters.AddWithValue("@OKATO", okato);
                    da.Fill(rows);
                }
            }
            else
            {
                new FbDataAdapter("select * from " + name + order, childDb.ConnectionString).Fill(rows);
            }

            int count = 0;
            foreach (DataRow row in rows.Rows)
            {
                // Without a Key, oldKey is null, so such rows are never deduplicated, never
                // renumbered and never recorded for later tables.
                string oldKey = key == string.Empty ? null : row[key].ToString();
                // An already mapped key means the row was copied or matched earlier, for example
                // when two OKATO masks return it, so it is not inserted again.
                if (oldKey != null && tableMap.ContainsKey(oldKey))
                    continue;
                // A row is linked when any non-null reference field points at a row already mapped
                // in its target table. Without Filter or MatchBy, only linked rows are copied.
                bool linked = refs.Any(r => row[r.Field] != DBNull.Value && keyMap.ContainsKey(r.Table) && keyMap[r.Table].ContainsKey(row[r.Field].ToString()));
                if (matchBy != string.Empty)
                {
                    object found;
                    // A general-base row with the same MatchBy value, compared in upper case,
                    // stands in for the child row: its key is mapped and nothing is inserted.
                    using (FbCommand cmd = new FbCommand("select first 1 " + key + " from " + name + " where upper(" + matchBy + ") = upper(@value)", generalDb.Connection, generalDb.Transaction))
                    {
                        cmd.Parameters.AddWithValue("@value", row[matchBy]);
                        found = cmd.ExecuteScalar();
                    }
                    if (found != null && found != DBNull.Value)
                    {
                        tableMap[oldKey] = found;
                        continue;
                    }
                    // An unmatched row is inserted only if some cviList item's Id, as text, equals
                    // the child key; the item's Checked flag is not read here.
                    if (!FusionData.cviList.Any(x => x.Id.ToString() == oldKey))
                        continue;
                }
                else if (filter == string.Empty && !linked)
                    continue;

                // Reference fields whose target key is mapped get the general key; other values
                // are kept as read.
                foreach (var r in refs)
                {
                    string value = row[r.Field].ToString();
                    if (keyMap.ContainsKey(r.Table) && keyMap[r.Table].ContainsKey(value))
                        row[r.Field] = keyMap[r.Table][value];
                }
                if (oldKey != null)
                {
                    // The new key comes from the table's Generator in the general base and is
                    // recorded before the insert, so later tables can point at it.
                    object newKey = generalDb.GenID(table.GetAttribute("Generator"));
                    row[key] = newKey;
                    tableMap[oldKey] = newKey;
                }
                Insert(name, row);
                count++;
            }
            return count;
        }

        private void Insert(string table, DataRow row)
        {
            // Every column read from the child table is inserted under the same name, so the
            // general table needs those columns. Values go as @p0, @p1, … in column order.
            var columns = row.Table.Columns.Cast<DataColumn>().ToList();
            string sql = string.Format("insert into {0} ({1}) values ({2})", table,
                string.Join(", ", columns.Select(c => c.ColumnName)),
                string.Join(", ", columns.Select((c, i) => "@p" + i)));
            using (FbCommand cmd = new FbCommand(sql, generalDb.Connection, generalDb.Transaction))
            {
                for (int i = 0; i < columns.Count; i++)
                    cmd.Parameters.AddWithValue("@p" + i, row[columns[i]]);
                cmd.ExecuteNonQuery();
            }
        }

        public void Log(string message)
        {
            // A null or empty path turns logging off. Otherwise the folder is created and each
            // message is appended on its own line after a timestamp.
            if (string.IsNullOrEmpty(logFile))
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(logFile)));
            File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + message + Environment.NewLine);
        }
    }
}
