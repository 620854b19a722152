/*
 * Groups the administration's title, contact fields and code strings, each tagged through
 * NewSettings with an IXDARIA.ADMINISTRATION string whose last part matches the field name.
 */
namespace IXDARIA.Data.SettingsConverter
{
  public struct AdministrationSettings
  {
    [NewSettings("IXDARIA.ADMINISTRATION.TITLE")]
    public string Title;

    [NewSettings("IXDARIA.ADMINISTRATION.ADDRESS")]
    public string Address;

    [NewSettings("IXDARIA.ADMINISTRATION.PHONE")]
    public string Phone;

    [NewSettings("IXDARIA.ADMINISTRATION.EMAIL")]
    public string EMail;

    [NewSettings("IXDARIA.ADMINISTRATION.WWW")]
    public string WWW;

    [NewSettings("IXDARIA.ADMINISTRATION.OKATO")]
    public string OKATO;

    [NewSettings("IXDARIA.ADMINISTRATION.INN")]
    public string INN;

    [NewSettings("IXDARIA.ADMINISTRATION.KPP")]
    public string KPP;
  }
}
