/*
 * Recalculates and stores the tax sum for current operations of one object type in its own
 * database transaction. Run takes an optional progress display and an optional list of operation
 * IDs from the module's Parameters, opens the database and calls CalcTax. It then commits and
 * closes the connection. CalcTax builds the ID list from the database when none was supplied and
 * picks the tax calculator from TaxManager by ObjectType. For each ID it calls GetTax and writes
 * the result into mp_operation.taxcost. The commit is only reached after every update has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Database;
using IXDARIA.Data;
using IXDARIA.Core.Forms;
using System.Data.Common;
using IXDARIA.SysaVio.MP.Operations.Calculations.Tax;

namespace IXDARIA.SysaVio.MP.Operations.Calculations.Tax
{
    /// <summary>
    /// Расчет суммы налога по всем объектам выбранного типа
    /// Входные параметры:
    ///     ObjectType  - тип объекта
    ///     ObjectTypeCode - код типа объекта
    ///     ProgressProxy - реализация IWaitFormProgressEmbedded (необязательно)
    ///     ObjectList - список id = o.id объектов для расчета налога (необязательно)
    /// </summary>
    [ModuleAttribute("MP.Operations.Calculations.AllTax")]
    public class TaxCalculationForAllObjects : Module
    {
        #region Methods

        public TaxCalculationForAllObjects()
        {
            _Name = "MP.Operations.Calculations.AllTax";
        }

        public override void InitModule(params object[] Parameters)
        {
        }

        public override void Run(params object[] Parameters)
        {
            // The inherited base.Parameters is used here because Run's own Parameters argument
            // hides it; the arguments passed to Run are ignored. Without a supplied proxy, a
            // WaitFormProgressProxy is created.
            if (base.Parameters["ProgressProxy"] != null)
            {
                progress = (IWaitFormProgressEmbedded)base.Parameters["ProgressProxy"];
            }
            else
            {
                progress = new WaitFormProgressProxy();
            }
            if (base.Parameters["ObjectList"] != null)
            {
                objectList = (List<object>)base.Parameters["ObjectList"];
            }
            // The database must be open with a transaction begun before CalcTax, because the
            // calculator and every query and update share this connection and transaction.
            InitDatabase();
            CalcTax();
            Database.Commit();           
            Database.Close();
            Database.Dispose();
        }

        /// <summary>
        /// Инициализация соединения с БД
        /// </summary>
        private void InitDatabase()
        {
            Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            Database.Open();
            Database.BeginTransaction();
        }

        /// <summary>
        /// Кол-во объектов в таблице объекта
        /// </summary>
        /// <returns></returns>
        private int GetTaxItemCount()
        {
            // Applies the same filter as CreateObjectList and counts the matching operations
            // rather than listing them.
            var sql = @"select
                       distinct
                       count(o.id)
                      from
                       mp_general g
                       left join mp_operation o on (o.gid = g.id)
                       left join mp_book_operation bo on (bo.id = o.oper_type)
                      where
                       g.mp_book_objects_id = " + Convert.ToInt64(Parameters["ObjectTypeCode"]).ToString() + " and bo.category_id = 1 and\r\n" +
                       "                       o.begin_date <= current_date and (o.end_date > current_date or o.end_date is null)";
            return (int)Database.ExecuteSQLScalar(sql);
        }

        /// <summary>
        /// Создание списка объектов в таблице объекта
        /// </summary>
        private void CreateObjectList()
        {
            objectList = new List<object>();
            // Selects operations, not objects, of the given object type code where the operation's
            // type has category 1 and is active today: it began on or before today and ends after
            // today or has no end. The WHERE conditions on bo and o drop the rows with no
            // operation that the left joins would keep. ObjectTypeCode is converted to Int64
            // before it goes into the text, so a non-numeric code throws.
            var sql = @"select
                       distinct
                       o.id
                      from
                       mp_general g
                       left join mp_operation o on (o.gid = g.id)
                       left join mp_book_operation bo on (bo.id = o.oper_type)
                      where
                       g.mp_book_objects_id = " + Convert.ToInt64(Parameters["ObjectTypeCode"]).ToString() + " and bo.category_id = 1 and\r\n" +
                       "                       o.begin_date <= current_date and (o.end_date > current_date or o.end_date is null)";
            using (var rdr = Database.ExecuteSQL(sql))
            {
                while (rdr.Read())
                {
                    objectList.Add(rdr.GetValue(0));
                }
            }
        }

        /// <summary>
        /// Рассчет суммы налога
        /// </summary>
        private void CalcTax()
        {
            progress.Show("Расчет суммы налога. Пожалуйста подождите...", 0, 0);
            if (objectList == null)
            {
                CreateObjectList();
            }
            var tm = new TaxManager(Database);
            // The lookup uses ObjectType exactly as given, without upper-casing. An unregistered
            // type throws here, before any row is updated.
            AbstractTax ins = tm[Parameters["ObjectType"].ToString()];
            ins.Database = Database;
            progress.UpdateMaximum(objectList.Count);
            foreach (var gid in objectList)
            {                
                // The list holds operation IDs, which are parsed to int for GetTax. The operType
                // argument is always 0 here.
                UpdateTaxSum(gid, ins.GetTax(Int32.Parse(gid.ToString()), 0));
                progress.Increment();
            }
            progress.Close();
        }

        /// <summary>
        /// Обновить сумму налога в операции
        /// </summary>
        /// <param name="opid"></param>
        /// <param name="sum"></param>
        private void UpdateTaxSum(object opid, double sum)
        {
            // Replacing "," with "." turns a comma decimal separator into SQL's dot form, for
            // example "1234,5" becomes "1234.5".
            var sql = "update mp_operation set taxcost = " + sum.ToString().Replace(",", ".") + " where id = " + opid.ToString();
            Database.ExecuteSQLNonQuery(sql);
        }

        #endregion
        #region Fields
        
        private IWaitFormProgressEmbedded progress;
        /// <summary>
        /// Null means no ObjectList parameter was supplied, and CalcTax then fills it from the
        /// database.
        /// </summary>
        private List<object> objectList;

        #endregion        
    }
}
