using System;

namespace IXDARIA.Data.Settings
{
    /// <summary>
    /// Ссылка на владельца настройки: физическое или юридическое лицо
    /// </summary>
    public class AdminInfo
    {
        public AdminInfo(object id, int isJur)
        {
            ID = id;
            IsJur = isJur;
        }

        public AdminInfo(object id) : this(id, 1)
        {
        }

        public object ID { get; }

        public int IsJur { get; }

        /// <summary>
        /// null, DBNull и "" считаются пустыми
        /// </summary>
        public static bool NullOrEmpty(object o)
        {
            return o == null || DBNull.Value.Equals(o) || string.Empty.Equals(o);
        }
    }
}
