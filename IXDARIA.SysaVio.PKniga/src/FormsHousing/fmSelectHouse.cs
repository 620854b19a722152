/*
 * Sets up the address-bound selection form for houses and flats by passing its title, address,
 * database, query, message and trailing strings to fmSelectAtAddress.
 */
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.PKniga.Select;

namespace IXDARIA.SysaVio.PKniga.FormsHousing
{
    /// <summary>
    /// Выбор дома или квартиры, расположенного по адресу хозяйства; SelectedItem - mp_buildings.gid.
    /// </summary>
    public class fmSelectHouse : fmSelectAtAddress
    {
        public fmSelectHouse(string title, string addressId, FbDatabase db)
            : base(string.IsNullOrEmpty(title) ? "Выбор дома или квартиры" : title, addressId, db,
                @"select m.gid as id, iif(m.buildings_id = 1, 'дом', 'квартира') as kind,
                    (select text from get_address_text(m.address_id)) as addr, pf.account_number
                from mp_buildings m
                left join pkniga_farms pf on (pf.id = m.farm_id)
                where m.buildings_id in (1, 8) and (select res from compare_addresses(m.address_id, @aid)) = 1",
                "Не выбран дом или квартира.", "KIND", "Объект")
        {
        }
    }
}
