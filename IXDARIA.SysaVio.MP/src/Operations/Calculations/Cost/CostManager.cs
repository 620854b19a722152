/*
 * Holds the cost calculators keyed by object type and routes object checks to them using the
 * database it was built with; only MP_GENERAL is registered, mapped to LandsCost.
 */
using System;
using System.Collections.Generic;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations.Calculations.Cost
{
    public class CostManager : Dictionary<string, AbstractCost>
    {
        #region Constructors

        public CostManager(FbDatabase db)
        {
            Database = db;
            this.Add("MP_GENERAL", new LandsCost() { Database = Database });
        }

        #endregion
        #region Properties

        private FbDatabase Database { get; set; }

        #endregion
        #region Methods

        public string CheckObject(string objectType, object gid)
        {
            // The type is upper-cased before lookup, so "mp_general" still matches. An
            // unregistered type makes the dictionary indexer throw, and a null type throws on
            // ToUpper.
            return this[objectType.ToUpper()].CheckObject(Database, gid);
        }

        #endregion

    }

}
