/*
 * Holds RememberUser, UserName and Password with NewSettings strings, and LastModule and
 * LaseProgram without them.
 */
namespace IXDARIA.Data.SettingsConverter
{
  public struct ServiceSettings
  {
    [NewSettings("IXDARIA.SERVICE.REMEBERUSER")]
    public bool RememberUser;//IXDARIA.SERVICE.REMEBERUSER

    [NewSettings("IXDARIA.SERVICE.USERNAME")]
    public string UserName;//IXDARIA.SERVICE.USERNAME

    [NewSettings("IXDARIA.SERVICE.USERPASSWORD")]
    public string Password;//IXDARIA.SERVICE.USERPASSWORD

    public AuthTypes LastModule;
    public string LaseProgram;
  }
}
