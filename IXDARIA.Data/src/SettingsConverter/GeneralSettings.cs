/*
 * Gathers connection fields, region choices, startup flags and two paths in one struct; only the
 * five region fields carry NewSettings strings.
 */
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Data.SettingsConverter
{
  public struct GeneralSettings
  {
    /// <summary>
    /// Database, Server, UserID, Password and LocalServer are plain fields with no NewSettings
    /// string.
    /// </summary>
    public string Database;
    public string Server;
    public string UserID;
    public string Password;
    public bool LocalServer;

    [NewSettings("IXDARIA.REGION.REGION")]
    public int Region;//IXDARIA.REGION.REGION

    [NewSettings("IXDARIA.REGION.DISTRICT")]
    public int District;//IXDARIA.REGION.DISTRICT
    
    /// <summary>
    /// AdmCentre is an int like Region and District but, unlike them, has no NewSettings string.
    /// </summary>
    public int AdmCentre;

    [NewSettings("IXDARIA.REGION.SETTLEMENT")]
    public string Settlement;//IXDARIA.REGION.SETTLEMENT

    [NewSettings("IXDARIA.REGION.SHOWDISTRICT")]
    public bool ShowDistrict;//IXDARIA.REGION.SHOWDISTRICT

    [NewSettings("IXDARIA.REGION.SHOWSETTLEMENT")]
    public bool ShowSettlement;//IXDARIA.REGION.SHOWSETTLEMENT
    public bool AutoBackup;
    public bool AcceptExit;
    public string PHKPath;
    public string LandsPath;
  }
}
