/*
 * Lists farms owning a land plot that another plot row duplicates by cadastre number, category and
 * an address that COMPARE_ADDRESSES reports as matching, with no conflict in either function code.
 * The constructor lays out the form, sets the header from ComponentText and stores the query in
 * SQLQuery. The click handler rebuilds that query and passes it to UpdateComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    [Component("IXDARIA.PKniga.Service.DataErrorViewer.cmpDoubleLand", "Задвоенность з/у", "")]
    public class cmpDoubleLand : cmdLandBase, IFormComponent
    {
        private IContainer components;

        public cmpDoubleLand()
        {
            InitializeComponent();

            // InitializeComponent writes its own header caption, so this assignment must come
            // after it or the designer text would stay.
            vistaHeaderPanel1.Text = ComponentText;

            MakeSqlQuery();
        }

      
        public void MakeSqlQuery()
        {
            // Another row (li2.id <> li.id) must equal the plot in cadastre number and category,
            // and a null function or MSH function on either side counts as compatible. Example:
            // plots A and B share cadastre number, category and address, A has functions_id 5 and
            // B null, so both qualify. A null cadastre number or category never matches, and farms
            // without plots drop out because li is null. DISTINCT collapses repeated rows.
            SQLQuery = @"SELECT DISTINCT
                            pf.id as FarmID,
                            pf.account_number as Account,
                            li.cadastre_num as LandCadastreNum,
                            blc.title as LandCategory,
                            blf.title as LandFunction,
                            blfm.title as LandFunctionMSH,
                            (SELECT text FROM get_address_text(li.address_id)) AS landaddress
                        FROM pkniga_farms pf
                        LEFT JOIN lands_item li ON li.general_id = pf.id
                        LEFT JOIN BOOK_LANDS_CATEGORIES blc on (blc.id = li.category_id)
                        left join BOOK_LANDS_FUNCTIONS blf on (blf.id_code = li.functions_id)
                        left join BOOK_LANDS_FUNCTIONS_MSH blfm on (blfm.id = li.functions_msh_id)
                        WHERE EXISTS (
                            SELECT 1
                            FROM lands_item li2
                            WHERE li2.id <> li.id
                              AND li2.cadastre_num = li.cadastre_num
                              AND li2.category_id = li.category_id
                              AND (select res from COMPARE_ADDRESSES(li.address_id, li2.address_id)) = 1
                              AND (
                                    li.functions_id IS NULL
                                 OR li2.functions_id IS NULL
                                 OR li.functions_id = li2.functions_id
                              )
                              AND (
                                    li.functions_msh_id IS NULL
                                 OR li2.functions_msh_id IS NULL
                                 OR li.functions_msh_id = li2.functions_msh_id
                              )
                        );";
        }

        public string ComponentName => "IXDARIA.PKniga.Service.DataErrorViewer.cmpDoubleLand";

        public string ComponentText => 
"Задвоенность з/у";

        /// <summary>
        /// Rebuilds the query before refreshing, so the reload always uses the text MakeSqlQuery
        /// produces.
        /// </summary>
        private void ixdariaButton1_Click(object sender, EventArgs e)
        {
            MakeSqlQuery();
            UpdateComponent(new object[] { SQLQuery });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            vistaHeaderPanel1.Text = "Хозяйства с задвоенными ЛС";
            delete_button.Visible = false;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(675, 515);
            Name = "cmpDoubleLand";
            Text = "cmpDoubleLS";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
