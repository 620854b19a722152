/*
 * Settings page for the household book: a numeration checkbox, a multiline list of certificate
 * recipients, and one text field per return ratio. Ratio fields are tied by reflection to
 * PKnigaRatioOfReturn properties, so init and save move values through the same PropertyInfo keys.
 * Recipients are read from and written to table BOOK_NOTES_RECIPIENTS on the page's database.
 * Everything else goes to AppData.Settings.PKniga.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.Data.Settings
{
    /// <summary>
    /// Похозяйственная книга (AppData.Settings.PKniga): нумерация лицевых счетов (новое хозяйство), получатели справок
    /// (BOOK_NOTES_RECIPIENTS, диалоги справок) и коэффициенты возврата по видам продукции (отчет о доходах хозяйств)
    /// </summary>
    [Component("IXDARIA.Admin.PKniga", "Похозяйственная книга", "")]
    public class cmpPKniga : cmpSettingsPage
    {
        private readonly CheckBox cbAccountByBook;
        private readonly TextBox tbRecipients;
        /// <summary>
        /// Each key is a PKnigaRatioOfReturn property looked up by name in the constructor. A name
        /// must match a property exactly; otherwise GetProperty returns null and Dictionary.Add
        /// throws.
        /// </summary>
        private readonly Dictionary<PropertyInfo, TextBox> ratios = new Dictionary<PropertyInfo, TextBox>();

        public cmpPKniga() : base("Похозяйственная книга", "Задайте параметры похозяйственного учета...")
        {
            cbAccountByBook = AddCheck("Нумеровать лицевые счета в пределах книги");
            tbRecipients = AddField("Получатели справок (по одному в строке):", new TextBox { Multiline = true, Height = 80, ScrollBars = ScrollBars.Vertical });
            foreach (var r in new[] { new { Name = "Lands", Title = "участок под возделывание продукции растениеводства" },
                new { Name = "Cows", Title = "коровы" }, new { Name = "YoungCows", Title = "молодняк КРС" }, new { Name = "Pigs", Title = "свиньи" },
                new { Name = "Goats", Title = "овцы, козы" }, new { Name = "Horses", Title = "лошади" }, new { Name = "SiberianStags", Title = "маралы" },
                new { Name = "Birds", Title = "птица" }, new { Name = "LayingHens", Title = "куры-несушки" }, new { Name = "Bees", Title = "пчелосемьи" } })
                ratios.Add(typeof(PKnigaRatioOfReturn).GetProperty(r.Name), AddText("Коэффициент возврата, " + r.Title + ":"));
        }

        public override bool InitComponent(params object[] Params)
        {
            cbAccountByBook.Checked = AppData.Settings.PKniga.UseAccountNumerationByBook;
            tbRecipients.Lines = Recipients().ToArray();
            foreach (var r in ratios)
                r.Value.Text = Convert.ToString(r.Key.GetValue(AppData.Settings.PKniga.RatioOfReturn));
            return true;
        }

        private IEnumerable<string> Recipients()
        {
            return Database.Query<string>("SELECT TITLE FROM BOOK_NOTES_RECIPIENTS ORDER BY TITLE");
        }

        public override string CheckComponent(params object[] Params)
        {
            double d;
            // Blank fields are allowed. Take(1) reports a single message however many fields fail,
            // so two bad fields still give one line.
            return string.Concat(ratios.Where(r => r.Value.Text.Trim() != string.Empty && !double.TryParse(r.Value.Text, out d))
                .Select(r => "Похозяйственная книга: коэффициент возврата должен быть числом\r\n").Take(1));
        }

        public override bool SaveComponent(params object[] Params)
        {
            AppData.Settings.PKniga.UseAccountNumerationByBook = cbAccountByBook.Checked;
            // Lines are trimmed, blanks are dropped and duplicates removed, so "A", " A " and ""
            // yield just "A".
            List<string> titles = tbRecipients.Lines.Select(l => l.Trim()).Where(l => l != string.Empty).Distinct().ToList();
            List<string> stored = Recipients().ToList();
            // Syncs by difference: titles no longer listed are deleted, new ones are inserted, and
            // unchanged ones are left alone. For example, stored {A, B} with typed {B, C} deletes
            // A and inserts C.
            foreach (string title in stored.Except(titles))
                Database.Execute("DELETE FROM BOOK_NOTES_RECIPIENTS WHERE TITLE = @title", new { title });
            foreach (string title in titles.Except(stored))
                Database.Execute("INSERT INTO BOOK_NOTES_RECIPIENTS (TITLE) VALUES (@title)", new { title });
            foreach (var r in ratios)
                r.Key.SetValue(AppData.Settings.PKniga.RatioOfReturn, r.Value.Text.Trim() == string.Empty ? (double?)null : double.Parse(r.Value.Text));
            return true;
        }
    }
}
