/*
 * Asks for the date range used to print the registration journal. The range is either a whole year
 * picked from a list or a From–To period. Before running the dialog, the caller puts "Years" and
 * "CurrentYear" into Parameters. InitData fills the year list, and SaveData turns the chosen mode
 * into the public From and To fields. The caller reads those fields afterwards, along with rbYear.
 */
using System;
using System.Collections.Generic;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using System.Windows.Forms;
using IXDARIA.Core.Forms;
using System.Drawing;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Отчеты
{
    public class fmRegJournalParams : DataEditorDialog
    {
        /// <summary>
        /// Valid only after SaveData has run. From and To are both inclusive bounds of the printed
        /// range.
        /// </summary>
        public DateTime From;
        public DateTime To;

        public fmRegJournalParams()
        {
            InitializeComponent();
            this.Parameters = new IXDARIA.Core.Collections.ParameterCollection();
            
            // In January or February the period pickers default to the whole previous year. For
            // example, in February of year Y they show Jan 1 to Dec 31 of Y-1. From March on they
            // show Jan 1 of the current year up to now.
            if (DateTime.Now.Month < 3) {
                dtpFrom.Value = new DateTime(DateTime.Now.Year - 1, 1, 1);
                dtpTo.Value = new DateTime(DateTime.Now.Year - 1, 12, 31);
            }
            else
            {
                dtpFrom.Value = new DateTime(DateTime.Now.Year, 1, 1);
                dtpTo.Value = DateTime.Now;
            }
                
        }

        protected override bool InitData(params object[] Params)
        {
            // "Years" is a precondition: without it the dialog refuses to initialise.
            if (this.Parameters["Years"] == null)
                return false;

            // "Years" must be an object array.
            cboxYear.Items.AddRange((object[])this.Parameters["Years"]);

            // If the array is empty, the current year is offered so the list is never empty.
            if (cboxYear.Items.Count == 0)
                cboxYear.Items.Add(DateTime.Now.Year.ToString());

            // The selection matches "CurrentYear" by its string form. If that year is not in the
            // list, IndexOf returns -1 and nothing is selected, which CheckData then reports. A
            // null "CurrentYear" throws here.
            cboxYear.SelectedIndex = cboxYear.Items.IndexOf(this.Parameters["CurrentYear"].ToString());
            // Setting this raises rbYear_CheckedChanged, which disables the period pickers.
            rbYear.Checked = true;

            return true;
        }

        protected override void SaveData()
        {
            if (rbPeriod.Checked)
            {
                // The To value from the picker may carry a time of day, such as the default set to
                // now.
                From = (DateTime)dtpFrom.Value;
                To = (DateTime)dtpTo.Value;                 
            }

            if (rbYear.Checked)
            {
                // In year mode both bounds are at midnight, e.g. "2020" gives 01.01.2020 to
                // 31.12.2020.
                From = new DateTime(Int32.Parse(cboxYear.Text), 1, 1);
                To = new DateTime(Int32.Parse(cboxYear.Text), 12, 31);
            }
        }

        public override string CheckData()
        {
            
            // Messages accumulate, so an empty string means none of the checks below failed.
            string Err = string.Empty;

            if (rbPeriod.Checked)
            {
                if (dtpFrom.Value == null)
                    Err += " - Не указана дата начала периода для печати.\r\n";
                if (dtpTo.Value == null)
                    Err += " - Не указана дата окончания периода для печати.\r\n";
            }
            if (rbYear.Checked && cboxYear.SelectedIndex < 0)
                Err += " - Не указан год за который требуется печатать журнал.";

            return Err;
        }
        /// <summary>
        /// This is the only handler wired, but the two radio buttons share one container. Switching
        /// to period mode unchecks rbYear and also fires this handler, so the second branch
        /// applies.
        /// </summary>
        private void rbYear_CheckedChanged(object sender, EventArgs e)
        {
            if (rbYear.Checked)
            {
                dtpFrom.Enabled = false;
                dtpTo.Enabled = false;
                cboxYear.Enabled = true;
            }

            if (rbPeriod.Checked)
            {
                dtpFrom.Enabled = true;
                dtpTo.Enabled = true;
                cboxYear.Enabled = false;
            }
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
            this.ixdariaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.rbYear = new System.Windows.Forms.RadioButton();
            this.rbPeriod = new System.Windows.Forms.RadioButton();
            this.cboxYear = new System.Windows.Forms.ComboBox();
            this.dtpFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 102);
            this.separatorLine1.Size = new System.Drawing.Size(366, 2);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(111, 110);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(192, 110);
            // 
            // ixdariaHeaderPanel1
            // 
            this.ixdariaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.ixdariaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.ixdariaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ixdariaHeaderPanel1.CommentText = "";
            this.ixdariaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ixdariaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ixdariaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.ixdariaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.ixdariaHeaderPanel1.Name = "ixdariaHeaderPanel1";
            this.ixdariaHeaderPanel1.Size = new System.Drawing.Size(372, 31);
            this.ixdariaHeaderPanel1.TabIndex = 3;
            this.ixdariaHeaderPanel1.Text = "Параметры печати журнала регистрации";
            // 
            // rbYear
            // 
            this.rbYear.AutoSize = true;
            this.rbYear.Location = new System.Drawing.Point(6, 48);
            this.rbYear.Name = "rbYear";
            this.rbYear.Size = new System.Drawing.Size(148, 17);
            this.rbYear.TabIndex = 4;
            this.rbYear.TabStop = true;
            this.rbYear.Text = "Печать журнала за год:";
            this.rbYear.UseVisualStyleBackColor = true;
            this.rbYear.CheckedChanged += new System.EventHandler(this.rbYear_CheckedChanged);
            // 
            // rbPeriod
            // 
            this.rbPeriod.AutoSize = true;
            this.rbPeriod.Location = new System.Drawing.Point(6, 75);
            this.rbPeriod.Name = "rbPeriod";
            this.rbPeriod.Size = new System.Drawing.Size(175, 17);
            this.rbPeriod.TabIndex = 5;
            this.rbPeriod.TabStop = true;
            this.rbPeriod.Text = "Печать журнала за период: с";
            this.rbPeriod.UseVisualStyleBackColor = true;
            // 
            // cboxYear
            // 
            this.cboxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxYear.FormattingEnabled = true;
            this.cboxYear.Location = new System.Drawing.Point(181, 46);
            this.cboxYear.Name = "cboxYear";
            this.cboxYear.Size = new System.Drawing.Size(71, 21);
            this.cboxYear.TabIndex = 6;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "__.__.____";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(181, 73);
            this.dtpFrom.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NullValue = "";
            this.dtpFrom.Size = new System.Drawing.Size(83, 21);
            this.dtpFrom.TabIndex = 7;
            this.dtpFrom.Value = new System.DateTime(2011, 11, 30, 12, 42, 59, 985);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(267, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "по";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd.MM.yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(286, 73);
            this.dtpTo.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NullValue = "";
            this.dtpTo.Size = new System.Drawing.Size(83, 21);
            this.dtpTo.TabIndex = 9;
            this.dtpTo.Value = new System.DateTime(2011, 11, 30, 12, 42, 59, 985);
            // 
            // fmRegJournalParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(378, 139);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.ixdariaHeaderPanel1);
            this.Controls.Add(this.rbYear);
            this.Controls.Add(this.rbPeriod);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.cboxYear);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmRegJournalParams";
            this.Text = "Параметры печати журнала регистрации справок";
            this.Controls.SetChildIndex(this.cboxYear, 0);
            this.Controls.SetChildIndex(this.dtpFrom, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.rbPeriod, 0);
            this.Controls.SetChildIndex(this.rbYear, 0);
            this.Controls.SetChildIndex(this.ixdariaHeaderPanel1, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private IXDARIA.Core.Controls.ixdariaHeaderPanel ixdariaHeaderPanel1;
        private System.Windows.Forms.ComboBox cboxYear;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpFrom;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpTo;
        /// <summary>
        /// Public so the report can tell which mode produced From and To.
        /// </summary>
        public System.Windows.Forms.RadioButton rbYear;
        public System.Windows.Forms.RadioButton rbPeriod;
    }
}
