namespace IXDARIA.SysaVio.Reports.ПХК.Справки
{
    /// <summary>
    /// Граждане, зарегистрированные (постоянно, на текущую дату) в жилом помещении хозяйства
    /// </summary>
    public static class Справка_о_гражданах__зарегистрированных_в_жилом_помещении
    {
        /// <summary>
        /// Состав семьи для fmFamilyList.UseFamilyMembersSource: {0} - хозяйство; оканчивается условием WHERE, к нему можно добавить "and ..."
        /// </summary>
        public const string Sql = @"SELECT p.ID,
              TRIM(COALESCE(p.SURNAME, '') || COALESCE(' ' || p.NAME, '') || COALESCE(' ' || p.PATRONYMIC, '')) AS FIO,
              r.TITLE AS HEADRELATION, r.TITLE AS FAMILYRELATION,
              (SELECT STRDATE FROM DATETOSTRING(p.BIRTHDATE)) AS BIRTHDATE, '' AS OTHER
            FROM PERSONS p
              JOIN PKNIGA_FARMS f ON (f.ID = {0})
              JOIN PERSON_REGISTRATION pr ON (pr.PERSON_ID = p.ID AND pr.ARCHIVED = 0)
              LEFT JOIN BOOK_RELATIONSHIP_TO_FIRST r ON (r.ID = p.RELATION_ID)
            WHERE (SELECT RES FROM COMPARE_ADDRESSES(pr.ADDRESS_ID, f.ADDRESS_ID)) = 1
              AND pr.DATE_FROM <= CURRENT_DATE AND (pr.FALL_DATE IS NULL OR pr.FALL_DATE > CURRENT_DATE)";
    }
}
