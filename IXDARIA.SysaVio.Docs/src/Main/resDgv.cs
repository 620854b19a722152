/*
 * Gives typed access to the four status images of the documents register. Each property fetches
 * its image by name from the resDgv resources through one shared ResourceManager, on every access.
 */
using System.Drawing;
using System.Resources;

namespace IXDARIA.SysaVio.Docs.Main
{
    /// <summary>
    /// Status icons of the documents register, read from Main/resDgv.resx.
    /// </summary>
    internal class resDgv
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("IXDARIA.SysaVio.Docs.Main.resDgv", typeof(resDgv).Assembly);

        internal static Image status_complete => (Image)resourceMan.GetObject("status_complete");

        internal static Image status_canceled => (Image)resourceMan.GetObject("status_canceled");

        internal static Image warning => (Image)resourceMan.GetObject("warning");

        internal static Image empty => (Image)resourceMan.GetObject("empty");
    }
}
