/*
 * A hosted building card page that shows one building's improvement category, its install date and
 * six read-only equipment fields. The host sets ComponentContainer, then calls InitComponent with
 * the building id, which fills the dataset and wires every adapter and text box to the host's
 * connection and transaction. Choosing a category in the combo box rewrites the building's
 * equipment rows straight in the database. The delete button removes the category and equipment
 * and reloads everything. SaveComponent writes only the category table; equipment changes are
 * already sent through the shared transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings
{
    [ComponentAttribute("Buildings.Card.Equipment", "Обязательные параметры зданий и помещений", "")]
    public partial class fmEquipment : Form, IFormComponent
    {
        #region IFormComponent Members
        private FbDatabase _Database;
        private Boolean _Inited = false;
        private ComponentContainer _ComponentContainer;
        /// <summary>
        /// Building id from Params[0]; it is cast to int for the adapter fills and formatted into
        /// the handlers' SQL text.
        /// </summary>
        private Object mid;

        public fmEquipment()
        {
            InitializeComponent();
        }

        public String CheckAttentions(params object[] Params)
        {
            return String.Empty;
        }

        public string ComponentName
        {
            get
            {
                return "Buildings.Card.Equipment";
            }
        }

        public string ComponentText
        {
            get
            {
                return "Обязательные параметры зданий и помещений";
            }
        }

        public string ControllerPath
        {
            get
            {
                return String.Empty;
            }
        }

        public FbDatabase Database
        {
            get
            {
                return _Database;
            }
            set
            {
                _Database = value;
            }
        }

        public ComponentContainer ComponentContainer
        {
            get
            {
                return _ComponentContainer;
            }
            set
            {
                _ComponentContainer = value;
            }
        }

        /// <summary>
        /// Runs its body once; a repeated call returns true without reloading. ComponentContainer
        /// must already be set, and Params[0] must hold a boxed int.
        /// </summary>
        public Boolean InitComponent(params object[] Params)
        {
            if(!this._Inited)
            {
                mid = Params[0];
                Database = ComponentContainer.Database;

                // MP_BUILDINGS is filled first because each equipment text box binds
                // FilterForeignKey to its GID column.
                taBuildings.Connection = Database.Connection;
                taBuildings.Transaction = Database.Transaction;
                taBuildings.Fill(this.dataSet.MP_BUILDINGS, (int)this.mid);

                // The book list feeding the combo box is filled before the building's category, so
                // the selection handler fires while that category table is still empty.
                taBookCat.Connection = Database.Connection;
                taBookCat.Transaction = Database.Transaction;
                taBookCat.Fill(this.dataSet.BOOK_HOUSING_CATEGORY);

                taCat.Connection = Database.Connection;
                taCat.Transaction = Database.Transaction;
                taCat.Fill(this.dataSet.MP_BUILD_CATEGORY, (int)this.mid);
                // A building with no category row gets a fresh, unsaved one, so the combo box and
                // date picker always have a current row to bind to.
                if (this.dataSet.MP_BUILD_CATEGORY.Count == 0)
                    this.CreateCategory();

                this.tbvsGas.Connection = Database.Connection;
                this.tbvsGas.Transaction = Database.Transaction;
                this.tbvsPower.Connection = Database.Connection;
                this.tbvsPower.Transaction = Database.Transaction;
                this.tbvsWaterOtv.Connection = Database.Connection;
                this.tbvsWaterOtv.Transaction = Database.Transaction;
                this.tbvsFood.Connection = Database.Connection;
                this.tbvsFood.Transaction = Database.Transaction;
                this.tbvsOtop.Connection = Database.Connection;
                this.tbvsOtop.Transaction = Database.Transaction;
                this.tbvsWater.Connection = Database.Connection;
                this.tbvsWater.Transaction = Database.Transaction;
                // The text boxes reload only after they have a connection, so this call has to
                // come after the assignments above.
                this.UpdateEquipInfo();

                this._Inited = true;
            }
            return true;
        }

        /// <summary>
        /// The new row is in the Added state. Its ID comes from the database generator at once, so
        /// the insert happens only when SaveComponent calls taCat.Update.
        /// </summary>
        private void CreateCategory()
        {
            DataSet.MP_BUILD_CATEGORYRow row = this.dataSet.MP_BUILD_CATEGORY.NewMP_BUILD_CATEGORYRow();
            row.ID = Database.GenID("GEN_MP_BUILD_CATEGORY_ID");
            row.GID = (int)this.mid;
            row.ARCHIVED = 0;
            this.dataSet.MP_BUILD_CATEGORY.AddMP_BUILD_CATEGORYRow(row);
        }

        public Boolean SaveComponent(params object[] Params)
        {
            // EndEdit commits values the combo box and date picker pushed through binding. Without
            // it, a row still being edited would not be written by Update.
            foreach (DataSet.MP_BUILD_CATEGORYRow row in this.dataSet.MP_BUILD_CATEGORY)
                row.EndEdit();
            this.taCat.UpdateTransactions();
            this.taCat.Update(this.dataSet.MP_BUILD_CATEGORY);
            return true;
        }

        public Boolean UpdateComponent(params object[] Params)
        {
            return true;
        }

        public String CheckComponent(params object[] Params)
        {
            return String.Empty;
        }

        public void ShowComponent()
        {
            // Position and size come from the host container on every show.
            Location = ComponentContainer.ComponentLocation;
            Size = ComponentContainer.ComponentSize;
            Show();
            BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // WinForms refuses a parent for a top-level form, so TopLevel is cleared before Parent
            // is set.
            TopLevel = false;
            Parent = parent;
        }

        #endregion

        private void fmEquipment_Load(object sender, EventArgs e)
        {
        }

        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            Object o = this.cbCat.SelectedItem;
            if (o == null)
                return;
            DataSet.BOOK_HOUSING_CATEGORYRow r = (o as DataRowView).Row as DataSet.BOOK_HOUSING_CATEGORYRow;
            // While the book fills, the building has no category row yet: .NET drops what the
            // handler throws then (CurrencyManager.OnPositionChanged), Mono does not.
            if (r == null || this.mPBUILDCATEGORYBindingSource.Current == null)
                return;
            DataSet.MP_BUILD_CATEGORYRow mbc = (this.mPBUILDCATEGORYBindingSource.Current as DataRowView).Row as DataSet.MP_BUILD_CATEGORYRow;
            // Picking the category the building already has does nothing: no prompt and no rewrite
            // of equipment.
            if (!mbc.IsCATEGORYIMPROVEMENTNull() && r.ID.Equals(mbc.CATEGORYIMPROVEMENT))
                return;
            if (MessageBox.Show(this, "Применить категорию благоустройства?", "Благоустройство",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            // EQUIP is a comma-separated list of equipment ids. For example, "12, 31,,55" loses
            // its spaces to become "12,31,,55" and splits into "12", "31", "" and "55". The empty
            // entry is skipped below, giving three inserts.
            String[] equips = r.EQUIP.Replace(" ", String.Empty).Split(',');
            var cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
            cmd.Connection = Database.Connection;
            cmd.Transaction = Database.Transaction;
            // Only non-archived rows are cleared, and COALESCE counts a NULL ARCHIVED as 0.
            // Archived equipment survives the category change.
            cmd.CommandText = String.Format("DELETE FROM MP_BUILD_EQUIPMENTS e WHERE e.GID = {0} AND COALESCE(e.ARCHIVED, 0) = 0", this.mid);
            cmd.ExecuteNonQuery();
            foreach (var item in equips)
            {
                if (!"".Equals(item))
                {
                    cmd.CommandText = String.Format("INSERT INTO MP_BUILD_EQUIPMENTS (ID, GID, EQUIPMENT_ID) VALUES (GEN_ID(GEN_MP_BUILD_EQUIPMENTS_ID, 1), {0}, @equip)", this.mid);
                    // The command object is reused for every item, so the previous @equip
                    // parameter is cleared before it is added again.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@equip", item);
                    cmd.ExecuteNonQuery();
                }
            }
            // The category value itself reaches MP_BUILD_CATEGORY through the combo box's
            // SelectedValue binding. This handler only rewrites the equipment and refreshes the
            // displayed fields.
            this.UpdateEquipInfo();
        }

        /// <summary>
        /// Each box reloads its equipment titles for this building from MP_BUILD_EQUIPMENTS,
        /// limited by its own book_id band. For example, tbvsWater takes ids 10 through 29 and
        /// tbvsGas takes ids 110 through 129.
        /// </summary>
        private void UpdateEquipInfo()
        {
            this.tbvsGas.UpdateValue();
            this.tbvsPower.UpdateValue();
            this.tbvsWaterOtv.UpdateValue();
            this.tbvsFood.UpdateValue();
            this.tbvsOtop.UpdateValue();
            this.tbvsWater.UpdateValue();
        }

        private void btDelCat_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Удалить категорию благоустройства?", "Благоустройство",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            var cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
            cmd.Connection = Database.Connection;
            cmd.Transaction = Database.Transaction;
            // Equipment rows are removed before the category row, and both deletes skip archived
            // rows.
            cmd.CommandText = String.Format("DELETE FROM MP_BUILD_EQUIPMENTS e WHERE e.GID = {0} AND COALESCE(e.ARCHIVED, 0) = 0", this.mid);
            cmd.ExecuteNonQuery();
            cmd.CommandText = String.Format("DELETE FROM MP_BUILD_CATEGORY e WHERE e.GID = {0} AND COALESCE(e.ARCHIVED, 0) = 0", this.mid);
            cmd.ExecuteNonQuery();

            Database = ComponentContainer.Database;

            taBuildings.Connection = Database.Connection;
            taBuildings.Transaction = Database.Transaction;
            taBuildings.Fill(this.dataSet.MP_BUILDINGS, (int)this.mid);

            taBookCat.Connection = Database.Connection;
            taBookCat.Transaction = Database.Transaction;
            taBookCat.Fill(this.dataSet.BOOK_HOUSING_CATEGORY);

            taCat.Connection = Database.Connection;
            taCat.Transaction = Database.Transaction;
            // The building's non-archived category was just deleted, so this refill usually
            // returns no rows. CreateCategory then adds a blank row that SaveComponent would
            // insert later.
            taCat.Fill(this.dataSet.MP_BUILD_CATEGORY, (int)this.mid);
            if (this.dataSet.MP_BUILD_CATEGORY.Count == 0)
                this.CreateCategory();

            this.tbvsGas.Connection = Database.Connection;
            this.tbvsGas.Transaction = Database.Transaction;
            this.tbvsPower.Connection = Database.Connection;
            this.tbvsPower.Transaction = Database.Transaction;
            this.tbvsWaterOtv.Connection = Database.Connection;
            this.tbvsWaterOtv.Transaction = Database.Transaction;
            this.tbvsFood.Connection = Database.Connection;
            this.tbvsFood.Transaction = Database.Transaction;
            this.tbvsOtop.Connection = Database.Connection;
            this.tbvsOtop.Transaction = Database.Transaction;
            this.tbvsWater.Connection = Database.Connection;
            this.tbvsWater.Transaction = Database.Transaction;
            this.UpdateEquipInfo();
        }
    }
}
