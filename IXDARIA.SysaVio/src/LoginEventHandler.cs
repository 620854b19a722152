/*
 * Delegate signature for handlers that receive a UserInfo.
 */
using IXDARIA.Data;

namespace IXDARIA.SysaVio
{
    public delegate void LoginEventHandler(UserInfo e);
}
