namespace IXDARIA.SysaVio.MP.Cards
{
    /// <summary>
    /// Аргументы выбора типа объекта, с которым необходимо работать
    /// </summary>
    public class SelectObjectArgs
    {
        /// <summary>
        /// Тип объекта с которым работаем. Или же и названия таблицы этого объекта
        /// </summary>
        public string TypeObject { get; set; }
        /// <summary>
        /// Тип операции, с которой работаем
        /// </summary>
        public Core.EditFlag EditFlag { get; private set; }
        /// <summary>
        /// Флаг для отмены операции
        /// </summary>
        public bool Cancel { get; set; }
        /// <summary>
        /// Идентификатор объекта
        /// </summary>
        public object CurrentId { get; private set; }

        /// <summary>
        /// Cancel starts false for a handler to set. EditFlag and CurrentId are fixed here;
        /// TypeObject stays writable.
        /// </summary>
        public SelectObjectArgs(string typeObject, Core.EditFlag flag, object id)
        {
            TypeObject = typeObject;
            EditFlag = flag;
            Cancel = false;
            CurrentId = id;
        }
    }
}
