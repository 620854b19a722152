/*
 * Presents transport records of the register in a read-only grid bound, through the binding
 * source, to the TRANSPORT table of the typed dataset, and reports to the AbstractCard base the
 * table, binding source, grid, type tag, load procedure names and filter count. Clicking the
 * register-number header sorts rows by the hidden REGISTER_NUMBER_SORT column rather than by the
 * displayed text, alternating direction on each click.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace IXDARIA.SysaVio.MP.Cards.Transport
{
	/// <summary>
	/// Карточка "Транспорт" реестра.
	/// </summary>
	public partial class TransportCard : AbstractCard
	{
        /// <summary>
        /// Direction for the next register-number sort; true until the first click, then flipped
        /// after every such sort.
        /// </summary>
        private bool isRegisterNumberSortAscending = true;

        public TransportCard()
        {
            InitializeComponent();
            // With constraints off, the dataset does not throw on rows that violate its keys or
            // column rules while being filled.
            this.dsTransport.EnforceConstraints = false;
            // String comparisons inside the dataset, such as sorting, filtering and lookups, treat
            // upper and lower case as different.
            this.dsTransport.CaseSensitive = true;
        }

        /// <summary>
        /// Количество обязательных фильтров.
        /// </summary>
        public override int FilterFieldsCount
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// Структура таблицы.
        /// </summary>
        public override System.Data.DataTable DataTable
        {
            get
            {
                return this.dsTransport.TRANSPORT;
            }
        }

        /// <summary>
        /// Откуда карточка вызывается.
        /// </summary>
        public override string TypeOfObject
        {
            get
            {
                return "MP_TRANSPORT";
            }
        }

        /// <summary>
        /// Набор данных.
        /// </summary>
        public override BindingSource CurrentBindingSource
        {
            get
            {
                return this.tRANSPORTBindingSource;
            }
        }

        /// <summary>
        /// Имя процедуры для заполнения списка всех карточек.
        /// </summary>
        public override string LoadProcedureAll
        {
            get
            {
                return "MP_LIST_TRANSPORT";
            }
        }

        /// <summary>
        /// Имя процедуры для заполнения одной карточки.
        /// </summary>
        public override string LoadProcedureSingle
        {
            get
            {
                return "MP_LIST_TRANSPORT_SINGLE";
            }
        }

        /// <summary>
        /// Элемент, на котором отображается  список объектов.
        /// </summary>
        public override DataGridView DataGridView
        {
            get
            {
                return this.dgv;
            }
        }

        /// <summary>
        /// Обязательное поле в конфигурации просмотра таблицы.
        /// </summary>
        public override string DataGridConfigRequiredField
        {
            get
            {
                // Must equal the Name given to the designer column, or a lookup by this name finds
                // no column.
                return "mARKADataGridViewTextBoxColumn";
            }
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgv.Columns[e.ColumnIndex].Name == "rEGISTERNUMBERDataGridViewTextBoxColumn")
            {
                var hiddenColumn = this.dgv.Columns["REGISTER_NUMBER_SORT"];
                // If the hidden sort column has been taken out of the grid, the click does
                // nothing.
                if (hiddenColumn == null) return;

                var selectedColumn = this.dgv.Columns[e.ColumnIndex];

                var direction = this.isRegisterNumberSortAscending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending;
                // Order follows REGISTER_NUMBER_SORT values, so the visible register numbers come
                // out in that column's order.
                this.dgv.Sort(hiddenColumn, direction);

                // Установка отображения направления сортировки
                selectedColumn.HeaderCell.SortGlyphDirection = this.isRegisterNumberSortAscending ? SortOrder.Ascending : SortOrder.Descending;

                // Сброс направления у остальных колонок
                foreach (DataGridViewColumn col in this.dgv.Columns)
                {
                    if (col != selectedColumn)
                        col.HeaderCell.SortGlyphDirection = SortOrder.None;
                }

                // Flipped after sorting: first click ascending, second descending, third ascending
                // again.
                this.isRegisterNumberSortAscending = !this.isRegisterNumberSortAscending;
            }
        }
    }
}
