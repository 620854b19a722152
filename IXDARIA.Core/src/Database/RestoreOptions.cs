namespace IXDARIA.Core.Database
{
    /// <summary>
    /// Параметры восстановления базы данных из резервной копии
    /// </summary>
    public class RestoreOptions
    {
        public RestoreOptions(string backupFolder)
        {
            BackupFolder = backupFolder;
        }

        /// <summary>
        /// Каталог резервных копий
        /// </summary>
        public string BackupFolder { get; set; }

        /// <summary>
        /// Файл резервной копии; если не задан, выбирается в каталоге
        /// </summary>
        public string BackupFile { get; set; }
    }
}
