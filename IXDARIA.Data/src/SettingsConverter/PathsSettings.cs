/*
 * Holds three path strings and one flag; only NoReportsToWord carries a NewSettings string.
 */
namespace IXDARIA.Data.SettingsConverter
{
  public struct PathsSettings
  {
    public string PathToReports;

    [NewSettings("IXDARIA.REPORTS.NOMSWORD")]
    public bool NoReportsToWord;

    public string PathToDatabases;
    public string PathToTemplates;
  }
}
