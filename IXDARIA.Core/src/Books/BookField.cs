using System.Windows.Forms;

namespace IXDARIA.Core.Books
{
    /// <summary>
    /// Колонка таблицы справочника PlainBook
    /// </summary>
    public class BookField
    {
        public string Title { get; set; }

        public string DataPropertyName { get; set; }

        public int Width { get; set; }

        public DataGridViewAutoSizeColumnMode AutoSizeMode { get; set; }
    }
}
