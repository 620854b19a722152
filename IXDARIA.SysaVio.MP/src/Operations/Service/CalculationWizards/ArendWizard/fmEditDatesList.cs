/*
 * Dialog for editing a list of payment dates. The caller sets Dates before the dialog opens.
 * InitData copies Dates into a private working list and fills the list box from it. The Add, Edit
 * and Delete handlers change only the working list and then call Sort, which sorts the working
 * list and rebuilds the list box in that same order. SaveData copies the list box contents back
 * into Dates. If Dates already exists, it fills that same list, so any other holder of the
 * reference sees the new dates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.ArendWizard
{
    public class fmEditDatesList : Core.Forms.DataEditorDialog
    {
        public List<DateTime> Dates { get; set; }

        /// <summary>
        /// Working copy of the dates. The handlers change this list and never Dates directly.
        /// </summary>
        private List<DateTime> editDates = new List<DateTime>();

        private IContainer components = null;
        private ListBox list;
        private ixdariaButton btAdd;
        private ixdariaButton btDelete;
        
        private ixdariaButton btEdit;



        public fmEditDatesList()
            : base()
        {
            InitializeComponent();
        }

        protected override bool InitData(params object[] Params)
        {
            if (Dates != null)
            {
                // The dates are copied into a new list so edits do not reach the caller's list
                // until SaveData runs.
                editDates = new List<DateTime>(Dates);
                list.Items.Clear();
                foreach (DateTime d in Dates)
                {
                    list.Items.Add(d);
                }
            }

            return true;
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            // Value is read only when the date dialog returns true. The same date can be added
            // twice because nothing checks for duplicates.
            if (Core.Forms.DialogDate.Run(null))
            {
                editDates.Add(Core.Forms.DialogDate.Value);
                Sort();
            }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (list.SelectedIndex < 0)
            {
                return;
            }

            // A list index can address editDates directly because Sort keeps both lists in the same
            // order.
            if (Core.Forms.DialogDate.Run(editDates[list.SelectedIndex]))
            {
                // An edit is a removal followed by an add, so after Sort the changed date moves to
                // its chronological position.
                editDates.RemoveAt(list.SelectedIndex);
                editDates.Add(Core.Forms.DialogDate.Value);
                Sort();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (list.SelectedIndex < 0)
            {
                return;
            }

            // The selected index matches editDates because the list box is always rebuilt from
            // editDates in the same order.
            editDates.RemoveAt(list.SelectedIndex);
            Sort();

        }

        protected override void SaveData()
        {
            if (Dates == null)
            {
                Dates = new List<DateTime>();
            }

            // The existing list is cleared and refilled rather than replaced, so references to
            // Dates held elsewhere stay valid.
            Dates.Clear();
            foreach (DateTime d in list.Items)
            {
                Dates.Add(d);
            }
        }

        /// <summary>
        /// Must run after every change to editDates, or list indices stop matching editDates.
        /// </summary>
        private void Sort()
        {
            // DateTime values sort chronologically, so the list box always shows the earliest date
            // first.
            editDates.Sort();
            list.Items.Clear();
            foreach (DateTime d in editDates)
            {
                list.Items.Add(d);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.list = new System.Windows.Forms.ListBox();
            this.btAdd = new IXDARIA.Core.Controls.ixdariaButton();
            this.btDelete = new IXDARIA.Core.Controls.ixdariaButton();
            this.btEdit = new IXDARIA.Core.Controls.ixdariaButton();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 317);
            this.separatorLine1.Size = new System.Drawing.Size(153, 2);

            
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(4, 325);

            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(85, 325);
          
            // 
            // list
            // 
            this.list.FormattingEnabled = true;
            this.list.Items.AddRange(new object[] {
            "01.01.2011"});
            this.list.Location = new System.Drawing.Point(6, 6);
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(153, 277);
            this.list.TabIndex = 3;
            // 
            // btAdd
            // 
            this.btAdd.Image = MainResources.add;
            this.btAdd.Location = new System.Drawing.Point(75, 289);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(24, 24);
            this.btAdd.TabIndex = 4;
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btDelete
            // 
            this.btDelete.Image = MainResources.delete;
            this.btDelete.Location = new System.Drawing.Point(135, 289);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(24, 24);
            this.btDelete.TabIndex = 5;
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btEdit
            // 
            this.btEdit.Image = MainResources.pencil;
            this.btEdit.Location = new System.Drawing.Point(105, 289);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(24, 24);
            this.btEdit.TabIndex = 6;
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // fmEditDatesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(165, 354);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.list);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmEditDatesList";
            this.Text = "Сроки оплаты";
            this.Controls.SetChildIndex(this.list, 0);
            this.Controls.SetChildIndex(this.btAdd, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.btDelete, 0);
            this.Controls.SetChildIndex(this.btEdit, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
