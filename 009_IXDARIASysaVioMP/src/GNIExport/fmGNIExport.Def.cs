namespace IXDARIA.SysaVio.MP.GNIExport
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    //
    using FirebirdSql.Data.FirebirdClient;
    //
    using Core = IXDARIA.Core.SystemCore;
    using Controls = IXDARIA.Core.Controls;
    using W = IXDARIA.Core;
    using op = IXDARIA.Core.op;

    using Biller = IXDARIA.Core.SystemCore.Biller;
    using EGrnBook = IXDARIA.SysaVio.Books.EGRP_Registry.EGRP_Book;
    using Book = IXDARIA.SysaVio.Books.EGRP_Registry.EGRP_Book.Book;
    using UserDocs = IXDARIA.SysaVio.Books.EGRP_Registry.EGRP_Book.UserDocs;

    using Unions = IXDARIA.SysaVio.Books.EGRP_Registry.EGRP_Book.Unions;
    using Lands = IXDARIA.SysaVio.Books.EGRP_Registry.EGRP_Book.Lands;
    using LandsAreaInf = IXDARIA.SysaVio.Books.EGRP_Registry.EGRP_Book.LandsAreaInf;
    public partial class fmGNIExport : Form
    {
        #region /* Разное */

        /// <summary>
        /// Шрифт для справочной информации на назначение полей с доп. описанием
        /// </summary>
        private static Font refFont = new Font("Microsoft Sans Serif", 7, FontStyle.Regular);
        #endregion /* Разное */
    }
}
