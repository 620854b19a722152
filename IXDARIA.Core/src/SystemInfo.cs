using System;

namespace IXDARIA.Core
{
    /// <summary>
    /// Сведения о системе
    /// </summary>
    public static class SystemInfo
    {
        /// <summary>
        /// Версия ОС в виде старшая.младшая (5.1 - Windows XP, 6.1 - Windows 7)
        /// </summary>
        public static double GetOSVersion()
        {
            Version v = Environment.OSVersion.Version;
            return v.Major + v.Minor / 10d;
        }
    }
}
