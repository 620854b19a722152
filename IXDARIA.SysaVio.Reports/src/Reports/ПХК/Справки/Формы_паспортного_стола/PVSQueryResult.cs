/*
 * Holds one field ID and factor ID pair as a plain mutable value object, with settable properties
 * and two constructors.
 */
namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    //Получение списка т_Поля_ПВ_Код 
    //где Поле_ПВ = <переменная_ИД.Поле> и Фактор_ПВ.Факто_ПВ = <переменная_ИД.Фактор> 
    public class PVSQueryResult
    {
        private int _fieldID;
        private int _factorID;
        public int FieldID
        {
            get { return _fieldID; }
            set { _fieldID = value; }
        }

        public int FactorID
        {
            get { return _factorID; }
            set { _factorID = value; }
        }

        /// <summary>
        /// Sets both IDs to zero, the same values the int fields would get by default.
        /// </summary>
        public PVSQueryResult()
        {
            _fieldID = 0;
            _factorID = 0;
        }

        /// <summary>
        /// Stores both IDs exactly as given, with no range or validity check.
        /// </summary>
        public PVSQueryResult(int FieldID, int FactorID)
        {
            _fieldID = FieldID;
            _factorID = FactorID;
        }
    }
}
