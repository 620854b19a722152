/*
 * Report parameter control for choosing which registration category of persons a report covers,
 * via a drop-down of anonymous items holding a title and a PersonRegistrationType value. The
 * selection is read through Type and turned into a caption or an integer code; SetDefault and
 * RemoveType adjust the list after construction and return the control for chaining. A separate
 * check box stays hidden and disabled until InFarmEnable changes it. Changing the selection
 * notifies the static NeedDisableDate callback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.SysaVio.Domain.Persons;

namespace IXDARIA.SysaVio.Reports.Forms
{
    public partial class RegistrationParameter: ReportParameterBase
    {
        public RegistrationParameter() : base()
        {
            this.InitializeComponent();

            // Item order matters: cboxRegType_SelectedIndexChanged treats index 3, the Living
            // entry in this list, specially.
            cboxRegType.Items.Add(new { Title = "Все зарегистрированные (временно и постоянно)", Value = PersonRegistrationType.All });
            cboxRegType.Items.Add(new { Title = "Постоянно зарегистрированные", Value = PersonRegistrationType.Permanet });
            cboxRegType.Items.Add(new { Title = "Временно зарегистрированные", Value = PersonRegistrationType.Temporary });
            cboxRegType.Items.Add(new { Title = "Все проживающее население", Value = PersonRegistrationType.Living });

            cboxRegType.DisplayMember = "Title";
            cboxRegType.ValueMember = "Value";

            SetDefault(PersonRegistrationType.All);
        }

        public IXDARIA.SysaVio.Domain.Persons.PersonRegistrationType Type 
        {
            get
            {
                // No selection, e.g. after SetDefault with a value not in the list, is read as
                // All.
                if (this.cboxRegType.SelectedItem == null) return PersonRegistrationType.All;
                return (PersonRegistrationType) ((dynamic)cboxRegType.SelectedItem).Value;
            }
        }

        public RegistrationParameter SetDefault(IXDARIA.SysaVio.Domain.Persons.PersonRegistrationType type)
        {
            // Items are anonymous objects, so dynamic is used to read Value; with no match d is
            // null and the selection is cleared.
            var d = cboxRegType.Items.Cast<dynamic>().Where(x => x.Value == type).FirstOrDefault();
            this.cboxRegType.SelectedItem = d;
            return this;
        }

        public RegistrationParameter RemoveType(IXDARIA.SysaVio.Domain.Persons.PersonRegistrationType type)
        {
            var d = cboxRegType.Items.Cast<dynamic>().Where(x => x.Value == type).FirstOrDefault();
            if (d != null)
            {
                this.cboxRegType.Items.Remove(d);
            }
            return this;
        }

        /// <summary>
        /// Static, so one subscriber set is shared by every instance; it is invoked with true when
        /// the fourth item is selected and false otherwise.
        /// </summary>
        public static Action<bool> NeedDisableDate;

        public void InFarmEnable(bool enabled, bool visible, bool cbChecked)
        {
            this.cbInFarm.Enabled = enabled;
            this.cbInFarm.Visible = visible;
            this.cbInFarm.Checked = cbChecked;
        }

        public bool InFarm { get { return this.cbInFarm.Checked; } }

        public string TypeInString {
            get
            {
                switch (this.Type)
                {
                    case PersonRegistrationType.All:
                        return "(Все зарегистрированные (временно и постоянно))";
                    case PersonRegistrationType.Permanet:
                        return "(Постоянно зарегистрированные)";
                    case PersonRegistrationType.Temporary:
                        return "(Временно зарегистрированные)";
                    case PersonRegistrationType.Living:
                        return "(Все проживающее население)";
                    default:
                        return null;
                }
            }
        }

        public int TypeInInt {
            get
            {
                // Fixed integer codes per type; any other value gives 0.
                switch (this.Type)
                {
                    case PersonRegistrationType.All:
                        return 3;
                    case PersonRegistrationType.Permanet:
                        return 1;
                    case PersonRegistrationType.Temporary:
                        return 2;
                    case PersonRegistrationType.Living:
                        return 4;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Once attached to TextChanged, any text change resets the choice to All, keeping the box
        /// pinned there.
        /// </summary>
        private void SetReadonly(object sender, EventArgs e)
        { 
            this.SetDefault(PersonRegistrationType.All);
        }

        public void cboxRegTypeSetReadonly()
        {
            this.cboxRegType.TextChanged += SetReadonly;
        }

        /// <summary>
        /// Forces Living and disables the box on the first text change after subscribing.
        /// </summary>
        private void SetLivingReadonly(object sender, EventArgs e)
        {
            this.SetDefault(PersonRegistrationType.Living);
            this.cboxRegType.Enabled = false;
        }

        public void cboxRegTypeSetLivingReadonly()
        {
            this.cboxRegType.TextChanged += SetLivingReadonly;
        }

        private void cboxRegType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index-based, so after RemoveType drops an earlier item the fourth position holds a
            // different type.
            if (cboxRegType.SelectedIndex == 3)
                NeedDisableDate?.Invoke(true);
            else
                NeedDisableDate?.Invoke(false);
        }
    }
}
