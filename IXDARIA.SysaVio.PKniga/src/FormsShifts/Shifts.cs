/*
 * Shows the shift records of one farm, read from VW_PKNIGA_FARM_SHIFTS and bound to the grid, and
 * lets the user add, delete or redate them. InitComponent must run first: it stores the farm id
 * and fills the table, and only the first call does so. Each edit runs SQL through Database and
 * then reloads the table with LoadData. Adding a shift saves the container, runs a wizard, and
 * asks the container to refresh its persons.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;

namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    [IXDARIA.Core.Forms.Component("IXDARIA.PKniga.Shifts", "", "")]
    public partial class Shifts : Form, IFormComponent
    {
        FbDatabase _Database;
        ComponentContainer _ComponentContainer;

        /// <summary>
        /// Set after the first load, so later InitComponent calls keep the first farm id and do not
        /// reload.
        /// </summary>
        bool inited;
        public Shifts()
        {
            InitializeComponent();
        }

        #region IFormComponent Members

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        public string ControllerPath
        {
            get { return ""; }
        }

        public FbDatabase Database { get => _Database; set => _Database = value; }

        public void ShowComponent()
        {
            Location = ComponentContainer.ComponentLocation;
            Size = ComponentContainer.ComponentSize;
            Show();
            BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            TopLevel = false;
            Parent = parent;
        }

        public ComponentContainer ComponentContainer { get => _ComponentContainer; set => _ComponentContainer = value; }

        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Shifts"; }
        }

        public string ComponentText
        {
            get { return "База данных"; }
        }

        object farmID;
        public bool InitComponent(params object[] Params)
        {
            if (!inited)
            {
                // The first parameter is the farm id; calling with no parameters throws
                // IndexOutOfRangeException.
                farmID = Params[0];
                LoadData();
                inited = true;
            }
            return true;
        }
        void LoadData()
        {
            // Clearing first drops rows that were deleted in the database, because Load on its own
            // would keep them in the table.
            dst.VW_PKNIGA_FARM_SHIFTS.Clear();
            dst.VW_PKNIGA_FARM_SHIFTS.Load(
                Database.ExecuteSQL("select * from VW_PKNIGA_FARM_SHIFTS where farm_id = {0}", farmID));
        }

        public bool UpdateComponent(params object[] Params)
        {
            SaveComponent();
            return true;
        }

        public bool SaveComponent(params object[] Params)
        {
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            return string.Empty;
        }
        #endregion

        private void btDel_Click(object sender, EventArgs e)
        {
            if (bs.Count != 0)
            {
                if (MessageBox.Show("Удалить запись о перемещении?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Database.ExecuteSQLNonQuery("delete from pkniga_farm_shifts where id = {0}",
                        (bs.Current as System.Data.DataRowView).Row["ID"]);
                    LoadData();
                }
            }
            // This check runs even when the user declined or the list was already empty. Once no
            // shifts remain, the farm's closed mark is reset to null.
            if (bs.Count == 0)
            {
                Database.ExecuteSQLNonQuery("update pkniga_farms set closed = null where id = " + farmID.ToString());
            }
        }

        private void btNewShift_Click(object sender, EventArgs e)
        {
            // Pending edits in other components are saved and committed before the wizard runs, so
            // the wizard reads current data.
            ComponentContainer.SaveAll();
            Database.CommitRetaining();
            FarmShiftWizard w = new FarmShiftWizard(Database);
            // The rest runs only when Shift returns true; the three named methods are called on
            // the container in this order.
            if (w.Shift(farmID, ComponentContainer.Parameters["AddressItemID"]))
            {
                Database.CommitRetaining();
                LoadData();
                ComponentContainer.InvokeMethod("InitPersons");
                ComponentContainer.InvokeMethod("SetPersonColors");
                ComponentContainer.InvokeMethod("ReloadCurrentPerson");

                TryCloseOpen(w);
            }
        }

        private void TryCloseOpen(FarmShiftWizard w)
        {
            // Only a Cross shift closes this container and opens the card of the farm given by
            // ContractorFarmId; other types leave the form open.
            if ((w.we.Parameters["Props"] as FarmShiftObject).ShiftType == FarmShiftType.Cross)
            {
                ComponentContainer.Visible = false;
                ComponentContainer.DialogResult = DialogResult.OK;
                OpenFarm((w.we.Parameters["Props"] as FarmShiftObject).ContractorFarmId);
            }
        }

        /// <summary>
        /// Открываем карту хозяйства
        /// </summary>
        void OpenFarm(object farmId)
        {
            IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Main");
            module.Parameters["FarmID"] = farmId;
            module.Parameters["AddressItemID"] = ComponentContainer.Parameters["AddressItemID"];
            module.Run();

        }

        private void wbEdit_Click(object sender, EventArgs e)
        {
            // With no current row, as in an empty list, there is nothing to edit.
            if (bs.Current == null)
                return;
            DialogDate.Run((bs.Current as System.Data.DataRowView).Row["SHIFT_DATE"]);
            // ToShortDateString uses the current culture, so the date text written into the SQL
            // follows the user's regional settings.
            string shift_date = DialogDate.Value.ToShortDateString();
            Database.ExecuteSQLNonQuery("update pkniga_farm_shifts set shift_date = '{1}' where id = {0}",
                        (bs.Current as System.Data.DataRowView).Row["ID"], shift_date);
            LoadData();
        }
    }
}
