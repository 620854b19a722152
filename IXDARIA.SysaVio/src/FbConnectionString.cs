using IXDARIA.SysaVio.Domain.Abstractions;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data.Common;

namespace IXDARIA.SysaVio
{
    /// <summary>
    /// Строка подключения к Firebird
    /// </summary>
    public class FbConnectionString : IConnectionString
    {
        private readonly string _connectionString;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="connectionString">Строка подключения</param>
        public FbConnectionString(string connectionString)
        {
            // A null string is rejected here so that CreateConnection never gets one; an empty
            // string is accepted.
            if (connectionString == null) throw new ArgumentNullException("connectionString");

            _connectionString = connectionString;
        }

        /// <summary>
        /// Создает новое подключение
        /// </summary>
        /// <returns></returns>
        public DbConnection CreateConnection()
        {
            // Each call returns a new connection that has not been opened; the caller owns and
            // disposes it.
            return new FbConnection(_connectionString);
        }

        /// <summary>
        /// Возвращает строку подключения
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return _connectionString;
        }
    }
}
