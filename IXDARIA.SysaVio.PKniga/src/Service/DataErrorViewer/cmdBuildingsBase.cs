namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    /// <summary>
    /// Основа компонентов поиска ошибок по домам и квартирам: id - ИД объекта, fullname - вид,
    /// reg_addr - адрес, farm_id - хозяйство.
    /// </summary>
    public class cmdBuildingsBase : cmdPersonBase
    {
        public cmdBuildingsBase()
        {
            fullnameDataGridViewTextBoxColumn.HeaderText = "Объект";
            regaddrDataGridViewTextBoxColumn.HeaderText = "Адрес";
        }

        protected override string FarmColumn => "farm_id";

        protected override string PersonColumn => null;
    }
}
