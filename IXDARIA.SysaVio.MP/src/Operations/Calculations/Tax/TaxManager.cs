/*
 * Maps object type codes to their tax calculators, all sharing the database passed to the
 * constructor. Five types are registered, from buildings to transport. CheckObject sends a
 * validation request to the matching calculator.
 */
using System;
using System.Collections.Generic;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations.Calculations.Tax
{
    public class TaxManager : Dictionary<string, AbstractTax>
    {

        #region Constructors

        public TaxManager(FbDatabase db)
        {
            Database = db;
            Add("MP_BUILDINGS", new BuildingsTax() { Database = Database });
            Add("MP_ENGINEERING", new InfrastructureTax() { Database = Database });
            Add("MP_LANDS", new LandsTax() { Database = Database });
            Add("MP_MOVABLES", new MovableTax() { Database = Database });
            Add("MP_TRANSPORT", new TransportTax() { Database = Database });
        }

        #endregion
        #region Properties

        private FbDatabase Database { get; set; }

        #endregion
        #region Methods

        public string CheckObject(string objectType, object gid)
        {
            // The type is upper-cased to match the keys. An unknown type throws
            // KeyNotFoundException.
            return base[objectType.ToUpper()].CheckObject(Database, gid);
        }

        #endregion

    }
}
