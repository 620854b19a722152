/*
 * Text box that shows a bound decimal value with a fixed number of fraction digits. When a binding
 * to its Text property is added, Format and Parse handlers are hooked onto it: Format turns the
 * source value into display text, and Parse turns typed text back into a rounded decimal or
 * DBNull. DecimalSigns sets the digit count for both directions.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    public class ixdariaNumericTextBox : TextBox
    {
        public ixdariaNumericTextBox()
        {
            DataBindings.CollectionChanged += DataBindings_CollectionChanged;
        }

        private Int32 _decimalSigns=2;

        /// <summary>
        /// Only Add actions for a binding on the Text property get the handlers, so bindings on
        /// other properties convert as usual.
        /// </summary>
        void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action != CollectionChangeAction.Add)
            {
                return;
            }
            Binding bnd = e.Element as Binding;
            if (bnd.PropertyName != "Text")
            {
                return;
            }
            bnd.Format += bnd_Format;
            bnd.Parse += bnd_Parse;
        }

        /// <summary>
        /// Empty text is written back as DBNull.Value. Otherwise the value is formatted with "n"
        /// and DecimalSigns and then converted back, which rounds it: 2.347 with two digits becomes
        /// 2.35.
        /// </summary>
        void bnd_Parse(object sender, ConvertEventArgs e)
        {
            if (e.Value.ToString() == String.Empty)
            {
                e.Value = DBNull.Value;
                return;
            }
            Decimal decimalValue = Convert.ToDecimal(e.Value);
            e.Value = Convert.ToDecimal(decimalValue.ToString("n" + DecimalSigns));
        }

        void bnd_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value == null || e.Value == DBNull.Value)
            {
                e.Value = String.Empty;
                return;
            }
            Decimal decimalValue = Convert.ToDecimal(e.Value);
            // RemoveSpaces also drops the minus sign, so the sign is prepended again here: -3.456
            // with two digits becomes "-3.46".
            e.Value = (decimalValue < 0 ? NumberFormatInfo.CurrentInfo.NegativeSign : String.Empty)
                + RemoveSpaces(decimalValue.ToString("n" + DecimalSigns));
        }

        /// <summary>
        /// Keeps only digits, commas and periods, in their original order, which removes group
        /// spaces and the sign.
        /// </summary>
        private String RemoveSpaces(String s)
        {
            String r = "1234567890,.";
            String res = String.Empty;
            for (Int32 i = 0; i < s.Length; i++)
            {
                if (r.IndexOf(s[i].ToString()) != -1)
                {
                    res += s[i].ToString();
                }
            }
            return res;
        }

        /// <summary>
        /// Количество знаков после запятой
        /// </summary>
        [DefaultValue(true)]
        public Int32 DecimalSigns
        {
            get
            {
                return _decimalSigns;
            }
            set
            {
                // Any value outside 0 to 20 resets the count to 2.
                if ((value >= 0) && (value <= 20))
                {
                    _decimalSigns = value;
                }
                else
                {
                    _decimalSigns = 2;
                }
            }
        }
    }
}
