using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations.Calculations.Tax
{
    /// <summary>
    /// Base for per-type tax calculators; Database must be set before GetTax or CheckObject runs.
    /// </summary>
    public abstract class AbstractTax
    {
        #region Properties
                
        public FbDatabase Database { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// Returns null unless a subclass overrides it.
        /// </summary>
        public virtual object GetOperationID(object object_id)
        {
            return null;
        }

        /// <summary>
        /// Проверка объекта на соответствие условиям рассчета
        /// </summary>
        /// <param name="Database">База данных</param>
        /// <param name="gid">Глобальный ID объекта для проверки</param>
        /// <returns>Строка с ошибкой, Если ошибок не выявлено - пустая строка</returns>
        public virtual string CheckObject(FbDatabase Database, object gid)
        {
            return string.Empty;
        }

        /// <summary>
        /// Takes an operation id and returns the tax sum written to mp_operation.taxcost.
        /// </summary>
        public abstract double GetTax(int operationID, int operType);
      
        #endregion
    }
}
