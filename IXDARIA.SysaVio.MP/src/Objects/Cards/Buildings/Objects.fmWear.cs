/*
 * Shows the wear history of one object as a grid of wear date, percent, state and residual cost,
 * and runs an fmEditWear dialog to insert, update or delete records, refilling the grid each time
 * the dialog returns OK. The form plugs into a host through the component members. InitComponent
 * must run first, once the host has set ComponentContainer, because it stores the object key and
 * the database that every click handler uses. ShowComponent and SetParentControl then place the
 * form inside a host control. SaveComponent, UpdateComponent and CheckComponent only return fixed
 * success values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.MP.Objects.Cards.Wear;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings
{
    [ComponentAttribute("IXDARIA.MP.Card.Wear", "Износ", "")]
    public partial class fmWear : Form, IFormComponent
    {
        private IXDARIA.Core.Database.FbDatabase _Database;
        private bool _Inited;
        private ComponentContainer _ComponentContainer;
        /// <summary>
        /// Object key taken from the first InitComponent parameter; every use casts it with (int),
        /// so it must hold a boxed int or an InvalidCastException follows.
        /// </summary>
        private object mid;

        public fmWear()
        {
            InitializeComponent();
        }

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        public string ComponentName
        {
            get { return "IXDARIA.MP.Card.Wear"; }
        }

        public string ComponentText
        {
            get { return "Износ"; }
        }

        public string ControllerPath
        {
            get { return string.Empty; }
        }

        public IXDARIA.Core.Database.FbDatabase Database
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
 
        #region Component members
 
        public bool InitComponent(params object[] Params)
        {
            // The guard makes later calls return true without reading Params or reloading, so the
            // object key is fixed after the first call.
            if (!_Inited)
            {
                mid = Params[0];
                // ComponentContainer must already be assigned, or this line throws
                // NullReferenceException.
                Database = ComponentContainer.Database;

                // Loads STATE_TYPES before the wear rows, so the STATE column has titles to show
                // for the state IDs.
                fmEditWear.FillStateTypes(this.dataSet.STATE_TYPES);
     
                // The adapter uses the container's connection and transaction, so its reads take
                // part in that same transaction.
                taWear.Connection = Database.Connection;
                taWear.Transaction = Database.Transaction;

                // taWear has ClearBeforeFill set, so this and every later refill replaces the rows
                // instead of adding to them.
                taWear.Fill(dataSet.MP_WEAR, (int)mid);
                     
                _Inited = true;
            }
              
            return true;
        }

        public bool SaveComponent(params object[] Params)
        {
            return true;
        }

        public bool UpdateComponent(params object[] Params)
        {
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            return string.Empty;
        }

        public void ShowComponent()
        {
            this.Location = ComponentContainer.ComponentLocation;
            this.Size = ComponentContainer.ComponentSize;
            this.Show();
            this.BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // A form that is still top-level cannot be given a Parent, so TopLevel is cleared
            // first.
            TopLevel = false;
            this.Parent = parent;
        }

        #endregion

        private void vplnkNew_Click(object sender, EventArgs e)
        {
            fmEditWear frm = new fmEditWear();
            if (frm.Run(Database, (int)mid, EditFlag.Insert, null) == DialogResult.OK)
            {
                // Reloads only on OK, so a cancelled dialog leaves the grid as it is.
                taWear.Fill(dataSet.MP_WEAR, (int)mid);
            }
        }

        private void vplnkEdit_Click(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows.
            if (mPWEARBindingSource.Current == null)
            {
                return;
            }

            fmEditWear frm = new fmEditWear();
            DataRow row = ((DataRowView)mPWEARBindingSource.Current).Row;

            // The row's ID column is cast to int and passed to the dialog as the record to edit.
            if (frm.Run(Database, (int)mid, EditFlag.Update, (int)row["ID"]) == DialogResult.OK)
            {
                taWear.Fill(dataSet.MP_WEAR, (int)mid);
            }

        }

        private void vplnkDelete_Click(object sender, EventArgs e)
        {
            if (mPWEARBindingSource.Current == null)
            {
                return;
            }

            // Asks for confirmation first; only after Yes is the dialog opened in Delete mode for
            // the current row.
            if (MessageBox.Show(this, "Удалить текущую информацию об износе?", "Удаление записи",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                fmEditWear frm = new fmEditWear();
                DataRow row = ((DataRowView)mPWEARBindingSource.Current).Row;

                if (frm.Run(Database, (int)mid, EditFlag.Delete, (int)row["ID"]) == DialogResult.OK)
                {
                    taWear.Fill(dataSet.MP_WEAR, (int)mid);
                }
            }
        }

        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores e and edits whatever row the binding source holds as current.
            vplnkEdit_Click(null, EventArgs.Empty);
        }
    }
}
