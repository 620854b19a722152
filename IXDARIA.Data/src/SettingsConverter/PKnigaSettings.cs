/*
 * Groups a bookmark year string and three centre names; the centre fields carry IXDARIA.PKNIGA
 * strings, BookmarkYear carries none.
 */
namespace IXDARIA.Data.SettingsConverter
{
  public struct PKnigaSettings
  {
    public string BookmarkYear;

    [NewSettings("IXDARIA.PKNIGA.SUBSIDYCENTRE")]
    public string SubsidyCentre;//IXDARIA.PKNIGA.SUBSIDYCENTRE

    [NewSettings("IXDARIA.PKNIGA.CHARCOALCENTRE")]
    public string CharcoalCentre;//IXDARIA.PKNIGA.CHARCOALCENTRE

    [NewSettings("IXDARIA.PKNIGA.FIREWOODCENTRE")]
    public string WoodCentre;//IXDARIA.PKNIGA.FIREWOODCENTRE
  }
}
