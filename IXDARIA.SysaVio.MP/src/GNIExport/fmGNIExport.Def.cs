namespace IXDARIA.SysaVio.MP.GNIExport
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    //
    using FirebirdSql.Data.FirebirdClient;
    //
    using Controls = IXDARIA.Core.Controls;
    using W = IXDARIA.Core;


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
