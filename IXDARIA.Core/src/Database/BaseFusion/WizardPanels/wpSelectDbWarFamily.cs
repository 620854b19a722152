/*
 * Adds a checked list of military registration categories to the database selection page. On Next
 * it requires at least one checked category, runs the base page's checks, and then stores the
 * checked IDs in FusionData.WarCategoriesToImportList for later steps.
 */
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Collections;

namespace IXDARIA.Core.Database.BaseFusion.WizardPanels
{
    /// <summary>
    /// Выбор базы и категорий воинского учета (FusionData.WarCategoriesToImportList) для обновления сведений о семьях
    /// </summary>
    public class wpSelectDbWarFamily : wpSelectDb
    {
        private readonly CheckedListBox lbCategories = new CheckedListBox { Location = new Point(27, 215), Size = new Size(519, 250), CheckOnClick = true };

        public wpSelectDbWarFamily()
        {
            _PageName = "Core.BaseFusion.SelectDbWarFamily";
            NextPageName = "Core.BaseFusion.ImportWarFamily";
            // Complete is reset to -1 when the page is created, so the wizard starts in the
            // not-completed state.
            FusionData.Complete = -1;
            Controls.Add(new Label { Text = "Категории воинского учета:", Location = new Point(24, 195), AutoSize = true });
            Controls.Add(lbCategories);
        }

        public override void BeforeShow()
        {
            // The list is filled only on the first show, so checks survive moving back and forth
            // between pages.
            if (lbCategories.Items.Count > 0)
                return;
            // Uses a separate connection built from the general base's connection string, closed
            // right after reading; IDs 21 through 27 are left out.
            FbDatabase db = new FbDatabase(FusionData.GeneralBase.ConnectionString);
            db.Open();
            foreach (var row in db.Query("select id, title from book_person_militaries where id not between 21 and 27 order by id", null))
                lbCategories.Items.Add(new CustomCollectionItem((string)row.TITLE, row.ID.ToString()));
            db.Close();
            // A "no category" entry with ID "100" is always added last.
            lbCategories.Items.Add(new CustomCollectionItem("Без категории", "100"));
        }

        public override bool BeforeNext()
        {
            if (lbCategories.CheckedItems.Count == 0)
            {
                MessageBox.Show("Отметьте хотя бы одну категорию воинского учета", "Внимание",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The base page's validation runs after the category check, and the shared list is
            // replaced only when both checks pass.
            if (!base.BeforeNext())
                return false;
            FusionData.WarCategoriesToImportList.Clear();
            foreach (CustomCollectionItem item in lbCategories.CheckedItems)
                FusionData.WarCategoriesToImportList.Add(item.Object.ToString());
            return true;
        }
    }
}
