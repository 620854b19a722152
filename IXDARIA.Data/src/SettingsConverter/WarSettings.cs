/*
 * Holds four strings, VKR, Address, FIO and Post, each tagged with an IXDARIA.WAR string via
 * NewSettings.
 */
namespace IXDARIA.Data.SettingsConverter
{
  public struct WarSettings
  {
    [NewSettings("IXDARIA.WAR.VKR")]
    public string VKR; //IXDARIA.WAR.VKR

    [NewSettings("IXDARIA.WAR.ADDRESS")]
    public string Address;//IXDARIA.WAR.ADDRESS

    [NewSettings("IXDARIA.WAR.FIO")]
    public string FIO;//IXDARIA.WAR.FIO

    [NewSettings("IXDARIA.WAR.POST")]
    public string Post;//IXDARIA.WAR.POST
  }
}
