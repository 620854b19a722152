/*
 * Lists houses and flats (buildings_id 1 or 8) whose address hash code also belongs to a record
 * with a different gid, showing id, a house/flat label, address text, farm account and farm id,
 * ordered by address. The SQL is three nested SELECTs: a base row set, a self-join on hash_code,
 * and an outer select that adds the address text and the farm account. A checkbox decides whether
 * the base set keeps only records with g.eliminated = 0. Its handler rebuilds SQLQuery and calls
 * UpdateComponent.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;

using IXDARIA.Core.Forms;
using FirebirdSql.Data.FirebirdClient;


namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    [Component("IXDARIA.PKniga.Service.DataErrorViewer.DoubleHouseFlat", "Дома и квартиры с одинаковыми адресами", "")]
    public class cmpDoubleHouseFlat : cmdBuildingsBase, IFormComponent
    {
        /// <summary>
        /// Mirrors checkBox1.Checked. The handler flips it instead of reading Checked, so the two
        /// stay in step only while each change raises exactly one CheckedChanged.
        /// </summary>
        private bool eliminated;

        private System.ComponentModel.IContainer components;

        private CheckBox checkBox1;

        public cmpDoubleHouseFlat()
        {
            InitializeComponent();
            this.vistaHeaderPanel1.Text = ComponentText;

            // The base row set. Because g.eliminated = 0 sits in WHERE, rows with no mp_general
            // match are dropped as well. Rows with no address carry a null hash_code and never
            // match in the self-join.
            string inner_query = @"      select m.gid, m.buildings_id, m.address_id, adr.hash_code, m.farm_id
                            from mp_buildings m
                            left join mp_general g on (g.id = m.gid)
                                left join address adr on (adr.address_id = m.address_id)
                        where m.buildings_id in (1,8) and g.eliminated = 0";
            // The self-join keeps a record only if another gid shares its hash code. For example,
            // gids 5 and 7 with equal hash codes both appear, while a gid with a unique hash does
            // not. DISTINCT collapses a gid that matches several others into one row.
            string inner_query2 = string.Format(@"     select distinct m.gid, m.buildings_id, m.address_id, m.farm_id
                            from ({0}) m
                                inner join ({1}) m1 on (m.hash_code = m1.hash_code)
                        where m.gid <> m1.gid", inner_query, inner_query);


            // The left join keeps duplicates that have no farm, with a null account. reg_addr
            // comes from get_address_text once per row.
            this.SQLQuery = string.Format(@" select distinct
                        m.gid as id,
                        iif(m.buildings_id = 1,'дом','квартира') as fullname,
                        (select text from get_address_text(m.address_id)) as reg_addr,
                        pf.account_number as account,
                        m.farm_id as farm_id
                    from ({0}) m
                            left join pkniga_farms pf on (pf.id = m.farm_id)
                    order by reg_addr", inner_query2);

            // Matches the designer's Checked = true. The handler is attached only after that
            // assignment, so no flip happens during initialisation.
            eliminated = true;
        }

        #region IFormComponent

        /// <summary>
        /// Same identifier as the Component attribute on the class.
        /// </summary>
        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Service.DataErrorViewer.DoubleHouseFlat"; }
        }

        #endregion

        public string ComponentText
        {
            get { return @"Дома и квартиры с одинаковыми адресами"; }
        }

        /// <summary>
        /// Flips the filter flag, then rebuilds the whole query for the new state.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.eliminated = !this.eliminated;

            if (this.eliminated)
            {
                // Same text as the constructor's query, so checking the box again restores the
                // initial list.
                string inner_query = @"     select m.gid, m.buildings_id, m.address_id, adr.hash_code, m.farm_id
                            from mp_buildings m
                            left join mp_general g on (g.id = m.gid)
                                left join address adr on (adr.address_id = m.address_id)
                        where m.buildings_id in (1,8) and g.eliminated = 0";
                string inner_query2 = string.Format(@"     select distinct m.gid, m.buildings_id, m.address_id, m.farm_id
                            from ({0}) m
                                inner join ({1}) m1 on (m.hash_code = m1.hash_code)
                        where m.gid <> m1.gid", inner_query, inner_query);


                this.SQLQuery = string.Format(@" select distinct
                        m.gid as id,
                        iif(m.buildings_id = 1,'дом','квартира') as fullname,
                        (select text from get_address_text(m.address_id)) as reg_addr,
                        pf.account_number as account,
                        m.farm_id as farm_id
                    from ({0}) m
                            left join pkniga_farms pf on (pf.id = m.farm_id)
                    order by reg_addr", inner_query2);
            }
            else
            {
                // Without the mp_general join and the eliminated filter, liquidated houses and
                // flats can appear as duplicates too.
                string inner_query = @"      select m.gid, m.buildings_id, m.address_id, adr.hash_code, m.farm_id
                            from mp_buildings m
                                left join address adr on (adr.address_id = m.address_id)
                        where m.buildings_id in (1,8)";
                string inner_query2 = string.Format(@"     select distinct m.gid, m.buildings_id, m.address_id, m.farm_id
                            from ({0}) m
                                inner join ({1}) m1 on (m.hash_code = m1.hash_code)
                        where m.gid <> m1.gid", inner_query, inner_query);


                this.SQLQuery = string.Format(@" select distinct
                        m.gid as id,
                        iif(m.buildings_id = 1,'дом','квартира') as fullname,
                        (select text from get_address_text(m.address_id)) as reg_addr,
                        pf.account_number as account,
                        m.farm_id as farm_id
                    from ({0}) m
                            left join pkniga_farms pf on (pf.id = m.farm_id)
                    order by reg_addr", inner_query2);
            }
            // Runs after SQLQuery has been reassigned in either branch.
            UpdateComponent();
        }

        /// <summary>
        /// Disposes the designer container first, then lets the base class release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsPersons)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(181, 490);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(267, 17);
            this.checkBox1.TabIndex = 16;
            this.checkBox1.Text = "Исключить ликвидированные дома и квартиры";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // cmpDoubleHouseFlat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 515);
            this.Controls.Add(this.checkBox1);
            this.Name = "cmpDoubleHouseFlat";
            this.Text = "cmpDoubleHouseFlat";

            this.Controls.SetChildIndex(this.vistaHeaderPanel1, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);

            ((System.ComponentModel.ISupportInitialize)(this.bsPersons)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
