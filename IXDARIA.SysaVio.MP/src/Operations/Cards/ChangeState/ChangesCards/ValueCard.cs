/*
 * Edits one free-text value per operation, kept in MP_OPERATION_STATES and found by OID. Load
 * fills a multi-line text box from that row. Save writes the text back in a single statement keyed
 * on OID.
 */
using System.Windows.Forms;

namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.ChangesCards
{
    /// <summary>
    /// Значение, записываемое в операцию (MP_OPERATION_STATES.VALUE); данные объекта не меняются
    /// </summary>
    public class ValueCard : AbstractChangeCard
    {
        private readonly TextBox tbValue = new TextBox { Multiline = true, Height = 80 };

        public ValueCard()
        {
            Archiving = false;
            AddField("Значение:", tbValue);
        }

        public override void Load()
        {
            // A missing row gives null, which is mapped to empty text. A NULL column also shows as
            // empty, because DBNull prints as an empty string.
            tbValue.Text = (Database.ExecuteSQLScalar("SELECT \"VALUE\" FROM MP_OPERATION_STATES WHERE OID = {0}", OID) ?? string.Empty).ToString();
        }

        public override void Save()
        {
            // Firebird's UPDATE OR INSERT ... MATCHING (OID) updates the row for this OID if one
            // exists and inserts it otherwise, so repeated saves never add a second row.
            Database.Execute("UPDATE OR INSERT INTO MP_OPERATION_STATES (OID, \"VALUE\") VALUES (@oid, @value) MATCHING (OID)", new { oid = OID, value = tbValue.Text });
        }
    }
}
