namespace IXDARIA.Core.Database
{
    /// <summary>
    /// Общие для программы события изменения данных в базе (например, чтобы открытые списки обновились)
    /// </summary>
    public class DBEvents
    {
        private static DBEvents _Instance;

        public static void Init()
        {
            _Instance = new DBEvents();
        }

        public static DBEvents Instance()
        {
            if (_Instance == null)
                Init();
            return _Instance;
        }

        /// <summary>
        /// Запись удалена; аргумент - идентификатор записи
        /// </summary>
        public event SendMessageHandler RecordDeleted;

        public void NotifyAboutRecordDeleted(string id)
        {
            if (RecordDeleted != null)
                RecordDeleted(id);
        }
    }
}
