using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Books.PKniga
{
    /// <summary>
    /// Read-only view of the education classifier, split into the old and new lists as in the
    /// person's education card.
    /// </summary>
    public class fmEducation : fmBookGrid
    {
        private readonly RadioButton rbOKSO2016 = new RadioButton();

        public fmEducation(FbConnection conn, FbTransaction tr)
            : base(conn, tr, "Справочник \"Классификатор специальностей по образованию\"", "select id, code, title from book_speciality order by code", null, null, true)
        {
            AddColumn("CODE", "Код", 80);
            AddColumn("TITLE", "Специальность", 0);

            RadioButton rbOKSO2003 = new RadioButton();
            rbOKSO2003.Text = SettingsEducationClassifier.cbTextOKSO2003;
            rbOKSO2003.AutoSize = true;
            rbOKSO2016.Text = SettingsEducationClassifier.cbTextOKSO2016;
            rbOKSO2016.AutoSize = true;
            pnButtons.Controls.Add(rbOKSO2016);
            pnButtons.Controls.Add(rbOKSO2003);
            rbOKSO2016.CheckedChanged += ClassifierChanged;
            rbOKSO2003.Checked = !SettingsEducationClassifier.newDefaultClassifier;
            rbOKSO2016.Checked = SettingsEducationClassifier.newDefaultClassifier;
            ClassifierChanged(this, EventArgs.Empty);
        }

        private void ClassifierChanged(object sender, EventArgs e)
        {
            bs.Filter = rbOKSO2016.Checked ? SettingsEducationClassifier.GetBindingSourceFilterOKSO2016() : SettingsEducationClassifier.GetBindingSourceFilterOKSO2003();
        }
    }
}
