/*
 * Registers a module under a string key; when run, it opens the election renumbering form, passes
 * an optional identifier from the first parameter, and disposes the form once the form's Run call
 * returns.
 */
using System;

using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.PKniga.Service
{
    [Module("PKniga.Sevice.ElectionRenum")]

    public class ElectionModule : Module
    {
        public ElectionModule()
        {
            _Name = "PKniga.Sevice.ElectionRenum";
        }
        public override void InitModule(params object[] Parameters)
        {


        }
        public override void Run(params object[] Parameters)
        {
            fmElectionRenumbering frm = new fmElectionRenumbering();
            string puid = String.Empty;
            // With no parameters the form receives String.Empty, not null, as its identifier.
            if (Parameters.Length > 0)
                puid = Parameters[0].ToString();
            frm.Run(puid);
            frm.Dispose();
        }
    }
}
