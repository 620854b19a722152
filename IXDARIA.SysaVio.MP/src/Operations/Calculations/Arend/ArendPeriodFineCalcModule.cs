/*
 * Runs fine calculation as a registered module, where Parameters[0] is the operation id and
 * Parameters[1] is the cut-off date.
 */
using System;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;

namespace IXDARIA.SysaVio.MP.Operations.Calculations.Arend
{
    [Module("MP.Operations.Calculations.Arend.FineCalc")]
    public class ArendPeriodFineCalcModule : Module
    {
        public ArendPeriodFineCalcModule()
        {
            _Name = "MP.Operations.Calculations.Arend.FineCalc";
        }

        public override void InitModule(params object[] Parameters)
        {
        }

        public override void Run(params object[] Parameters)
        {
            // If CheckFineAbility returns a message, it is stored under Error in the module's
            // parameters and no fines are computed.
            ArendPeriod period = ArendPeriod.GetPeriodManager(Database, Parameters[0], null);
            string check_result = period.CheckFineAbility();
            if (check_result != string.Empty)
            {
                base.Parameters["Error"] = check_result;
                return;
            }
            period.CalculateFine((DateTime)(Parameters[1]));
        }
    }
}
