/*
 * Exposes the administration's identifying and contact details as string properties, each tied to
 * one fixed SettingsService key under the "IXDARIA.Administration." prefix. Nothing is cached or
 * checked here: each get asks SettingsService again and each set passes the string on unchanged.
 * The class holds no state of its own, so every instance reads and writes the same stored values.
 */
namespace IXDARIA.Data
{
    /// <summary>
    /// The key strings are the lookup names of saved values, so changing one here would leave data
    /// saved under the old name unread.
    /// </summary>
    public class SetAdministration
    {
        public string INN
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Administration.INN");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Administration.INN", value);
            }
        }

        public string KPP
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Administration.KPP");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Administration.KPP", value);
            }
        }

        public string OKATO
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Administration.OKATO");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Administration.OKATO", value);
            }
        }

        public string OKTMO
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Administration.OKTMO");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Administration.OKTMO", value);
            }
        }

        public string OrgID
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Administration.OrgID");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Administration.OrgID", value);
            }
        }



        /// <summary>
        /// This value is stored apart from Licensing.Title, which comes from the license file;
        /// setting it does not change the license.
        /// </summary>
        public string Title
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Administration.Title");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Administration.Title", value);
            }
        }


        /// <summary>
        /// Address, MunicAddress and TypeAddress use three separate keys, so writing one leaves the
        /// other two as they were.
        /// </summary>
        public string Address
        {
            get
            {   
                return SettingsService.GetValue("IXDARIA.Administration.Address");
            }
            set
            {                                
                SettingsService.SetValue("IXDARIA.Administration.Address", value);

            }
        }

        public string MunicAddress 
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Administration.MunicAddress");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Administration.MunicAddress", value);
            }
        }

        public string TypeAddress 
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Administration.TypeAddress");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Administration.TypeAddress", value);
            }
        }

        public string Phone
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Administration.Phone"); ;
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Administration.Phone", value);
            }
        }

        public string EMail
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Administration.EMail");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Administration.EMail", value);
            }
        }

        public string WWW
        {
            get
            {
                return SettingsService.GetValue("IXDARIA.Administration.WWW");
            }
            set
            {
                SettingsService.SetValue("IXDARIA.Administration.WWW", value);
            }
        }
    }
}
