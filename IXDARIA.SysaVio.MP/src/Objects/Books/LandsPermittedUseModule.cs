/*
 * Module entry point that opens the land-use list for browsing, with no selection.
 */
using IXDARIA.Core.Kernel;

namespace IXDARIA.SysaVio.MP.Objects.Books
{
    [Module("IXDARIA.MP.Objects.LandsPermittedUseList")]
    public class LandsPermittedUseModule : Module
    {
        public LandsPermittedUseModule()
        {
            _Name = "IXDARIA.MP.Objects.LandsPermittedUseList";
        }

        public override void InitModule(params object[] Parameters)
        {

        }
        public override void Run(params object[] Parameters)
        {
            // Uses the default constructor, so only OK is shown and no item is preselected.
            new LandsPermittedUseList().Run();
        }
    }
    
}
