/*
 * Asks a web server whether a newer release exists by reading a date from one URL and checking it
 * against the licence limits and the program's own date. When the release is newer, a description
 * page is fetched, stripped for display and stored in a CheckAvailableUpdatesResult.
 */
using IXDARIA.Data;
using static IXDARIA.Data.AppData;
using System;
using System.IO;
using System.Net;

namespace IXDARIA.SysaVio
{
    public class CheckAvailableUpdates
    {
        public CheckAvailableUpdates()
        {
        }

        public CheckAvailableUpdatesResult CheckUpdates()
        {
            var res = new CheckAvailableUpdatesResult();
            try
            {
                var wc = new WebClient();
                var response = wc.OpenRead(Constants.Paths.UpdateVersionUrl);
                var reader = new StreamReader(response);
                var data = reader.ReadLine();
                reader.Close();
                response.Close();

                var date = DateTime.Parse(data);
                // A release dated after the licence end or stop date gives null instead of a
                // result, so callers must check for null.
                if (Licensing.EndDate < date ||
                    Licensing.StopDate < date)
                    return null;

                if (date > AppVersion.ProgramDate)
                {
                    res.HasNewUpdates = true;
                    res.UpdateVersionDate = date;

                    response = wc.OpenRead(Constants.Paths.UpdateDescriptionUrl);
                    reader = new StreamReader(response);
                    res.UpdateInfo = reader.ReadToEnd();
                    reader.Close();
                    response.Close();

                    if (res.UpdateInfo != null && res.UpdateInfo != String.Empty)
                    {
                        // Keeps the text after the first "</h3>"; if that tag is absent, -1 + 5
                        // drops only the first four characters. The loop then removes each anchor,
                        // so "x<a href=y>z</a>w" becomes "xw".
                        res.UpdateInfo = res.UpdateInfo.Substring(res.UpdateInfo.IndexOf("</h3>") + 5);
                        while (res.UpdateInfo.IndexOf("<a") != -1)
                            res.UpdateInfo = res.UpdateInfo.Remove(res.UpdateInfo.IndexOf("<a"), res.UpdateInfo.IndexOf("</a>") - res.UpdateInfo.IndexOf("<a") + 4);
                    }
                }
            }
            catch { }

            // Any error above is swallowed, so res returns holding only the fields that were set
            // before the failure.
            return res;
        }
    }

    public class CheckAvailableUpdatesResult
    {
        public bool HasNewUpdates;

        public DateTime UpdateVersionDate;

        public string UpdateInfo;
    }
}
