/*
 * Edits one archived registration row in a dialog. InitData loads the lookup lists into the combo
 * boxes and copies the row's fields into the controls. SaveData runs CheckData, then writes the
 * control values back into that same row. The registration type given to the constructor decides
 * which departure fields are loaded, saved and shown. Primary uses the departure reason, date and
 * place and hides the end date. Temporary uses the end date and the departure date and place and
 * hides the departure reason.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using System.Data;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    public partial class fmArchiveRegEdit : DataEditorDialog
    {
        /// <summary>
        /// The row being edited; SaveData assigns into it directly, so the caller sees the changes
        /// in its own row object.
        /// </summary>
        private dstArchive.VW_PERSON_REGISTRATION_ARCHIVERow data;
        private PersonRegistrationType regType;

        public fmArchiveRegEdit(DataRow data, PersonRegistrationType regType)
        {
            InitializeComponent();
            // The cast throws if the passed row is not a VW_PERSON_REGISTRATION_ARCHIVE row, so
            // callers must pass a row from that table.
            this.data = (dstArchive.VW_PERSON_REGISTRATION_ARCHIVERow)data;
            this.regType = regType;
        }

        protected override bool InitData(params object[] Params)
        {
            petbRegFrom.Database = Database;

            atbRegAddr.Database = Database;

            DataTable dtNewComeReason = new DataTable();
            dtNewComeReason.Load(Database.ExecuteSQL("select id, title from book_newcomers where id <> 3 order by title"));
            cboxRegBase.DataSource = dtNewComeReason;
            cboxRegBase.DisplayMember = "title";
            cboxRegBase.ValueMember = "ID";
            cboxRegBase.Clear();

            // Binding a DataSource normally selects the first item, so a null reason is set to
            // index -1 explicitly to show nothing selected.
            if (data.IsNEWCOME_REASON_IDNull())
            {
                cboxRegBase.SelectedIndex = -1;
            }
            else
            {
                cboxRegBase.SelectedValue = data.NEWCOME_REASON_ID;
            }


            //DateTimePickers
            dtpFallDate.Value = null;
            // All pickers are reset to null first, so fields this registration type does not load
            // stay empty instead of keeping the designer's default date.
            dtpRegFrom.Value = null;
            dtpRegTo.Value= null;

            dtpRegFrom.Value = data.IsDATE_FROMNull() ? (DateTime?)null : data.DATE_FROM;

            //Places
            atbRegAddr.ID = data.IsADDRESS_IDNull() ? (int?)null : data.ADDRESS_ID;

            petbRegFrom.PlaceText = data.IsNEWCOME_FROMNull() ? null : data.NEWCOME_FROM;

            // Only Primary registrations load the departure reason list and value; for Temporary,
            // cboxFallBase stays unbound and is hidden by SetView.
            if (regType == PersonRegistrationType.Primary)
            {
                petbFallWhere.Database = Database;

                DataTable dtFallReason = new DataTable();
                dtFallReason.Load(Database.ExecuteSQL("select id, title from book_falls order by title"));
                cboxFallBase.DataSource = dtFallReason;
                cboxFallBase.DisplayMember = "title";
                cboxFallBase.ValueMember = "ID";
                cboxFallBase.Clear();

                if (data.IsFALL_REASON_IDNull())
                {
                    cboxFallBase.SelectedIndex = -1;
                }
                else
                {
                    cboxFallBase.SelectedValue = data.FALL_REASON_ID;
                }


                //DateTimePickers
                dtpFallDate.Value = data.IsDATE_FALLNull() ? (DateTime?)null : data.DATE_FALL;

                //Places
                petbFallWhere.PlaceText = data.IsFALL_PLACENull() ? null : data.FALL_PLACE;
            }

            // Temporary registrations load the end date besides the departure date and place.
            if (regType == PersonRegistrationType.Temporary)
            {
                petbFallWhere.Database = Database;

                //DateTimePickers
                dtpFallDate.Value = data.IsDATE_FALLNull() ? (DateTime?)null : data.DATE_FALL;

                //Places
                petbFallWhere.PlaceText = data.IsFALL_PLACENull() ? null : data.FALL_PLACE;

                //DateTimePickers
                dtpRegTo.Value = data.IsDATE_TONull() ? (DateTime?)null : data.DATE_TO;
            }

            // Runs after the data is loaded, to hide the controls this type does not use.
            SetView(regType);

            return true;
        }

        public override string CheckData()
        {
            string result = string.Empty;

            // Dates are compared only when both are set. For example, a start of 10.03.2008 and a
            // departure of 01.03.2008 adds the message, while equal dates pass.
            if (dtpRegFrom.Value != null  && dtpFallDate.Value != null)
                if ((DateTime)dtpFallDate.Value < (DateTime)dtpRegFrom.Value)
                    result += "Даты выбытия должна быть меньше даты начала регистрации;\n\r";

            return result;
        }

        protected override void SaveData()
        {
            string errMessage = string.Empty;
            // A non-empty message aborts the save before any field is written, leaving the row
            // unchanged.
            if ((errMessage = CheckData()) != string.Empty)
            {
                MessageBox.Show(errMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //DataTimePickers
            data["date_from"] = dtpRegFrom.Value == null ? DBNull.Value : dtpRegFrom.Value;

            //ComboBoxes
            if (cboxRegBase.SelectedIndex != -1)
            {
                // The reason text is stored alongside the id, so the view's title column matches
                // the new selection.
                data.NEWCOME_REASON_ID = (int)cboxRegBase.SelectedValue;
                data.NEWCOME_REASON = cboxRegBase.Text;
            }
            else
            {
                // The id and the title are cleared together, so the row never keeps a title
                // without its id.
                data.SetNEWCOME_REASON_IDNull();
                data.SetNEWCOME_REASONNull();
            }

            //Address
            data["ADDRESS_ID"] = atbRegAddr.ID == null ? DBNull.Value : atbRegAddr.ID;

            //Places
            data["NEWCOME_FROM"] = petbRegFrom.PlaceText;


            // Only Primary writes the departure reason; a Temporary save leaves FALL_REASON_ID and
            // FALL_REASON as they were.
            if (regType == PersonRegistrationType.Primary)
            {
                //DataTimePickers
                data["date_fall"] = dtpFallDate.Value == null ? DBNull.Value : dtpFallDate.Value;

                //ComboBox
                if(cboxFallBase.SelectedIndex!=-1)
                {
                    data.FALL_REASON_ID = (int)cboxFallBase.SelectedValue;
                    data.FALL_REASON = cboxFallBase.Text;
                }
                else
                {
                    data.SetFALL_REASON_IDNull();
                    data.SetFALL_REASONNull();
                }

                //Places
                data["FALL_PLACE"] = petbFallWhere.PlaceText;
            }

            // DATE_TO is written only for Temporary, matching the only case where it is loaded and
            // visible.
            if (regType == PersonRegistrationType.Temporary)
            {
                //DataTimePickers
                data["date_to"] = dtpRegTo.Value == null ? DBNull.Value : dtpRegTo.Value;
                data["date_fall"] = dtpFallDate.Value == null ? DBNull.Value : dtpFallDate.Value;

                //Places    
                data["FALL_PLACE"] = petbFallWhere.PlaceText;
            }

        }

        /// <summary>
        /// Only hides controls and never shows them again, so a form should call it once for a
        /// single type; other types hide nothing.
        /// </summary>
        private void SetView(PersonRegistrationType rt)
        {
            switch (rt)
            {
                case PersonRegistrationType.Primary:
                    lblRegTo.Visible = dtpRegTo.Visible = false;
                    break;
                case PersonRegistrationType.Temporary:
                    cboxFallBase.Visible = label25.Visible = false;
                    break;
            }
        }
    }
}
