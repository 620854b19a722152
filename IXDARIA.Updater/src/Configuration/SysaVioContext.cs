/*
 * Carries settings for the client program, such as its build date, folder, database and region,
 * and derives its executable path from the folder.
 */
using System;
using System.IO;
using IXDARIA.Data;
using IXDARIA.Data.Constants;

namespace IXDARIA.Updater.Configuration
{
    public class SysaVioContext
    {
        public SysaVioContext()
        {
            Date = AppVersion.ProgramDate;
        }
        
        /// <summary>
        /// Дата сборки клиентской программы
        /// </summary>
        public DateTime Date { get; set; }

        public string BaseFolder { get; set; }
        public PathConstants Paths { get; set; }

        public string ExeFile
        {
            // Recomputed on each read, so it follows later BaseFolder changes; Path.Combine throws
            // while BaseFolder is null.
            get { return Path.Combine(BaseFolder, "IXDARIA.SysaVio.exe"); }
        }


        public string ConnectionString { get; set; }

        public string DbFile { get; set; }

        public int Region { get; set; }
    }
}
