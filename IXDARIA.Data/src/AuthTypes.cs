namespace IXDARIA.Data
{
    /// <summary>
    /// Модули программы; числа совпадают с book_auth.auth_id и auth_users_access.right_id
    /// </summary>
    public enum AuthTypes
    {
        nulPref = -1,
        None = 0,
        LS = 1,
        Orgs = 10,
        PKniga = Orgs,
        PHKAdmin = Orgs,
        War = 20,
        Draft = War,
        WARMO = War,
        Lands = 30,
        PVS = 40,
        Passport = PVS,
        PVSMO = PVS,
        MunicipalStatistics = 60,
        Document = 70,
        MP = 80,
        Domen = MP
    }
}
