/*
 * Defines the schema for a person's extra military-card details in code. The WAR_CARD table holds
 * the card fields, and BOOK_WAR_JUDGEMENTS holds the ID and TITLE lookup. The constructor creates
 * both tables and adds them to Tables. The get-only properties return those same instances.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsWar
{
    /// <summary>
    /// Набор дополнительных сведений воинской карточки
    /// </summary>
    public class dstAdditional : DataSet
    {
        public dstAdditional()
        {
            DataSetName = "dstAdditional";
            WAR_CARD = new WAR_CARDDataTable();
            BOOK_WAR_JUDGEMENTS = new BOOK_WAR_JUDGEMENTSDataTable();
            Tables.Add(WAR_CARD);
            Tables.Add(BOOK_WAR_JUDGEMENTS);
        }

        public WAR_CARDDataTable WAR_CARD { get; }

        public BOOK_WAR_JUDGEMENTSDataTable BOOK_WAR_JUDGEMENTS { get; }

        /// <summary>
        /// No key or relation is declared, so nothing enforces that JUDGEMENT_ID matches a
        /// BOOK_WAR_JUDGEMENTS ID. Every column allows DBNull.
        /// </summary>
        public class WAR_CARDDataTable : DataTable
        {
            public WAR_CARDDataTable() : base("WAR_CARD")
            {
                // WarManager.AddWarCardItem fills only ID and PERSON_ID in a new row. The other
                // columns stay DBNull until they are edited.
                Columns.Add("ID", typeof(int));
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("JUDGEMENT_DATE1", typeof(DateTime));
                Columns.Add("JUDGEMENT_DATE2", typeof(DateTime));
                Columns.Add("JUDGEMENT_NOTE", typeof(string));
                Columns.Add("JUDGEMENT_ID", typeof(int));
                Columns.Add("ADDITIONAL", typeof(string));
                Columns.Add("DOCTILOSCOPY", typeof(string));
                Columns.Add("SPORT", typeof(string));
                Columns.Add("FOREIGN_LANGUAGES", typeof(string));
            }
        }

        /// <summary>
        /// This plain ID and TITLE table is filled by tbaBOOK_WAR_JUDGEMENTS.
        /// </summary>
        public class BOOK_WAR_JUDGEMENTSDataTable : DataTable
        {
            public BOOK_WAR_JUDGEMENTSDataTable() : base("BOOK_WAR_JUDGEMENTS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
