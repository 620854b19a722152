/*
 * Holds one place split into levels. ToString joins the non-blank levels with ", " in fixed order
 * from country to street, then adds the house and flat with their prefixes.
 */
using System.Collections.Generic;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Место (адрес вне базы), разобранное по уровням; ToString собирает текст через запятую
    /// </summary>
    public class ixdariaTextBoxPlaceEditPlaceItem
    {
        public string Country { get; set; }
        public string Index { get; set; }
        public ixdariaTextBoxPlaceEditPlacePart Region { get; set; }
        public ixdariaTextBoxPlaceEditPlacePart District { get; set; }
        public ixdariaTextBoxPlaceEditPlacePart City { get; set; }
        public ixdariaTextBoxPlaceEditPlacePart Town { get; set; }
        public ixdariaTextBoxPlaceEditPlacePart Street { get; set; }
        /// <summary>
        /// House and Flat start empty, while the other levels start as null.
        /// </summary>
        public string House { get; set; } = string.Empty;
        public string Flat { get; set; } = string.Empty;

        public override string ToString()
        {
            var parts = new List<string>();
            // Levels are taken in this fixed order through their own ToString; null or
            // whitespace-only levels are skipped and the rest are trimmed.
            foreach (object part in new object[] { Country, Index, Region, District, City, Town, Street })
                if (part != null && part.ToString().Trim().Length > 0)
                    parts.Add(part.ToString().Trim());
            // House and Flat are checked only for null or empty, not trimmed, unlike the levels
            // above.
            if (!string.IsNullOrEmpty(House))
                parts.Add("д. " + House);
            if (!string.IsNullOrEmpty(Flat))
                parts.Add("кв. " + Flat);
            // Example: Region "Московская обл." and House "5" give "Московская обл., д. 5".
            return string.Join(", ", parts);
        }
    }
}
