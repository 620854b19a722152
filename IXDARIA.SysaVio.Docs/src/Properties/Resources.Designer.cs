using System.Drawing;
using System.Resources;

namespace IXDARIA.SysaVio.Docs.Properties
{
    /// <summary>
    /// Images of the Docs module, read from Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("IXDARIA.SysaVio.Docs.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap Get(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name);
        }

        internal static Bitmap Book_openHS => Get("Book_openHS");

        internal static Bitmap add => Get("add");

        internal static Bitmap book_edit => Get("book_edit");

        internal static Bitmap cross => Get("cross");

        internal static Bitmap delete => Get("delete");

        internal static Bitmap document_certificate => Get("document_certificate");

        internal static Bitmap document_empty => Get("document_empty");

        internal static Bitmap document_info => Get("document_info");

        internal static Bitmap document_inspector => Get("document_inspector");

        internal static Bitmap document_properties => Get("document_properties");

        internal static Bitmap email_attach => Get("email_attach");

        internal static Bitmap email_to_friend => Get("email_to_friend");

        internal static Bitmap find => Get("find");

        internal static Bitmap pencil => Get("pencil");

        internal static Bitmap printer => Get("printer");

        internal static Bitmap report => Get("report");

        internal static Bitmap setting_tools => Get("setting_tools");

        internal static Bitmap user_add => Get("user_add");
    }
}
