using FirebirdSql.Data.Isql;

namespace IXDARIA.Updater.Common.Data
{
    /// <summary>
    /// Класс который описывает команды sql скрипта.
    /// </summary>
    /// <remarks>
    /// Скрипт разбивается посредством <see cref="SqlStatement"/> запросы только можно
    /// передавать параметры. <see cref="DbScriptCommand"/> позволяет оборачивать такие 
    /// запросы вместе с параметрами запроса.
    /// </remarks>
    public class DbScriptCommand
    {
        /// <summary>
        /// Type comes from splitting the script, and Param carries values for statements that take
        /// parameters.
        /// </summary>
        public SqlStatementType Type { get; set; }

        public string Text { get; set; }

        public object Param { get; set; }
    }
}
