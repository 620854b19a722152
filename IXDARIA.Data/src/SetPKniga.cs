/*
 * Exposes household-book settings. The numeration flag is stored through SettingsService as "TRUE"
 * or "FALSE", so any other stored value reads as false. The return ratios are held in a single
 * object created with the settings.
 */
namespace IXDARIA.Data
{
    public class SetPKniga
    {
        public bool UseAccountNumerationByBook
        {
            get
            {
                if (SettingsService.GetValue("IXDARIA.PKniga.UseAccountNumerationByBook") == "TRUE")
                {
                    return true;
                }
                return false;
            }
            set { SettingsService.SetValue("IXDARIA.PKniga.UseAccountNumerationByBook", value ? "TRUE" : "FALSE"); }
        }

        public PKnigaRatioOfReturn RatioOfReturn { get; } = new PKnigaRatioOfReturn();
    }
}
