/*
 * Text box for names that adjusts letter case when focus leaves and checks characters during
 * validation. The Leave handler rewrites Text in title case and trims it, and OnValidating scans
 * Text against a fixed set of allowed characters and reports the first bad one.
 */
using System;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    public class ixdariaTextBoxName : TextBox
    {
        public ixdariaTextBoxName()
        {
            Leave += NameTextBox_Leave;
        }

        /// <summary>
        /// После потери фокуса приводит вводимый текст к заглавному написанию букв
        /// (первую букву и все, котоаря следуют после знака "-" или следуют после пробела).
        /// </summary>
        private void NameTextBox_Leave(object sender, EventArgs e)
        {
            if (Text != String.Empty)
            {
                String inputStr = Text;
                // Set for the first character and again after each hyphen or space, so the next
                // character is uppercased and all others are lowercased: "ivan-PETROV" becomes
                // "Ivan-Petrov".
                Boolean firstChar = true;
                String outputStr = "";
                for (int i = 0; i < inputStr.Length; i++)
                {
                    if (firstChar)
                    {
                        String s = inputStr[i].ToString();
                        outputStr += s.ToUpper();
                        firstChar = false;
                    }
                    else
                    {
                        outputStr += inputStr[i].ToString().ToLower();
                    }
                    // A leading space also sets the flag, so in " anna" the letter a is still
                    // uppercased before Trim removes the space.
                    if (inputStr[i] == '-' || inputStr[i] == ' ')
                    {
                        firstChar = true;
                    }
                }
                // убирает пробелы в начале и в конце строки
                Text = outputStr.Trim();
            }
        }

        /// <summary>
        /// Проверяет на ввод недопустимых символов
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);
            // Пропускаем валидацию пустой строки
            if (Text != "")
            {
                // Allowed characters are Cyrillic letters in both cases, space, hyphen, period and
                // comma.
                const String validString = "йцукенгшщзхъфывапролджэячсмитьёбюЙЦУКЕНГШЩЗХЪФЫВАПРОЛДЖЭЯЧСМИТЬБЮЁ -.,";
                String text = Text;
                for (Int32 i = 0; i < text.Length; i++)
                {
                    if (validString.IndexOf(text[i]) == -1)
                    {
                        MessageBox.Show(@"Введены недопустимые символы. Поле допускает только символы русского алфавита, символ пробела и ""-"".", @"Введены недопустимые символы", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // On the first disallowed character a message is shown, focus returns and
                        // all text is selected for retyping; the remaining characters are not
                        // checked.
                        Focus();
                        SelectAll();
                        return;
                    }
                }
            }
        }
    }
}
