/*
 * Shows fmCardDialog modally to pick a report date and a paper size. On OK it copies both into
 * static properties, which callers read after Run returns true. Cancelling leaves Value and Size
 * unchanged, so they keep the last accepted choice between calls.
 */
using System;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.Reports.ВУ.Справки
{
    public enum WarCardSize
    {
        Size160x230,
        SizeA4
    }

    public static class WarCardDialog
    {
        private static DateTime _Value;
        public static DateTime Value
        {
            get
            {
                return _Value;
            }
        }

        private static WarCardSize _Size;
        public static WarCardSize Size
        {
            get { return _Size; }
            set { _Size = value; }
        }

        /// <summary>
        /// Passes the standard 160x230 caption as the text for the size option.
        /// </summary>
        public static bool Run ( DateTime? date )
        {
           return WarCardDialog.Run(date , "160x230 (с линиями отреза)");
        }

        public static bool Run(DateTime? date, string customSizeText)
        {
            bool r = false;
            fmCardDialog odlg = new fmCardDialog(customSizeText) ;
            
            // A null date preselects the current date and time.
            if ( date.HasValue ) odlg.dtpDate.Value = date.Value;
            else odlg.dtpDate.Value = DateTime.Now;

            if ( odlg.ShowDialog() == DialogResult.OK )
            {
                _Value = (DateTime) odlg.dtpDate.Value;
                
                // Any state other than A4 checked maps to 160x230, the option the designer checks
                // by default.
                if (odlg.rbSizeA4.Checked)
                    WarCardDialog.Size = WarCardSize.SizeA4;
                else
                    WarCardDialog.Size = WarCardSize.Size160x230;

                r = true;
            }

            // The results are copied out before disposal, so the form is disposed on both the OK
            // and the cancel path.
            odlg.Dispose();

            return r;
        }
    }
}
