namespace IXDARIA.SysaVio.MP.Operations.Calculations.Cost
{
    /// <summary>
    /// Base for per-type cost calculators; Database must be set before GetCost is called.
    /// </summary>
    public abstract class AbstractCost
    {
        public abstract double GetCost(int ID);

        #region Properties

        /// <summary>
        /// База данных
        /// </summary>
        public IXDARIA.Core.Database.FbDatabase Database { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// Проверка объекта на соответствие условиям рассчета суммы
        /// </summary>
        /// <param name="Database">База данных</param>
        /// <param name="gid">Глобальный ID объекта для проверки</param>
        /// <returns>Строка с ошибкой, Если ошибок не выявлено - пустая строка</returns>
        public virtual string CheckObject(IXDARIA.Core.Database.FbDatabase Database, object gid)
        {
            // The base check passes every object; only subclasses add conditions.
            return string.Empty;
        }

        #endregion
    }
}
