using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Search.DbStringSearch.Viewers
{
    /// <summary>
    /// Таблица результатов строкового поиска: строки в ResultSource, заголовки колонок из описания поиска,
    /// ActionTitle - текст на пустой таблице, четные строки окрашиваются при числе строк до MaxRowsWhenColorEvenRows
    /// </summary>
    public class DbStringSearchGridView : DataGridView, IDbStringSearchView
    {
        /// <summary>
        /// Backing field read by OnPaint, which draws this text only while the grid has no rows.
        /// </summary>
        private string _ActionTitle;

        public DbStringSearchGridView()
        {
            ResultSource = new BindingSource();
            DataSource = ResultSource;
        }

        public BindingSource ResultSource { get; private set; }

        public Color EvenRowColor { get; set; } = Color.White;

        public int MaxRowsWhenColorEvenRows { get; set; }

        public string ActionTitle
        {
            get { return _ActionTitle; }
            set
            {
                _ActionTitle = value;
                // Invalidate followed by Update repaints at once, so the empty-table text appears
                // or goes away without waiting for the next paint.
                Invalidate();
                Update();
            }
        }

        public void ShowFoundData(DbStringSearchData data, DataSet dst)
        {
            // A dataset without a "Data" table leaves the source null, so Count is 0 and the
            // not-found title is shown.
            ResultSource.DataSource = dst.Tables["Data"];
            // под Mono таблица не перестраивается при смене списка своего BindingSource: привязка заново
            DataSource = null;
            DataSource = ResultSource;
            foreach (DbStringSearchTable table in data.Tables)
            {
                foreach (DbStringSearchField field in table.ResultFields ?? new DbStringSearchField[0])
                {
                    // The result columns are named by alias when one is set, else by field name.
                    // Fields with no such column are skipped.
                    DataGridViewColumn column = Columns[string.IsNullOrEmpty(field.Alias) ? field.Name : field.Alias];
                    if (column == null)
                        continue;
                    column.HeaderText = field.Title;
                    column.Visible = field.ShowInResult;
                }
            }
            // null clears the title, so a grid with rows draws no text.
            ActionTitle = ResultSource.Count == 0 ? "Данные не найдены" : null;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            // With MaxRowsWhenColorEvenRows left at 0, only an empty grid gets EvenRowColor. A
            // larger result falls back to the default back color.
            AlternatingRowsDefaultCellStyle.BackColor = RowCount <= MaxRowsWhenColorEvenRows ? EvenRowColor : DefaultCellStyle.BackColor;
            base.OnDataBindingComplete(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (RowCount == 0 && !string.IsNullOrEmpty(_ActionTitle))
                TextRenderer.DrawText(e.Graphics, _ActionTitle, Font, ClientRectangle, Color.SteelBlue,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
