/*
 * Sets up the address-bound selection form for land plots by passing its title, address, database,
 * query, message and trailing strings to fmSelectAtAddress.
 */
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.PKniga.Select;

namespace IXDARIA.SysaVio.PKniga.FormsLands
{
    /// <summary>
    /// Выбор земельного участка, расположенного по адресу хозяйства; SelectedItem - lands_item.id.
    /// </summary>
    public class fmSelectLand : fmSelectAtAddress
    {
        public fmSelectLand(string title, string addressId, FbDatabase db)
            : base(string.IsNullOrEmpty(title) ? "Выбор земельного участка" : title, addressId, db,
                @"select li.id, li.cadastre_num, li.square, (select text from get_address_text(li.address_id)) as addr, pf.account_number
                from lands_item li
                left join pkniga_farms pf on (pf.id = li.general_id)
                where (select res from compare_addresses(li.address_id, @aid)) = 1",
                "Не выбран земельный участок.", "CADASTRE_NUM", "Кадастровый номер", "SQUARE", "Площадь")
        {
        }
    }
}
