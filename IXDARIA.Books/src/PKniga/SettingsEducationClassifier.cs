/*
 * Holds fixed settings for the education classifier. Both filter strings are built from the
 * OKSO2016 ID list, one keeping and one excluding those IDs. It also holds two caption texts and a
 * default-choice flag.
 */
namespace IXDARIA.Books.PKniga
{
    public static class SettingsEducationClassifier
    {
        public static string GetBindingSourceFilterOKSO2003()
        {
            // Yields "ID NOT IN (2927, 3042, …)", an expression in DataColumn expression syntax,
            // which supports IN with a parenthesized list.
            return string.Format(@"ID NOT IN {0}", OKSO2016);
        }

        public static string GetBindingSourceFilterOKSO2016()
        {
            return string.Format(@"ID IN {0}", OKSO2016);
        }

        public static string OKSO2003 { get; } = @"(1, 2, 3)";
        public static string OKSO2016 { get; } = @"(2927, 3042, 3104, 3203, 1974, 2764, 2507, 2267, 1645)";

        public static string cbTextOKSO2003 { get; } = @"Классификатор образования";
        public static string cbTextOKSO2016 { get; } = @"Новое в классификаторе образования";
        public static bool newDefaultClassifier { get; } = false;
    }
}
