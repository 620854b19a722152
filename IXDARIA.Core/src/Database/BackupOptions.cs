namespace IXDARIA.Core.Database
{
    /// <summary>
    /// Параметры резервного копирования базы данных
    /// </summary>
    public class BackupOptions
    {
        public BackupOptions(string fileName, string backupFolder)
        {
            FileName = fileName;
            BackupFolder = backupFolder;
        }

        /// <summary>
        /// Имя файла резервной копии
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Каталог резервных копий
        /// </summary>
        public string BackupFolder { get; set; }

        /// <summary>
        /// Без сообщения о результате
        /// </summary>
        public bool SilentMode { get; set; }

        /// <summary>
        /// Каталог, в который дополнительно копируется резервная копия (пусто - не копировать)
        /// </summary>
        public string ExternalBackupFile { get; set; }
    }
}
