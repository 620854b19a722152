/*
 * Exposes five text settings under the "IXDARIA.War." key prefix. Each getter and setter passes
 * straight to SettingsService with a fixed key, so the class keeps no state and every instance
 * reads and writes the same stored values.
 */
namespace IXDARIA.Data
{
    /// <summary>
    /// The keys are fixed strings; renaming one here would stop reading values saved under the old
    /// key.
    /// </summary>
    public class SetWar
    {
        public string Address
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.War.Address");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.War.Address", value);
            }
        }

        public string FIO
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.War.FIO");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.War.FIO", value);
            }
        }

        public string Owner
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.War.Owner");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.War.Owner", value);
            }
        }

        public string Post
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.War.Post");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.War.Post", value);
            }
        }

        public string VKR
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.War.VKR");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.War.VKR", value);
            }
        }
    }
}
