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
        }

        public PKnigaRatioOfReturn RatioOfReturn { get; } = new PKnigaRatioOfReturn();
    }
}
