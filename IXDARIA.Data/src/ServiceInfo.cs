/*
 * Mutable state of the current session, kept as public fields and shared through AppData.Service;
 * AuthType starts at nulPref, meaning no module chosen yet.
 */
namespace IXDARIA.Data
{
    /// <summary>
    /// Состояние текущего сеанса работы программы
    /// </summary>
    public class ServiceInfo
    {
        public AuthTypes AuthType = AuthTypes.nulPref;
        public string UserID;
        public bool DemoMode;
        public bool IsModuleChanging;
        public bool IsUserChanging;
        public bool lockReports;
        public bool FirstStart;
    }
}
