/*
 * Holds three FNS strings, each tagged with an IXDARIA.FNS string via NewSettings, plus
 * FinePercent and CalcFine, which carry no attribute.
 */
namespace IXDARIA.Data.SettingsConverter
{
  public struct AdditionalSettings
  {
    [NewSettings("IXDARIA.FNS.TITLE")]
    public string FNSTitle; //IXDARIA.FNS.TITLE

    [NewSettings("IXDARIA.FNS.CODE")]
    public string FNSCode; //IXDARIA.FNS.CODE

    [NewSettings("IXDARIA.FNS.ADDRESS")]
    public string FNSAddr; //IXDARIA.FNS.ADDRESS

    public string FinePercent;
    public bool CalcFine;
  }
}
