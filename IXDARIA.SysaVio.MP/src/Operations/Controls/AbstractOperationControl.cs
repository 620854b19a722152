using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations.Controls
{
    /// <summary>
    /// Проверка объекта, выполняемая после операции над ним
    /// </summary>
    public abstract class AbstractOperationControl
    {
        private FbDatabase _database;
        protected FbCommand command;

        public int? ObjectID { get; set; }

        public FbDatabase Database
        {
            get { return _database; }
            set
            {
                _database = value;
                command = new FbCommand(string.Empty, value.Connection, value.Transaction);
            }
        }

        /// <summary>
        /// false - прервать следующие проверки
        /// </summary>
        public abstract bool Run();
    }
}
