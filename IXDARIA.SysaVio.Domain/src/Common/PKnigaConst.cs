namespace IXDARIA.SysaVio.Common
{
    /// <summary>
    /// Константы похозяйственной книги.
    /// </summary>
    public static class PKnigaConst
    {
        /// <summary>
        /// Виды перемещений ПУ (BOOK_SHIFTS.ID), закрывающие хозяйство.
        /// </summary>
        public static class FarmShiftTypes
        {
            public const int Commutation = 2;
            public const int CommutationCupable = 5;
            public const int Cancel = 6;
            public const int Mortgage = 7;
        }
    }
}
