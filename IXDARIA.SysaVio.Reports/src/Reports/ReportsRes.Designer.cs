using System.Drawing;
using System.Resources;

namespace IXDARIA.SysaVio.Reports
{
    /// <summary>
    /// Images of the reports assembly, read from ReportsRes.resx.
    /// </summary>
    internal class ReportsRes
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("IXDARIA.SysaVio.Reports.ReportsRes", typeof(ReportsRes).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap Get(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name);
        }

        internal static Bitmap arrow_down => Get("arrow_down");

        internal static Bitmap arrow_up => Get("arrow_up");

        internal static Bitmap attach => Get("attach");

        internal static Bitmap book_open => Get("book_open");

        internal static Bitmap pencil => Get("pencil");

        internal static Bitmap printer => Get("printer");
    }
}
