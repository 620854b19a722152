/*
 * A report parameter panel where the user picks a person registration filter from a drop-down and
 * can optionally tick an "in farm" box. The drop-down holds anonymous objects with Title and
 * Value, so Type, SetDefault and RemoveType read Value through dynamic. SetDefault and RemoveType
 * return the panel so that calls can be chained. TypeInString turns the current selection into a
 * caption in brackets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using IXDARIA.SysaVio.Domain.Persons;

namespace IXDARIA.SysaVio.Reports.Forms
{
    public class RegistrationNoFactParameter : ReportParameterBase
    {
        private System.ComponentModel.IContainer components;
        private CheckBox cbInFarm;
        private ComboBox cboxRegType;
        private Label label1;

        public RegistrationNoFactParameter()
        {
            InitializeComponent();

            // The items are anonymous types, which have no name that can be cast to, so later
            // lookups go through dynamic.
            this.cboxRegType.Items.Add(new { Title = "Все зарегистрированные (временно и постоянно)", Value = PersonRegistrationType.All });
            this.cboxRegType.Items.Add(new { Title = "Постоянно зарегистрированные", Value = PersonRegistrationType.Permanent });
            this.cboxRegType.Items.Add(new { Title = "Временно зарегистрированные", Value = PersonRegistrationType.Temporary });
            this.cboxRegType.DisplayMember = "Title";
            this.cboxRegType.ValueMember = "Value";

            this.SetDefault(PersonRegistrationType.All);
        }

        public PersonRegistrationType Type
        {
            // If nothing is selected, for example after the selected item was removed, the result
            // falls back to All.
            get { return this.cboxRegType.SelectedItem == null ? PersonRegistrationType.All : (PersonRegistrationType)((dynamic)this.cboxRegType.SelectedItem).Value; }
        }

        public RegistrationNoFactParameter SetDefault(PersonRegistrationType type)
        {
            // If no item has this value, o is null and the selection is cleared, so Type then
            // reports All.
            object o = this.cboxRegType.Items.Cast<object>().FirstOrDefault(x => ((dynamic)x).Value == type);
            this.cboxRegType.SelectedItem = o;

            return this;
        }

        public RegistrationNoFactParameter RemoveType(PersonRegistrationType type)
        {
            // Asking to remove a type that is not in the list does nothing.
            object o = this.cboxRegType.Items.Cast<object>().FirstOrDefault(x => ((dynamic)x).Value == type);
            if (o != null)
                this.cboxRegType.Items.Remove(o);

            return this;
        }

        /// <summary>
        /// The checkbox starts disabled and hidden, so callers must use this to show it.
        /// </summary>
        public void InFarmEnable(bool enabled, bool visible, bool cbChecked)
        {
            this.cbInFarm.Enabled = enabled;
            this.cbInFarm.Visible = visible;
            this.cbInFarm.Checked = cbChecked;
        }

        public bool InFarm
        {
            get { return cbInFarm.Checked; }
        }

        public string TypeInString
        {
            get
            {
                switch (this.Type)
                {
                    case PersonRegistrationType.All:
                        return "(Все зарегистрированные (временно и постоянно))";
                    case PersonRegistrationType.Permanent:
                        return "(Постоянно зарегистрированные)";
                    case PersonRegistrationType.Temporary:
                        return "(Временно зарегистрированные)";

                }

                // Reached only for enum values other than the three handled above.
                return null;
            }
        }

        private void SetReadonly(object sender, EventArgs e)
        {
            SetDefault(PersonRegistrationType.All);
        }

        /// <summary>
        /// Once this is hooked, any change to the combo text selects All again, so the choice stays
        /// fixed. Each call attaches one more handler.
        /// </summary>
        public void cboxRegTypeSetReadonly()
        {
            cboxRegType.TextChanged += new EventHandler(this.SetReadonly);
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
            this.cbInFarm = new CheckBox();
            this.cboxRegType = new ComboBox();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // cbInFarm
            // 
            this.cbInFarm.AutoSize = true;
            this.cbInFarm.Enabled = false;
            this.cbInFarm.Location = new Point(409, 10);
            this.cbInFarm.Name = "cbInFarm";
            this.cbInFarm.Size = new Size(146, 17);
            this.cbInFarm.TabIndex = 5;
            this.cbInFarm.Text = "Записаны в хозяйствах";
            this.cbInFarm.UseVisualStyleBackColor = true;
            this.cbInFarm.Visible = false;
            // 
            // cboxRegType
            // 
            this.cboxRegType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboxRegType.FormattingEnabled = true;
            this.cboxRegType.Location = new Point(93, 7);
            this.cboxRegType.Name = "cboxRegType";
            this.cboxRegType.Size = new Size(310, 21);
            this.cboxRegType.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Регистрация:";
            // 
            // RegistrationNoFactParameter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.cbInFarm);
            this.Controls.Add(this.cboxRegType);
            this.Controls.Add(this.label1);
            this.Name = "RegistrationNoFactParameter";
            this.Size = new Size(631, 38);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
