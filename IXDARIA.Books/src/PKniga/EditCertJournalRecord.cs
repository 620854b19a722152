using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Books.PKniga
{
    /// <summary>
    /// Edits a journal entry made for a printed certificate. Parameters[0] is the entry
    /// (CertJournalData), Parameters[1] the FbDatabase; Parameters["Result"] is the edited entry
    /// on OK, else null.
    /// </summary>
    [Module("IXDARIA.Books.EditCertJournalRecord")]
    public class EditCertJournalRecord : Module
    {
        public EditCertJournalRecord()
        {
            _Name = "IXDARIA.Books.EditCertJournalRecord";
        }

        public override void InitModule(params object[] Parameters)
        {
            this.Parameters["Result"] = null;
        }

        public override void Run(params object[] Parameters)
        {
            InitModule();
            using (fmEditJournal frm = new fmEditJournal(Parameters[0], (FbDatabase)Parameters[1]))
                if (frm.ShowDialog() == DialogResult.OK)
                    this.Parameters["Result"] = frm.Rec;
        }
    }
}
