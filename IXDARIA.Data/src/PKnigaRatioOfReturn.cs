/*
 * Keeps ten optional ratio-of-return coefficients (land and several kinds of livestock, birds and
 * bees) as text in SettingsService, one key per property under the "IXDARIA.PKniga.RatioOfReturn."
 * prefix. Every getter reads its key on each access and turns the stored text back into a nullable
 * double. Every setter writes the number as text, or an empty string to mark "no value". Nothing
 * is cached, so reads always show the latest write from any instance, and calls can come in any
 * order.
 */
namespace IXDARIA.Data
{
    /// <summary>
    /// Holds no fields of its own. Every property is a thin view over one settings key, so two
    /// instances of this class read and write the same stored values.
    /// </summary>
    public class PKnigaRatioOfReturn
    {
        /// <summary>
        /// Shows the read and write pattern that each property below repeats with its own key.
        /// </summary>
        public double? Lands
        {
            get
            {
                // Stays null unless the stored text is non-empty, so an empty string is the only
                // stored form of "no value".
                double? result = null;
                // Changing this key string orphans any value already saved under the old one, and
                // this getter would then return null for it.
                string sValue = SettingsService.GetValue("IXDARIA.PKniga.RatioOfReturn.Lands");
                // The comparison is ordinal equality with the empty string, so whitespace-only
                // text does not count as empty and falls through to parsing.
                if (sValue != string.Empty)
                {
                    double d = 0;
                    // The Boolean result is ignored. When parsing fails, TryParse leaves d at 0,
                    // so stored text such as "abc" makes the getter return 0 rather than null.
                    double.TryParse(sValue, out d);
                    result = d;
                }
                return result;
            }
            set
            {
                // A null assignment clears the setting rather than removing the key, and the
                // getter later maps that empty text back to null.
                if (value.HasValue)
                {
                    // With HasValue true, Nullable's ToString formats the inner double using the
                    // current culture. For example, 1.5 is stored as "1.5", or as "1,5" in a
                    // comma-decimal culture. TryParse in the getter uses the current culture as
                    // well, so the round trip holds only while the culture does not change.
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Lands", value.ToString());
                }
                else
                {
                    // Writing an empty string is the counterpart of the getter's empty check. Any
                    // other marker text would read back as 0.
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Lands", string.Empty);
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as Lands under the Cows key, with null stored as empty text and
        /// unparseable text read back as 0.
        /// </summary>
        public double? Cows
        {
            get
            {
                double? result = null;
                string sValue = SettingsService.GetValue("IXDARIA.PKniga.RatioOfReturn.Cows");
                if (sValue != string.Empty)
                {
                    double d = 0;
                    double.TryParse(sValue, out d);
                    result = d;
                }
                return result;
            }
            set
            {
                if (value.HasValue)
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Cows", value.ToString());
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Cows", string.Empty);
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as Lands under the YoungCows key, kept separate from the Cows key.
        /// </summary>
        public double? YoungCows
        {
            get
            {
                double? result = null;
                string sValue = SettingsService.GetValue("IXDARIA.PKniga.RatioOfReturn.YoungCows");
                if (sValue != string.Empty)
                {
                    double d = 0;
                    double.TryParse(sValue, out d);
                    result = d;
                }
                return result;
            }
            set
            {
                if (value.HasValue)
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.YoungCows", value.ToString());
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.YoungCows", string.Empty);
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as Lands under the Pigs key.
        /// </summary>
        public double? Pigs
        {
            get
            {
                double? result = null;
                string sValue = SettingsService.GetValue("IXDARIA.PKniga.RatioOfReturn.Pigs");
                if (sValue != string.Empty)
                {
                    double d = 0;
                    double.TryParse(sValue, out d);
                    result = d;
                }
                return result;
            }
            set
            {
                if (value.HasValue)
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Pigs", value.ToString());
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Pigs", string.Empty);
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as Lands under the Goats key.
        /// </summary>
        public double? Goats
        {
            get
            {
                double? result = null;
                string sValue = SettingsService.GetValue("IXDARIA.PKniga.RatioOfReturn.Goats");
                if (sValue != string.Empty)
                {
                    double d = 0;
                    double.TryParse(sValue, out d);
                    result = d;
                }
                return result;
            }
            set
            {
                if (value.HasValue)
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Goats", value.ToString());
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Goats", string.Empty);
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as Lands under the Horses key.
        /// </summary>
        public double? Horses
        {
            get
            {
                double? result = null;
                string sValue = SettingsService.GetValue("IXDARIA.PKniga.RatioOfReturn.Horses");
                if (sValue != string.Empty)
                {
                    double d = 0;
                    double.TryParse(sValue, out d);
                    result = d;
                }
                return result;
            }
            set
            {
                if (value.HasValue)
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Horses", value.ToString());
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Horses", string.Empty);
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as Lands under the SiberianStags key.
        /// </summary>
        public double? SiberianStags
        {
            get
            {
                double? result = null;
                string sValue = SettingsService.GetValue("IXDARIA.PKniga.RatioOfReturn.SiberianStags");
                if (sValue != string.Empty)
                {
                    double d = 0;
                    double.TryParse(sValue, out d);
                    result = d;
                }
                return result;
            }
            set
            {
                if (value.HasValue)
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.SiberianStags", value.ToString());
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.SiberianStags", string.Empty);
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as Lands under the Birds key, which is separate from LayingHens,
        /// so each is set on its own.
        /// </summary>
        public double? Birds
        {
            get
            {
                double? result = null;
                string sValue = SettingsService.GetValue("IXDARIA.PKniga.RatioOfReturn.Birds");
                if (sValue != string.Empty)
                {
                    double d = 0;
                    double.TryParse(sValue, out d);
                    result = d;
                }
                return result;
            }
            set
            {
                if (value.HasValue)
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Birds", value.ToString());
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Birds", string.Empty);
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as Lands under the Bees key.
        /// </summary>
        public double? Bees
        {
            get
            {
                double? result = null;
                string sValue = SettingsService.GetValue("IXDARIA.PKniga.RatioOfReturn.Bees");

                // As in the other getters, 0 comes back both for stored "0" and for text that
                // fails to parse, so the two cases cannot be told apart here.
                if (sValue != string.Empty)
                {
                    double d = 0;
                    double.TryParse(sValue, out d);
                    result = d;
                }

                return result;
            }
            set
            {
                if (value.HasValue)
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Bees", value.ToString());
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.Bees", string.Empty);
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as Lands under the LayingHens key, a coefficient stored apart from
        /// Birds.
        /// </summary>
        public double? LayingHens
        {
            get
            {
                double? result = null;
                string sValue = SettingsService.GetValue("IXDARIA.PKniga.RatioOfReturn.LayingHens");
                if (sValue != string.Empty)
                {
                    double d = 0;
                    double.TryParse(sValue, out d);
                    result = d;
                }
                return result;
            }
            set
            {
                if (value.HasValue)
                {
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.LayingHens", value.ToString());
                }
                else
                {
                    // Clearing this value writes empty text, so a later read of LayingHens returns
                    // null and does not affect Birds.
                    SettingsService.SetValue("IXDARIA.PKniga.RatioOfReturn.LayingHens", string.Empty);
                }
            }
        }
    }
}
