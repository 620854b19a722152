using System;
using System.Data;
using System.Linq;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.MP.Reports.Objects
{
    /// <summary>
    /// Отчет муниципального имущества: таблицы шаблона заполняются из процедур MP_REP_*
    /// </summary>
    public abstract class AbstractReport : Report
    {
        /// <summary>
        /// Объект, по которому строится карточка (параметр GID)
        /// </summary>
        protected object gid
        {
            get { return Parameters["GID"]; }
        }

        protected abstract void Prepare();

        public override void Run()
        {
            InitReportInstance();
            Prepare();
            ShowReport();
        }

        /// <summary>
        /// select * from procedure(args) в таблицу table
        /// </summary>
        protected void Load(string table, string procedure, params object[] args)
        {
            Loadh(table, args.Length == 0 ? procedure : procedure + "(" + string.Join(", ", args) + ")");
        }

        /// <summary>
        /// select * from procedureWithArgs в таблицу table
        /// </summary>
        protected void Loadh(string table, string procedureWithArgs)
        {
            using (var reader = Database.ExecuteSQL("SELECT * FROM " + procedureWithArgs))
                DataSet.Tables[table].Load(reader);
        }

        /// <summary>
        /// Дата отчета в колонки дат заголовка (HEADER)
        /// </summary>
        protected void setDateInHeader(DateTime date)
        {
            var header = DataSet.Tables["HEADER"];
            foreach (DataColumn column in header.Columns.Cast<DataColumn>().Where(c => c.ColumnName.ToUpper().Contains("DATE")))
                foreach (DataRow row in header.Rows)
                    row[column] = column.DataType == typeof(DateTime) ? (object)date : date.ToShortDateString();
        }

        /// <summary>
        /// Запрашивает дату, на которую строится отчет
        /// </summary>
        public static DateDocument getOnDate()
        {
            return DialogDate.Run(DateTime.Now) ? new DateDocument(DialogDate.Value) : new DateDocument();
        }
    }
}
