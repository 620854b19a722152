using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace IXDARIA.Core.Collections
{
    /// <summary>
    /// Постраничный список элементов
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class PagedList<T>
    {
        /// <summary>
        /// Текущая страница
        /// </summary>
        public int Page { get; private set; } = 1;
        /// <summary>
        /// Количество элементов на странице
        /// </summary>
        public int PageSize { get; private set; } = 20;
        
        /// <summary>
        /// Создает постраничный список по заданным параметрам
        /// </summary>
        /// <param name="pageSize">кол-во элементов на странице</param>
        /// <param name="page">номер страницы</param>
        /// <param name="itemsCount">кол-во элементов</param>
        /// <param name="cellNum">номер ячейки / Rowid</param>
        /// <param name="items">элементы</param>
        public PagedList(int pageSize, int page, int itemsCount, int cellNum, ICollection<T> items)
        {
            PageSize = pageSize;
            Page = page;
            // Rounds up so a partial last page counts: 45 items at 20 per page gives 3 pages, and
            // 0 items gives 0 pages.
            PagesCount = (int)Math.Ceiling(itemsCount / (double)pageSize);
            ItemsCount = itemsCount;
            CellNum = cellNum;
            // Position within the current page, counted from 0: cell 45 at 20 per page is position
            // 5.
            CellPos = cellNum % pageSize;
            Items = items;
        }


        /// <summary>
        /// Количество страниц
        /// </summary>
        public int PagesCount { get; private set; }
        /// <summary>
        /// Общее количество элементов
        /// </summary>
        public int ItemsCount { get; private set; }
        /// <summary>
        /// Позиция ячейки на странице
        /// </summary>
        public int CellPos { get; private set; }
        /// <summary>
        /// Номер курсора в общем количестве элементов
        /// </summary>
        public int CellNum { get; private set; }
        /// <summary>
        /// Элементы в загруженные в пейджинг-контроллере
        /// </summary>
        public ICollection<T> Items { get; private set; }

        /// <summary>
        /// Устанавливает номер ячейки во всем списке
        /// </summary>
        /// <param name="cellnum"></param>
        public void SetCellNum(int cellnum)
        {
            // Only CellNum changes here; call SetCellPos to keep CellPos in step.
            CellNum = cellnum;
        }

        /// <summary>
        /// Устанавливает позицию ячейки внутри страницы по общему номеру ячейки и кол-ву ячеек на странице
        /// </summary>
        /// <param name="cellNum"></param>
        /// <param name="pageSize"></param>
        public void SetCellPos(int cellNum, int pageSize)
        {
            CellPos = cellNum % pageSize;
        }

        /// <summary>
        /// Установить страницу
        /// </summary>
        /// <param name="page"></param>
        public void SetPage(int page)
        {
            // Clamps the page to the range 1..ItemsCount. The lower bound comes second, so an
            // ItemsCount of 0 still gives page 1.
            page = page > ItemsCount ? ItemsCount : page;
            page = page < 1 ? 1 : page;
            Page = page;
        }

        /// <summary>
        /// Delta may be negative after rows are removed. For 41 items at 20 per page, a delta of -1
        /// gives 40 items and 2 pages. Page and CellPos are left unchanged.
        /// </summary>
        public void RecalculateCount(int delta)
        {
            ItemsCount = ItemsCount + delta;
            PagesCount = (int)Math.Ceiling(ItemsCount / (double)PageSize);
        }
    }


    /// <summary>
    /// Экстеншн-расширение для IQueryable<T> постраничного списка: ToPagedList();
    /// </summary>
    public static class PagedListExtensions
    {
        /// <summary>
        /// Выборка из списка определенной страницы
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns>Выборка с опредленным кол-вом элементов (страница)</returns>
        public static IQueryable<T> SelectPage<T>(this IQueryable<T> source, int page, int pageSize)
        {
            // Pages start at 1, so page 3 at 20 per page skips 40 rows. Entity Framework needs the
            // source ordered before Skip.
            return source.Skip((page - 1) * pageSize).Take(pageSize);
        }

        /// <summary>
        /// Создает пейджинг-список асинхронно
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        public static async Task<PagedList<T>> ToPagedListAsync<T>(this IQueryable<T> source, int page, int pageSize)
        {
            // Pages below 1 become page 1, so the Skip offset is never negative.
            if (page <= 0)
            {
                page = 1;
            }

            // к-во записей
            var itemsCount = await source.CountAsync().ConfigureAwait(false);
            
            // записи
            var items = await source.SelectPage(page, pageSize)
                                    .ToListAsync().ConfigureAwait(false);

            // The cursor starts at cell 0, so CellPos is also 0.
            return new PagedList<T>(pageSize, page, itemsCount, cellNum: 0, items: items);
        }


        /// <summary>
        /// Создает пейджинг-список синхронно
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        public static PagedList<T> ToPagedList<T>(this IQueryable<T> source, int page, int pageSize, int cellNum)
        {
            // Pages below 1 become page 1, so the Skip offset is never negative.
            if (page <= 0)
            {
                page = 1;
            }

            // к-во записей
            var itemsCount = source.Count();
            // записи
            var items = source.Skip((page - 1) * pageSize).Take(pageSize).ToList();

            // The count and the page come from two separate queries, so rows changed between them
            // can make the count and the page disagree.
            return new PagedList<T>(pageSize, page, itemsCount, cellNum, items);
        }
    }
}
