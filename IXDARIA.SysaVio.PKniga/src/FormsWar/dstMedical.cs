/*
 * Defines a typed DataSet with one WAR_MEDICAL_CERTIFICATION table. Its six columns have the same
 * names, in the same order, as the column list that tbaWAR_MEDICAL_CERTIFICATION selects and
 * passes to its base.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsWar
{
    /// <summary>
    /// Набор данных медицинского освидетельствования
    /// </summary>
    public class dstMedical : DataSet
    {
        public dstMedical()
        {
            DataSetName = "dstMedical";
            WAR_MEDICAL_CERTIFICATION = new WAR_MEDICAL_CERTIFICATIONDataTable();
            Tables.Add(WAR_MEDICAL_CERTIFICATION);
        }

        public WAR_MEDICAL_CERTIFICATIONDataTable WAR_MEDICAL_CERTIFICATION { get; }

        public class WAR_MEDICAL_CERTIFICATIONDataTable : DataTable
        {
            public WAR_MEDICAL_CERTIFICATIONDataTable() : base("WAR_MEDICAL_CERTIFICATION")
            {
                // All columns allow DBNull and no key is declared, so an empty date stays DBNull
                // rather than becoming a default DateTime.
                Columns.Add("ID", typeof(int));
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("CERT_DATE", typeof(DateTime));
                Columns.Add("RESERT_DATE", typeof(DateTime));
                Columns.Add("VALIDITY_ID", typeof(int));
                Columns.Add("COMISSION", typeof(string));
            }
        }
    }
}
