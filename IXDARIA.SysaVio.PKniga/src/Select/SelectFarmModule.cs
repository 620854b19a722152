/*
 * Module that shows fmSelectFarm on its Database and copies the chosen farm's FarmID, Account and
 * AddressID into Parameters.
 */
using IXDARIA.Core.Kernel;
using IXDARIA.SysaVio.PKniga.FormsPerson;

namespace IXDARIA.SysaVio.PKniga.Select
{
    /// <summary>
    /// Выбор хозяйства (fmSelectFarm) в базе Database: Parameters["FarmID"], ["Account"], ["AddressID"];
    /// FarmID = null - выбор отменен
    /// </summary>
    [Module("IXDARIA.PKniga.Farms.Select")]
    public class SelectFarmModule : Module
    {
        public SelectFarmModule()
        {
            _Name = "IXDARIA.PKniga.Farms.Select";
        }

        public override void InitModule(params object[] Parameters)
        {
        }

        public override void Run(params object[] Parameters)
        {
            // Cleared first so that a cancelled dialog leaves FarmID null. Account and AddressID
            // are not cleared and keep any earlier values.
            this.Parameters["FarmID"] = null;
            using (fmSelectFarm fm = new fmSelectFarm { Database = Database })
            {
                if (!fm.Run())
                    return;
                // Copied inside the using block, while fm is not yet disposed.
                this.Parameters["FarmID"] = fm.FarmID;
                this.Parameters["Account"] = fm.Account;
                this.Parameters["AddressID"] = fm.AddressID;
            }
        }
    }
}
