/*
 * Defines a typed DataSet with one MILITARY_TRAINING_LIST table of ID, two DateTime bounds and
 * ORGANISATION, the columns that tbaMILITARY_TRAINING_LIST selects from WAR_GATHERINGS.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsWar
{
    /// <summary>
    /// Набор данных военных сборов жителя
    /// </summary>
    public class dstMilitaryTraining : DataSet
    {
        public dstMilitaryTraining()
        {
            DataSetName = "dstMilitaryTraining";
            MILITARY_TRAINING_LIST = new MILITARY_TRAINING_LISTDataTable();
            Tables.Add(MILITARY_TRAINING_LIST);
        }

        public MILITARY_TRAINING_LISTDataTable MILITARY_TRAINING_LIST { get; }

        public class MILITARY_TRAINING_LISTDataTable : DataTable
        {
            public MILITARY_TRAINING_LISTDataTable() : base("MILITARY_TRAINING_LIST")
            {
                // Columns allow DBNull and no primary key is declared, so rows are kept exactly as
                // read.
                Columns.Add("ID", typeof(int));
                Columns.Add("DATE_FROM", typeof(DateTime));
                Columns.Add("DATE_TO", typeof(DateTime));
                Columns.Add("ORGANISATION", typeof(string));
            }
        }
    }
}
