namespace IXDARIA.SysaVio.Domain.Farms
{
    /// <summary>
    /// Отображения данных коллекции ПУ.
    /// </summary>
    public static class FarmsRepositoryMapper
    {
        /// <summary>
        /// Отображения членов хозяйства.
        /// </summary>
        public static class FamilyMemberMapper
        {
        }
    }
}
