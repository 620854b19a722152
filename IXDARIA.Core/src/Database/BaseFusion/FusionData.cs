using System.Collections.Generic;

namespace IXDARIA.Core.Database.BaseFusion
{
    /// <summary>
    /// Общие данные мастеров слияния баз: основная и присоединяемая базы и выбранные параметры
    /// </summary>
    public static class FusionData
    {
        /// <summary>
        /// Основная (общая) база
        /// </summary>
        public static FbDatabase GeneralBase = new FbDatabase();

        /// <summary>
        /// Присоединяемая база
        /// </summary>
        public static FbDatabase ChildBase = new FbDatabase();

        /// <summary>
        /// Результат слияния (0 - выполнено)
        /// </summary>
        public static int Complete;

        /// <summary>
        /// Маски ОКАТО выбранных населенных пунктов ("код%")
        /// </summary>
        public static List<string> TownOkato = new List<string>();

        /// <summary>
        /// Идентификаторы баз населенных пунктов по ОКАТО
        /// </summary>
        public static Dictionary<string, int> DatabaseIdList = new Dictionary<string, int>();

        /// <summary>
        /// Категории воинского учета для импорта ("100" - без категории)
        /// </summary>
        public static List<string> WarCategoriesToImportList = new List<string>();

        /// <summary>
        /// Кадастровые зоны, выбранные для импорта
        /// </summary>
        public static List<CadastralValueItem> cviList = new List<CadastralValueItem>();
    }
}
