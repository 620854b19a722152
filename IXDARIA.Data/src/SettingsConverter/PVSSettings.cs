/*
 * Holds the Reg* details and a cooperator's name and role as strings, each tagged with an
 * IXDARIA.PVS string via NewSettings.
 */
namespace IXDARIA.Data.SettingsConverter
{
  public struct PVSSettings
  {
    [NewSettings("IXDARIA.PVS.TITLE")]
    public string RegOrgan;//IXDARIA.PVS.TITLE
    
    [NewSettings("IXDARIA.PVS.INN")]
    public string RegINN; //IXDARIA.PVS.INN
    
    [NewSettings("IXDARIA.PVS.KPP")]
    public string RegKPP; //IXDARIA.PVS.KPP
    
    [NewSettings("IXDARIA.PVS.ADDRESS")]
    public string RegAddr;//IXDARIA.PVS.ADDRESS
    
    [NewSettings("IXDARIA.PVS.PHONE")]
    public string RegPhone;//IXDARIA.PVS.PHONE
    
    [NewSettings("IXDARIA.PVS.OGRN")]
    public string RegOGRN;//IXDARIA.PVS.OGRN
    
    /// <summary>
    /// The tag's suffix does not always repeat the field name, as RegOrgan is tagged TITLE and
    /// CooperatorFio EMPLFIO.
    /// </summary>
    [NewSettings("IXDARIA.PVS.EMPLFIO")]
    public string CooperatorFio;//IXDARIA.PVS.EMPLFIO
    
    [NewSettings("IXDARIA.PVS.POST")]
    public string CooperatorRole;//IXDARIA.PVS.POST
  }
}
