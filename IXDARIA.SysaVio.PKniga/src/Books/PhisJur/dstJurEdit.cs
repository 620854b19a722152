/*
 * In-memory data set for the organisation card: one ORGS_LIST table with 25 typed columns named
 * after the orgs_list columns. The card fills it with a single row through its table adapter and
 * writes it back the same way.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.Books.PhisJur
{
    /// <summary>
    /// Набор данных карточки юридического лица
    /// </summary>
    public class dstJurEdit : DataSet
    {
        public dstJurEdit()
        {
            DataSetName = "dstJurEdit";
            ORGS_LIST = new ORGS_LISTDataTable();
            Tables.Add(ORGS_LIST);
        }

        public ORGS_LISTDataTable ORGS_LIST { get; }

        public class ORGS_LISTDataTable : DataTable
        {
            public ORGS_LISTDataTable() : base("ORGS_LIST")
            {
                Columns.Add("ORG_ID", typeof(int));
                // OKPO is an int column, so a non-numeric string assigned to it throws. The card
                // therefore checks the OKPO text with int.TryParse before saving.
                Columns.Add("OKPO", typeof(int));
                Columns.Add("ORG_NAME", typeof(string));
                Columns.Add("ORG_FULL_NAME", typeof(string));
                Columns.Add("OKATO_F", typeof(string));
                Columns.Add("OKVED", typeof(string));
                Columns.Add("OKFS", typeof(int));
                Columns.Add("INN", typeof(string));
                Columns.Add("KPP", typeof(string));
                // FACT_ADDR, JUR_ADDR and MUNIC_ADDR hold integer values rather than address text.
                // The card has no boxes for them, so they keep whatever the fill loaded.
                Columns.Add("FACT_ADDR", typeof(int));
                Columns.Add("JUR_ADDR", typeof(int));
                Columns.Add("PHONE", typeof(string));
                Columns.Add("CREATE_DATE", typeof(DateTime));
                Columns.Add("CLOSE_DATE", typeof(DateTime));
                Columns.Add("HEAD_POSITION", typeof(string));
                Columns.Add("HEAD_FIO", typeof(string));
                Columns.Add("SOATO", typeof(string));
                Columns.Add("SOOGU", typeof(string));
                Columns.Add("OKOPF", typeof(string));
                Columns.Add("OGRN", typeof(string));
                Columns.Add("EMAIL", typeof(string));
                Columns.Add("WWW", typeof(string));
                Columns.Add("ADDRESS_OVER", typeof(string));
                Columns.Add("OKTMO", typeof(string));
                Columns.Add("MUNIC_ADDR", typeof(int));
            }
        }
    }
}
