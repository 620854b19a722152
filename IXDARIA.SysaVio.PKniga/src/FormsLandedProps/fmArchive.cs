/*
 * Shows one farm's archived land plots and buildings in a list and lets the user add or remove
 * those archive links. Run stores the farm id and LoadData fills the list box from two queries,
 * one on pkniga_lands_archive and one on pkniga_buildings_archive, marking each item as land or
 * building. The add button opens a menu whose two items open a land or house picker filtered by
 * the container's "addressid" parameter, then insert an archive row. The delete button removes the
 * selected row from the matching table. Every change reloads the whole list using the stored
 * FarmID, so Run must have set it before any handler fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IXDARIA.Core.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.SysaVio.PKniga.FormsLands;
using IXDARIA.SysaVio.PKniga.FormsHousing;

namespace IXDARIA.SysaVio.PKniga.FormsLandedProps
{
    public class fmArchive : DataEditorDialog
    {
        /// <summary>
        /// Supplies the "addressid" parameter that both pickers filter by, so it must be assigned
        /// before either menu item is clicked.
        /// </summary>
        public IXDARIA.Core.Forms.ComponentContainer container;
        /// <summary>
        /// Farm whose archive is shown; every delete, insert and reload uses it.
        /// </summary>
        private object FarmID = null;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListBox lb;
        private IXDARIA.Core.Controls.ixdariaButton btAdd;
        private IXDARIA.Core.Controls.ixdariaButton btDel;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem ссылкаНаЗемельныйУчастокToolStripMenuItem;
        private ToolStripMenuItem ссылкаНаДомToolStripMenuItem;

        public fmArchive()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the list, keeps the id for later handlers, then blocks in ShowDialog until the
        /// dialog closes.
        /// </summary>
        public void Run(object farm_id)
        {
            this.LoadData(farm_id);
            this.FarmID = farm_id;
            base.ShowDialog();
        }

        private void LoadData(object farm_id)
        {
            IXDARIA.Core.Forms.WaitForm.Show("Загрузка данных...");
            this.lb.Items.Clear();

            // Each address part is a concatenation wrapped in coalesce, so a missing value drops
            // the fragment with its label and comma: a null account_number makes '№ЛС: '||null||',
            // ' null, and coalesce turns it into ''. Column 0 is the farm the plot now belongs to,
            // column 1 the land id.
            string sql = "select\r\n la.new_farm_id,\r\n la.land_id,\r\n 'Земельный участок: '||coalesce(li.cadastre_num,'')||coalesce((select text from get_address_text_by_town(li.address_id))||', ','')||coalesce('№ЛС: '||pkniga_farms.account_number||', ','')||coalesce('Кн.: '||pkniga_farms.book_id||', ','')||coalesce('Стр.: '||pkniga_farms.book_page||', ','')\r\nfrom\r\n pkniga_lands_archive la\r\n left join lands_item li on (la.land_id = li.id)\r\n left join pkniga_farms pkniga_farms on (pkniga_farms.id = la.new_farm_id)\r\nwhere\r\n la.farm_id = " + farm_id.ToString();
            FbDataReader rdr = base.Database.ExecuteSQL(sql);
            while (rdr.Read())
            {
                // Column 1 is passed as the item id, column 0 is kept in gid, and true marks a
                // land row.
                this.lb.Items.Add(new DoubleCustom(rdr.GetString(2), rdr.GetValue(1), rdr.GetValue(0), true));
            }
            rdr.Close();

            // The label is the building type title from mp_book_buildings, or 'Строение: ' when no
            // type row joins.
            sql = "select\r\n ba.new_farm_id,\r\n ba.gid,\r\n coalesce(bb.title||': ','Строение: ')||coalesce((select text from get_address_text_by_town(b.address_id))||', ','')||coalesce('№ЛС: '||pkniga_farms.account_number||', ','')||coalesce('Кн.: '||pkniga_farms.book_id||', ','')||coalesce('Стр.: '||pkniga_farms.book_page||', ','')\r\nfrom\r\n pkniga_buildings_archive ba\r\n left join mp_buildings b on (b.gid = ba.gid)\r\n left join mp_book_buildings bb on (bb.id = b.buildings_id)\r\n left join pkniga_farms pkniga_farms on (pkniga_farms.id = ba.new_farm_id)\r\nwhere\r\n ba.farm_id = " + farm_id.ToString();
            rdr = base.Database.ExecuteSQL(sql);
            while (rdr.Read())
            {
                // false marks a building row, so delete uses the buildings archive and matches on
                // gid.
                this.lb.Items.Add(new DoubleCustom(rdr.GetString(2), rdr.GetValue(1), rdr.GetValue(0), false));
            }
            rdr.Close();

            IXDARIA.Core.Forms.WaitForm.Close();
        }

        private void lb_DoubleClick(object sender, EventArgs e)
        {
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            if (this.lb.Items.Count == 0 || this.lb.SelectedIndex == -1)
                return;

            // Rows whose Object value is null or DBNull are left alone, because the delete matches
            // on that value.
            if ((this.lb.Items[this.lb.SelectedIndex] as DoubleCustom).Object == null || (this.lb.Items[this.lb.SelectedIndex] as DoubleCustom).Object == DBNull.Value)
                return;

            if (MessageBox.Show("Удалить ссылку?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                return;

            // is_land selects the archive table; both deletes match on FarmID plus the item's
            // Object value.
            if ((this.lb.Items[this.lb.SelectedIndex] as DoubleCustom).is_land)
            {
                base.Database.ExecuteSQLNonQuery("delete from PKNIGA_LANDS_ARCHIVE where farm_id = " + this.FarmID.ToString() + " and land_id = " + (this.lb.Items[this.lb.SelectedIndex] as DoubleCustom).Object.ToString());
            }
            else
            {
                base.Database.ExecuteSQLNonQuery("delete from PKNIGA_BUILDINGS_ARCHIVE where farm_id = " + this.FarmID.ToString() + " and gid = " + (this.lb.Items[this.lb.SelectedIndex] as DoubleCustom).Object.ToString());
            }

            LoadData(this.FarmID);
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            // Converts the cursor to button coordinates so the menu opens where the button was
            // clicked.
            this.contextMenuStrip1.Show(this.btAdd, this.btAdd.PointToClient(MousePosition));
        }

        private void ссылкаНаЗемельныйУчастокToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IXDARIA.SysaVio.PKniga.FormsLands.fmSelectLand fm = new IXDARIA.SysaVio.PKniga.FormsLands.fmSelectLand("", this.container.Parameters["addressid"].ToString(), base.Database);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                // Rejects a plot that is already archived for this farm, counted by farm_id and
                // land_id.
                if ((int)base.Database.ExecuteSQLScalar("select count(*) from pkniga_lands_archive la where la.farm_id = " + this.FarmID.ToString() + " and la.land_id = " + fm.SelectedItem) > 0)
                {
                    MessageBox.Show("Выранный земельный участок уже занесен в архив.");
                    return;
                }
                // new_farm_id is read from the plot's general_id in lands_item, and arch_date is
                // the server's current_date.
                base.Database.ExecuteSQLNonQuery("insert into PKNIGA_LANDS_ARCHIVE (farm_id, land_id, arch_date,new_farm_id) values (" + this.FarmID.ToString() + "," + fm.SelectedItem + ",current_date,(select general_id from lands_item where id = " + fm.SelectedItem + "))");
                LoadData(this.FarmID);
            }
            // The picker is disposed whether or not the user confirmed.
            fm.Dispose();
        }

        private void ссылкаНаДомToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IXDARIA.SysaVio.PKniga.FormsHousing.fmSelectHouse fm = new IXDARIA.SysaVio.PKniga.FormsHousing.fmSelectHouse("", this.container.Parameters["addressid"].ToString(), base.Database);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                // For a building, new_farm_id is read from mp_buildings.farm_id for the chosen
                // gid.
                base.Database.ExecuteSQLNonQuery("insert into PKNIGA_BUILDINGS_ARCHIVE (farm_id, gid, arch_date,new_farm_id) values (" + this.FarmID.ToString() + "," + fm.SelectedItem + ",current_date,(select farm_id from mp_buildings where gid = " + fm.SelectedItem + "))");
                LoadData(this.FarmID);
            }
            fm.Dispose();
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmArchive));
            this.lb = new System.Windows.Forms.ListBox();
            this.btAdd = new IXDARIA.Core.Controls.ixdariaButton();
            this.btDel = new IXDARIA.Core.Controls.ixdariaButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ссылкаНаЗемельныйУчастокToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ссылкаНаДомToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            ((System.Windows.Forms.Control)(this.separatorLine1)).Location = new System.Drawing.Point(6, 478);
            ((System.Windows.Forms.Control)(this.separatorLine1)).Size = new System.Drawing.Size(789, 2);
            // 
            // btOk
            // 
            ((System.Windows.Forms.Control)(this.btOk)).Location = new System.Drawing.Point(322, 486);
            // 
            // btCancel
            // 
            ((System.Windows.Forms.Control)(this.btCancel)).Location = new System.Drawing.Point(403, 486);
            // 
            // lb
            // 
            this.lb.FormattingEnabled = true;
            this.lb.Location = new System.Drawing.Point(6, 6);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(789, 433);
            this.lb.TabIndex = 3;
            this.lb.DoubleClick += new System.EventHandler(this.lb_DoubleClick);
            // 
            // btAdd
            // 
            ((System.Windows.Forms.ButtonBase)(this.btAdd)).Image = ((System.Drawing.Image)(resources.GetObject("btAdd.Image")));
            ((System.Windows.Forms.Control)(this.btAdd)).Location = new System.Drawing.Point(741, 445);
            ((System.Windows.Forms.Control)(this.btAdd)).Name = "btAdd";
            ((System.Windows.Forms.Control)(this.btAdd)).Size = new System.Drawing.Size(24, 24);
            ((System.Windows.Forms.Control)(this.btAdd)).TabIndex = 4;
            this.btAdd.UseVisualStyleBackColor = true;
            ((System.Windows.Forms.Control)(this.btAdd)).Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btDel
            // 
            ((System.Windows.Forms.ButtonBase)(this.btDel)).Image = ((System.Drawing.Image)(resources.GetObject("btDel.Image")));
            ((System.Windows.Forms.Control)(this.btDel)).Location = new System.Drawing.Point(771, 445);
            ((System.Windows.Forms.Control)(this.btDel)).Name = "btDel";
            ((System.Windows.Forms.Control)(this.btDel)).Size = new System.Drawing.Size(24, 24);
            ((System.Windows.Forms.Control)(this.btDel)).TabIndex = 5;
            this.btDel.UseVisualStyleBackColor = true;
            ((System.Windows.Forms.Control)(this.btDel)).Click += new System.EventHandler(this.btDel_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ссылкаНаЗемельныйУчастокToolStripMenuItem,
            this.ссылкаНаДомToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(230, 70);
            // 
            // ссылкаНаЗемельныйУчастокToolStripMenuItem
            // 
            this.ссылкаНаЗемельныйУчастокToolStripMenuItem.Name = "ссылкаНаЗемельныйУчастокToolStripMenuItem";
            this.ссылкаНаЗемельныйУчастокToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.ссылкаНаЗемельныйУчастокToolStripMenuItem.Text = "Ссылка на земельный участок";
            this.ссылкаНаЗемельныйУчастокToolStripMenuItem.Click += new System.EventHandler(this.ссылкаНаЗемельныйУчастокToolStripMenuItem_Click);
            // 
            // ссылкаНаДомToolStripMenuItem
            // 
            this.ссылкаНаДомToolStripMenuItem.Name = "ссылкаНаДомToolStripMenuItem";
            this.ссылкаНаДомToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.ссылкаНаДомToolStripMenuItem.Text = "Ссылка на дом или квартиру";
            this.ссылкаНаДомToolStripMenuItem.Click += new System.EventHandler(this.ссылкаНаДомToolStripMenuItem_Click);
            // 
            // fmArchive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(801, 515);
            base.Controls.Add(this.btDel);
            base.Controls.Add(this.lb);
            base.Controls.Add(this.btAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmArchive";
            this.Text = "Архив недвижимости";
            base.Controls.SetChildIndex(this.btAdd, 0);
            base.Controls.SetChildIndex(this.lb, 0);
            base.Controls.SetChildIndex(this.separatorLine1, 0);
            base.Controls.SetChildIndex(this.btOk, 0);
            base.Controls.SetChildIndex(this.btCancel, 0);
            base.Controls.SetChildIndex(this.btDel, 0);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }

    /// <summary>
    /// List item holding a title and id, passed to the base class, plus a gid value and a flag for
    /// land versus building.
    /// </summary>
    class DoubleCustom : IXDARIA.Core.Collections.CustomCollectionItem
    {
        /// <summary>
        /// Holds column 0 of the archive queries, the new_farm_id, not the row's own id.
        /// </summary>
        public object gid;
        public bool is_land;

        public DoubleCustom(string _title, object _id, object _gid, bool _is_land) : base(_title, _id)
        {
            this.gid = _gid;
            this.is_land = _is_land;
        }
    }
}
