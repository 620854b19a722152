/*
 * Stores service and login-related settings. Most properties map one-to-one to SettingsService
 * keys under "IXDARIA.Service." or "IXDARIA.Database.", while UserID is kept in
 * AppData.Settings.Database. RememberUser is the only typed setting: it converts between bool and
 * the texts "TRUE" and "FALSE".
 */
namespace IXDARIA.Data
{
    public class SetSavingService
    {
        public bool RememberUser
        {
            get
            {
                // The getter and setter share the key text "IXDARIA.Service.RemeberUser"; both
                // must change together, or values already saved stop matching.
                string str = SettingsService.GetValue("IXDARIA.Service.RemeberUser");
                // Only the exact text "TRUE" reads as true. "FALSE", an empty value, lowercase
                // "true" or anything else reads as false.
                if ((str == "FALSE") || (str == string.Empty))
                {
                    return false;
                }
                if (str == "TRUE")
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value)
                {
                    SettingsService.SetValue("IXDARIA.Service.RemeberUser", "TRUE");
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.Service.RemeberUser", "FALSE");
                }
            }
        }

        public string UserName
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Service.UserName");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Service.UserName", value);
            }
        }

        public string UserPassword
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Service.UserPassword");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Service.UserPassword", value);
            }
        }

        public int UserID
        {
            get
            {
                // Unlike the other properties, this one goes to AppData.Settings.Database rather
                // than SettingsService.
                return AppData.Settings.Database.UserID;
            }
            set
            {
                AppData.Settings.Database.UserID = value;
            }
        }

        public string PhisBookCorrected
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Service.PhisBookCorrected");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Service.PhisBookCorrected", value);
            }
        }

        public string DatabaseVersionDate
        {
            get
            {
                // This key uses the "IXDARIA.Database." prefix, the same group as the
                // UpdateReminderLastDate key written by Licensing.
                return SettingsService.GetValue("IXDARIA.Database.VersionDate");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Database.VersionDate", value);
            }
        }

        public string HasPersonDupl
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Service.HasPersonDupl");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Service.HasPersonDupl", value);
            }
        }

        public string HasPersonDuplHidden
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Service.HasPersonDuplHidden");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Service.HasPersonDuplHidden", value);
            }
        }
    }
}
