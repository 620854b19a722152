/*
 * Reads a license file, decrypts it with IXDARIACypher and splits it on '#' into positional
 * sections. Each section is exposed as a typed property, and the class also shows Windows Forms
 * notices about a missing license, an ended support period, a coming end or stop date, and an
 * available update. Every property goes through LicSections, which rereads and decrypts the file
 * on each access, so nothing is cached and a new LicenseFile path takes effect on the next read.
 * LicenseExists gates the two countdown notices. UpdateReminder uses RemindNeeded and a stored
 * last-shown date to limit how often its notice appears.
 */
namespace IXDARIA.Data
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using IXDARIA.Core;
    using IXDARIA.Core.Kernel;
    using IXDARIA.Core.Security;
    using IXDARIA.Data;

    /// <summary>
    /// Section positions read by the properties below: 0 number, 1 create date, 2 end date, 3
    /// title, 4 modules, 5 region, 6 district, 7 settlement, 8 AdmCentre, 9 optional stop date, 10
    /// optional demo marker.
    /// </summary>
    public static class Licensing
    {
        /// <summary>
        /// Starts from AppData.Constants.Paths.LicenseFile. The class is static and keeps this one
        /// field, so the LicenseFile setter changes the path for every later read everywhere.
        /// </summary>
        private static string _licenseFile = AppData.Constants.Paths.LicenseFile;

        public static int AdmCentre
        {
            get
            {
                int num;
                // TryParse leaves 0 when the section is not a number or is null. A missing file
                // gives nine null entries, so a missing file also gives 0 here rather than an
                // exception.
                int.TryParse(LicSections[8], out num);
                return num;
            }
        }

        public static bool DemoMode
        {
            get
            {
                string[] licSections = LicSections;
                // The marker counts only when the file has exactly 11 sections. The text is
                // trimmed, upper-cased and filtered by GetOnlyDC, so "demo mode" becomes
                // "DEMOMODE" and matches. A file with 10 sections is never in demo mode.
                if ((licSections.Length == 11) && (GetOnlyDC(licSections[10].ToString().Trim().ToUpper()) == "DEMOMODE"))
                {
                    return true;
                }
                return false;
            }
        }

        public static int District
        {
            get
            {
                int num;
                int.TryParse(LicSections[6], out num);
                return num;
            }
        }

        public static bool LicenseExists
        {
            get
            {
                // Both checks are needed: the file must exist and its region section must parse to
                // a nonzero number. A file that decrypts to other text, or has no numeric region,
                // therefore counts as no license. Reading Region opens and decrypts the file
                // again.
                if (File.Exists(LicenseFile) && (Region != 0))
                {
                    return true;
                }
                return false;
            }
        }

        private static string[] LicSections
        {
            get
            {
                // Each getter reopens and decrypts the file, so reading several properties costs
                // several file reads, and a file replaced on disk is seen at once.
                return GetLicSections(LicenseFile);
            }
        }

        public static string LicenseFile
        {
            get
            {
                return _licenseFile;
            }
            set
            {
                _licenseFile = value;
            }
        }

        public static string LicenseNumber
        {
            get
            {
                return LicSections[0];
            }
        }

        public static string Modules
        {
            get
            {
                return LicSections[4];
            }
        }

        public static int Region
        {
            get
            {
                int num;
                int.TryParse(LicSections[5], out num);
                return num;
            }
        }

        public static string Settlement
        {
            get
            {
                return LicSections[7];
            }
        }

        public static string Title
        {
            get
            {
                return LicSections[3];
            }
        }

        public static DateTime CreateDate
        {
            get
            {
                // DateTime.Parse uses the current culture, so the date text in this section must
                // be in a format that culture accepts.
                return DateTime.Parse(LicSections[1]);
            }
        }

        public static DateTime EndDate 
        {
            get
            {
                return DateTime.Parse(LicSections[2]);
            }
        }

        public static DateTime StopDate
        {
            get
            {
                // The stop date is optional. Files with fewer than 10 sections, or with a tenth
                // section that cannot be parsed, get the fixed fallback date built into this
                // getter.
                if (LicSections.Length >= 10)
                {
                    DateTime defaultValue = new DateTime(2030, 1, 1);
                    try
                    {
                        defaultValue = DateTime.Parse(LicSections[9]);
                    }
                    catch
                    {
                        new DateTime(2030, 1, 1);
                    }
                    return defaultValue;
                }
                return new DateTime(2030, 1, 1);
            }
        }

        public static string GetOnlyDC(string s)
        {
            // Keeps, in their original order, only characters found in the two lists below (Latin
            // and Cyrillic letters, digits and punctuation). Spaces, tabs and line breaks are not
            // listed and are dropped, e.g. "DEMO MODE\r" gives "DEMOMODE". An empty input returns
            // an empty string.
            string chars = "`1234567890-=qwertyuiop[]\\asdfghjkl;'zxcvbnm,./~!@#$%^&*()_+QWERTYUIOP{}|ASDFGHJKL:\"ZXCVBNM<>?";
            chars = chars + "ёйцукенгшщзхъфывапролджэячсмитьбю.ЁЙЦУКЕНГШЩЗХЪ/ФЫВАПРОЛДЖЭЯЧСМИТЬБЮ,";
            string str = string.Empty;
            for (int i = 0; i < s.Length; i++)
            {
                if (chars.IndexOf(s[i]) != -1)
                {
                    str = str + s[i].ToString();
                }
            }
            return str;
        }

        public static string[] GetLicSections(string filename)
        {
            if (File.Exists(filename))
            {
                // The whole file is read with Encoding.Default and then decrypted; the order of
                // '#'-separated parts in the decrypted text fixes each property's index.
                StreamReader reader = new StreamReader(filename, Encoding.Default);
                string s = reader.ReadToEnd();
                IXDARIACypher cypher = new IXDARIACypher();
                string[] strArray = cypher.DecryptString(s).Split(new char[] { '#' });
                cypher.Dispose();
                reader.Close();
                return strArray;
            }
            // Nine null entries cover indexes 0 to 8, so the numeric getters return 0 and
            // LicenseExists is false. Indexes 9 and 10 are reached only behind the length checks
            // in StopDate and DemoMode.
            return new string[9];
        }

        /// <summary>
        /// Only builds and shows a message box with the contact fields from AppVersion; it changes
        /// no state.
        /// </summary>
        public static void NoLicenseMessage()
        {
            string text = "Отсутствует лицензия на данную копию программы " + AppVersion.ProgramName + ". Некоторые функции программы недоступны!\r\n";
            text += "Для приобритения лицензии обращайтесь к разработчику по следующим координатам:\r\n\r\n";
            text = text + AppVersion.DevName + "\r\n";
            text = text + "Адрес: " + AppVersion.DevAddress + "\r\n";
            text = text + "Телефон: " + AppVersion.DevPhone + ", " + AppVersion.DevAdditionalPhone + "\r\n";
            text = text + "Мобильный телефон: " + AppVersion.DevSellNumber + ", " + AppVersion.DevSellNumber2 + ",\n" + AppVersion.DevSellNumber3 + "\r\n";
            text = (text + "Факс: " + AppVersion.DevFax + "\r\n") + "E-Mail: " + AppVersion.DevEMail + "\r\n";
            MessageBox.Show(text + "Веб-сайт: " + AppVersion.DevWebSite, "Отсутствует лицензия", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void NoRunMessage()
        {
            string text = "Истек срок поддержки программы.\r\n";
            text += "Для дальнейшей работы с программой обратитесь к разработчику:\r\n";
            text = text + AppVersion.DevName + "\r\n";
            text = text + "Адрес: " + AppVersion.DevAddress + "\r\n";
            text = text + "Телефон: " + AppVersion.DevPhone + ", " + AppVersion.DevAdditionalPhone + "\r\n";
            text = text + "Мобильный телефон: " + AppVersion.DevSellNumber + ", " + AppVersion.DevSellNumber2 + ",\n" + AppVersion.DevSellNumber3 + "\r\n";
            text = text + "Факс: " + AppVersion.DevFax + "\r\n";
            text = (text + "E-Mail: " + AppVersion.DevEMail + "\r\n") + "Веб-сайт: " + AppVersion.DevWebSite + "\r\n";
            text += "Открыть окно управления лицензиями?\r\n";
            text += "Если у Вас есть новый файл лицензии, полученный от разработчика, нажмите кнопку \"Да\".";
            // On Yes, the IXDARIA.Admin module gets its TreePostfix parameter set to "Licensing"
            // before it is run with "DIALOG", so the parameter is in place when Run starts. On No,
            // a second notice is shown instead.
            if (MessageBox.Show(text, "Истечение срока поддержки программы", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                IModule module = SystemManager.Instance.GetModule("IXDARIA.Admin");
                module.Parameters["TreePostfix"] = "Licensing";
                module.Run(new object[] { "DIALOG" }); 
            }
            else
            {
                MessageBox.Show("В программе произошли изменения, требуется обновление", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public static void ProlongationMessage()
        {
            if (LicenseExists)
            {
                // Days counts whole days from today to EndDate. The notice appears only for 0 to 3
                // days left: an end date three days ahead gives 3 and shows it, while a past date
                // gives a negative count and nothing.
                TimeSpan span = EndDate - DateTime.Now.Date;
                if ((span.Days < 4) && (span.Days >= 0))
                {
                    // These arrays pick the word endings for the count and are indexed directly by
                    // Days. Only entries 0 to 3 can be reached because of the range check above.
                    string[] texts = new string[] { "дней", "день", "дня", "дня", "дня", "дней", "дней", "дней" };
                    string[] textArray2 = new string[] { "ось", "ся", "ось", "ось", "ось", "ось", "ось", "ось" };
                    string text = "До истечения срока гарантийного обслуживания вашей копии программы " + AppVersion.ProgramName + " остал" + textArray2[span.Days] + " " + span.Days.ToString() + " " + texts[span.Days] + ".\r\n";
                    text = text + "Для продления срока обслуживания обратитесь к разработчику по следующим координатам:\r\n\r\n";
                    text = text + AppVersion.DevName + "\r\n";
                    text = text + "Адрес: " + AppVersion.DevAddress + "\r\n";
                    text = text + "Телефон: " + AppVersion.DevPhone + ", " + AppVersion.DevAdditionalPhone + "\r\n";
                    text = text + "Факс: " + AppVersion.DevFax + "\r\n";
                    text = (text + "E-Mail: " + AppVersion.DevEMail + "\r\n") + "Веб-сайт: " + AppVersion.DevWebSite;
                    MessageBox.Show(text, "Истечение срока гарантийного обслуживания", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        public static void StopMessage()
        {
            if (LicenseExists)
            {
                // Same pattern as ProlongationMessage, but measured against StopDate with a window
                // of 0 to 29 days.
                TimeSpan span = StopDate - DateTime.Now.Date;
                if ((span.Days < 30) && (span.Days >= 0))
                {
                    string[] texts = new string[] { "дней", "день", "дня", "дня", "дня", "дней", "дней", "дней", "дней", "дней" };
                    string[] textArray2 = new string[] { "ось", "ся", "ось", "ось", "ось", "ось", "ось", "ось", "ось", "ось" };
                    // The ending is chosen by the last digit (Days % 10), so 21 days uses the same
                    // ending as 1 and 25 the same as 5.
                    string text = "До окончания тестового срока работы вашей копии программы " + AppVersion.ProgramName + " остал" + textArray2[span.Days % 10] + " " + span.Days.ToString() + " " + texts[span.Days % 10] + ".\r\n";
                    text = text + "Для дальнейшей работы с программой обратитесь к разработчику:\r\n\r\n";
                    text = text + AppVersion.DevName + "\r\n";
                    text = text + "Адрес: " + AppVersion.DevAddress + "\r\n";
                    text = text + "Телефон: " + AppVersion.DevPhone + ", " + AppVersion.DevAdditionalPhone + "\r\n";
                    text = text + "Мобильный телефон: " + AppVersion.DevSellNumber + ", " + AppVersion.DevSellNumber2 + ",\n" + AppVersion.DevSellNumber3 + "\r\n";
                    text = (text + "Факс: " + AppVersion.DevFax + "\r\n") + "E-Mail: " + AppVersion.DevEMail + "\r\n";
                    MessageBox.Show(text + "Веб-сайт: " + AppVersion.DevWebSite, "Истечение тестового срока работы программы", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        public static void UpdateReminder()
        {
            bool flag = false;
            // The reminder is considered only once more than 30 days have passed since EndDate: 31
            // days after it qualifies, 30 does not.
            if ((DateTime.Now.Date - EndDate).Days > 30)
            {
                flag = RemindNeeded();
            }
            if (flag)
            {
                DateTime date;
                string text = "Доступно новое обновление для Регистр МО.\r\n\r\n";
                string str2 = text + "Но вы не можете его установить, так как срок сопровождения вашей копии программы истек " + EndDate.Date.ToShortDateString() + ".\r\n\r\n";
                text = (str2 + "Чтобы продлить сопровождение Регистр МО обратитесь к нашим сотрудниками по телефонам: " + AppVersion.DevPhone + ", " + AppVersion.DevAdditionalPhone + ", или по e-mail " + AppVersion.DevEMail);
                MessageBox.Show(text, "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Saving the current time here is what lets RemindNeeded skip the notice for the
                // rest of the day and space out later ones.
                string name = "IXDARIA.Database.UpdateReminderLastDate";
                date = DateTime.Now;
                SettingsService.SetValue(name, date.ToString());
            }
        }

        /// <summary>
        /// Returns true when no date has been stored yet, false on the same calendar day as the
        /// last notice, and otherwise true only a whole number of weeks after it: 7 or 14 days
        /// later, but not 10.
        /// </summary>
        private static bool RemindNeeded()
        {
            string str = SettingsService.GetValue("IXDARIA.Database.UpdateReminderLastDate");
            if (str == string.Empty)
            {
                return true;
            }
            // The text was written by DateTime.ToString in UpdateReminder and is read back with
            // Convert.ToDateTime; both use the current culture.
            DateTime date = Convert.ToDateTime(str).Date;
            if (DateTime.Now.Date.CompareTo(date) == 0)
            {
                return false;
            }
            // If the program is not started on a multiple-of-7 day, the notice waits for the next
            // such day, because the stored date changes only when the notice is shown.
            if ((DateTime.Now.Date.Subtract(date).Days % 7) == 0)
            {
                return true;
            }
            return false;
        }
    }
}
