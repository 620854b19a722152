/*
 * Defines a typed DataSet with one WAR_REGISTRATION table of twelve columns. After ID, PERSON_ID
 * and an int ARCHIVED come a REG_ group and a mirrored FALL_ group, each with a date, a place, a
 * VKR date and a 33 text field. tbaWAR_REGISTRATION selects exactly these columns in this order.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsWar
{
    /// <summary>
    /// Набор отметок о постановке на воинский учёт и снятии с него
    /// </summary>
    public class dstReg : DataSet
    {
        public dstReg()
        {
            DataSetName = "dstReg";
            WAR_REGISTRATION = new WAR_REGISTRATIONDataTable();
            Tables.Add(WAR_REGISTRATION);
        }

        public WAR_REGISTRATIONDataTable WAR_REGISTRATION { get; }

        public class WAR_REGISTRATIONDataTable : DataTable
        {
            public WAR_REGISTRATIONDataTable() : base("WAR_REGISTRATION")
            {
                // Every column allows DBNull and no key is declared.
                Columns.Add("ID", typeof(int));
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("ARCHIVED", typeof(int));
                Columns.Add("REG_DATE", typeof(DateTime));
                Columns.Add("REG_PLACE", typeof(string));
                Columns.Add("REG_PLACE_NOTES", typeof(string));
                Columns.Add("REG_IN_VKR_DATE", typeof(DateTime));
                Columns.Add("REG33", typeof(string));
                Columns.Add("FALL_DATE", typeof(DateTime));
                Columns.Add("FALL_PLACE", typeof(string));
                Columns.Add("FALL_FROM_VKR_DATE", typeof(DateTime));
                Columns.Add("FALL33", typeof(string));
            }
        }
    }
}
