/*
 * Shows a read-only list of farm records found by a SQL query, each with its account, book, page,
 * book type and building address. The constructor lays out the inherited controls, then sets the
 * header text and stores the query in the inherited SQLQuery property.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    [Component("IXDARIA.PKniga.Service.DataErrorViewer.House", "Дома не прикреплены к з/у", "")]
    public class cmpHouse : cmdFarmBase, IFormComponent
    {
        private IContainer components;

        public cmpHouse()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this value replaces the header text set there.
            vistaHeaderPanel1.Text = ComponentText;
            // The non-null farm_id filter turns both left joins into inner matches. Distinct
            // covers every column including Addr, so a farm whose buildings have two addresses
            // gives two rows.
            SQLQuery = @"select distinct
                            f.id as FarmID,
                            --(select id from LIST_FARM_FIRST_PERSONS_BY_ID(f.id)) as id,
                            f.account_number as Account,
                            f.book_id AS Book,
                            f.book_page as Page,
                            f.book_type as BookType,
                            (select text from get_address_text(b.address_id)) as Addr
                            from mp_general g
                            left join mp_buildings b on b.gid = g.id
                            left join pkniga_farms f on f.id = b.farm_id
                            where g.parent_id is null and b.farm_id is not null and b.buildings_id != 8 and g.eliminated = 0 order by addr";
        }

        public string ComponentName => "IXDARIA.PKniga.Service.DataErrorViewer.House";

        public string ComponentText => "Дома не прикреплены к з/у";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.vistaHeaderPanel1.Text = "Дома не прикреплены к з/у";
            this.delete_button.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 515);
            this.Name = "cmpHouse";
            this.Text = "cmpHouse";
            this.ResumeLayout(false);
        }
    }
}
