using System;
using System.IO;

namespace IXDARIA.Core.BugTracker
{
    /// <summary>
    /// Журнал ошибок: Logs/errors.log в папке программы
    /// </summary>
    public static class Logger
    {
        public static string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "errors.log");

        public static void AddLog(Exception ex, string message)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
            File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}{3}{2}{2}", DateTime.Now, message, Environment.NewLine, ex));
        }
    }
}
