/*
 * Report parameter panel listing the books from the report repository for multiple choice. Init,
 * not the constructor, clears and reloads the list in id order through a context from the injected
 * factory, so calling it again refreshes the list. SelectedBooks returns the checked books after
 * setting their Checked flag, and ValidateValues requires at least one.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Reports;

namespace IXDARIA.SysaVio.Reports.Forms
{
    /// <summary>
    /// Выбор похозяйственных книг
    /// </summary>
    public class PKnigaBooksParameter : ReportParameterBase
    {
        private readonly IDbContextFactory _contextFactory;
        private readonly CheckedListBox clbBooks;

        public PKnigaBooksParameter(IDbContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
            Controls.Add(new Label { Text = "Похозяйственные книги:", Location = new Point(3, 5), AutoSize = true });
            // CheckOnClick ticks an item with a single click; the right anchor lets the list widen
            // with the panel.
            clbBooks = new CheckedListBox { Location = new Point(3, 24), Size = new Size(400, 120), CheckOnClick = true, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            Controls.Add(clbBooks);
            Height = 150;
        }

        public override void Init()
        {
            clbBooks.Items.Clear();
            using (var context = _contextFactory.Create())
                clbBooks.Items.AddRange(context.CreateRepository<IReportRepository>().GetPKnigaBooks().OrderBy(x => x.Id).ToArray().Cast<object>().ToArray());
        }

        public IEnumerable<PKnigaBook> SelectedBooks
        {
            get
            {
                var books = clbBooks.CheckedItems.Cast<PKnigaBook>().ToList();
                // Sets the flag on the same objects the list holds, so the returned books carry
                // Checked true.
                books.ForEach(x => x.Checked = true);
                return books;
            }
        }

        public override string ValidateValues()
        {
            return clbBooks.CheckedItems.Count == 0 ? " - Выберите похозяйственные книги" : null;
        }
    }
}
