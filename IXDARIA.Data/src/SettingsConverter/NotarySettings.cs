/*
 * Holds two notary strings, each tagged with an IXDARIA.NOTARY string via NewSettings.
 */
namespace IXDARIA.Data.SettingsConverter
{
  public struct NotarySettings
  {
    [NewSettings("IXDARIA.NOTARY.FIO")]
    public string NotaryFIO; //IXDARIA.NOTARY.FIO

    [NewSettings("IXDARIA.NOTARY.TITLE")]
    public string NotaryAddress; //IXDARIA.NOTARY.TITLE
  }
}
