namespace IXDARIA.SysaVio.PKniga.Search.Persons
{
    partial class PersonEduWork
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.dst = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataTable4 = new System.Data.DataTable();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.bsSpeciality = new System.Windows.Forms.BindingSource(this.components);
            this.bsMainProf = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.cboxAppointment = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboxWorkPlace = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboxMainProf = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboxSpeciality = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboxEducation = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.cbTeaching = new System.Windows.Forms.CheckBox();
            this.bsEdu = new System.Windows.Forms.BindingSource(this.components);
            this.rB_OKSO2016 = new System.Windows.Forms.RadioButton();
            this.rB_OKSO2003 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpeciality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMainProf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEdu)).BeginInit();
            this.SuspendLayout();
            // 
            // dst
            // 
            this.dst.DataSetName = "NewDataSet";
            this.dst.EnforceConstraints = false;
            this.dst.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dataTable3,
            this.dataTable4});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dataTable1.TableName = "education";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "TITLE";
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dataTable2.TableName = "speciality";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "id";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "parent_id";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "title";
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7});
            this.dataTable3.TableName = "app";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ID";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "TITLE";
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9});
            this.dataTable4.TableName = "orgs";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "org_id";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "org_name";
            // 
            // bsSpeciality
            // 
            this.bsSpeciality.DataSource = this.dst;
            this.bsSpeciality.DataMember = "speciality";
            // 
            // bsMainProf
            // 
            this.bsMainProf.DataSource = this.dst;
            this.bsMainProf.DataMember = "app";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(52, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "Должность:";
            this.label6.Visible = false;
            // 
            // cboxAppointment
            // 
            this.cboxAppointment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboxAppointment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxAppointment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxAppointment.DisplayMember = "TITLE";
            this.cboxAppointment.FormattingEnabled = true;
            this.cboxAppointment.Location = new System.Drawing.Point(120, 134);
            this.cboxAppointment.Name = "cboxAppointment";
            this.cboxAppointment.Size = new System.Drawing.Size(499, 21);
            this.cboxAppointment.TabIndex = 29;
            this.cboxAppointment.ValueMember = "ID";
            this.cboxAppointment.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(37, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Место работы:";
            // 
            // cboxWorkPlace
            // 
            this.cboxWorkPlace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboxWorkPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxWorkPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxWorkPlace.DisplayMember = "org_name";
            this.cboxWorkPlace.FormattingEnabled = true;
            this.cboxWorkPlace.Location = new System.Drawing.Point(120, 107);
            this.cboxWorkPlace.Name = "cboxWorkPlace";
            this.cboxWorkPlace.Size = new System.Drawing.Size(499, 21);
            this.cboxWorkPlace.TabIndex = 27;
            this.cboxWorkPlace.ValueMember = "org_id";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Основная профессия:";
            // 
            // cboxMainProf
            // 
            this.cboxMainProf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboxMainProf.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxMainProf.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxMainProf.DataSource = this.bsMainProf;
            this.cboxMainProf.DisplayMember = "TITLE";
            this.cboxMainProf.FormattingEnabled = true;
            this.cboxMainProf.Location = new System.Drawing.Point(120, 80);
            this.cboxMainProf.Name = "cboxMainProf";
            this.cboxMainProf.Size = new System.Drawing.Size(499, 21);
            this.cboxMainProf.TabIndex = 25;
            this.cboxMainProf.ValueMember = "ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Специальность:";
            // 
            // cboxSpeciality
            // 
            this.cboxSpeciality.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboxSpeciality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxSpeciality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxSpeciality.DataSource = this.bsSpeciality;
            this.cboxSpeciality.DisplayMember = "title";
            this.cboxSpeciality.FormattingEnabled = true;
            this.cboxSpeciality.Location = new System.Drawing.Point(120, 53);
            this.cboxSpeciality.Name = "cboxSpeciality";
            this.cboxSpeciality.Size = new System.Drawing.Size(499, 21);
            this.cboxSpeciality.TabIndex = 23;
            this.cboxSpeciality.ValueMember = "id";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Образование:";
            // 
            // cboxEducation
            // 
            this.cboxEducation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboxEducation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxEducation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxEducation.DataSource = this.bsEdu;
            this.cboxEducation.DisplayMember = "TITLE";
            this.cboxEducation.FormattingEnabled = true;
            this.cboxEducation.Location = new System.Drawing.Point(120, 26);
            this.cboxEducation.Name = "cboxEducation";
            this.cboxEducation.Size = new System.Drawing.Size(421, 21);
            this.cboxEducation.TabIndex = 20;
            this.cboxEducation.ValueMember = "ID";
            this.cboxEducation.SelectedValueChanged += new System.EventHandler(this.cboxEducation_SelectedValueChanged);
            // 
            // cbTeaching
            // 
            this.cbTeaching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTeaching.AutoSize = true;
            this.cbTeaching.Location = new System.Drawing.Point(546, 29);
            this.cbTeaching.Name = "cbTeaching";
            this.cbTeaching.Size = new System.Drawing.Size(78, 17);
            this.cbTeaching.TabIndex = 21;
            this.cbTeaching.Text = "Учащийся";
            this.cbTeaching.UseVisualStyleBackColor = true;
            // 
            // bsEdu
            // 
            this.bsEdu.DataSource = this.dst;
            this.bsEdu.DataMember = "education";
            // 
            // rB_OKSO2016
            // 
            this.rB_OKSO2016.AutoSize = true;
            this.rB_OKSO2016.Checked = true;
            this.rB_OKSO2016.Location = new System.Drawing.Point(402, 3);
            this.rB_OKSO2016.Name = "rB_OKSO2016";
            this.rB_OKSO2016.Size = new System.Drawing.Size(164, 17);
            this.rB_OKSO2016.TabIndex = 31;
            this.rB_OKSO2016.TabStop = true;
            this.rB_OKSO2016.Text = "Новый ОКСО (ОК 009-2016)";
            this.rB_OKSO2016.UseVisualStyleBackColor = true;
            this.rB_OKSO2016.CheckedChanged += new System.EventHandler(this.rB_OKSO_CheckedChanged);
            // 
            // rB_OKSO2003
            // 
            this.rB_OKSO2003.AutoSize = true;
            this.rB_OKSO2003.Location = new System.Drawing.Point(120, 3);
            this.rB_OKSO2003.Name = "rB_OKSO2003";
            this.rB_OKSO2003.Size = new System.Drawing.Size(272, 17);
            this.rB_OKSO2003.TabIndex = 30;
            this.rB_OKSO2003.Text = "Старый ОКНПО (ОК 023-95)/ОКСО (ОК 009-2003)";
            this.rB_OKSO2003.UseVisualStyleBackColor = true;
            this.rB_OKSO2003.CheckedChanged += new System.EventHandler(this.rB_OKSO_CheckedChanged);
            // 
            // PersonEduWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rB_OKSO2016);
            this.Controls.Add(this.rB_OKSO2003);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboxAppointment);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboxWorkPlace);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboxMainProf);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboxSpeciality);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboxEducation);
            this.Controls.Add(this.cbTeaching);
            this.Name = "PersonEduWork";
            this.Size = new System.Drawing.Size(630, 346);
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            this.cboxAppointment.DataSource = this.dst.Tables["app"];
            this.cboxWorkPlace.DataSource = this.dst.Tables["orgs"];
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpeciality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMainProf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEdu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataSet dst;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.BindingSource bsSpeciality;
        private System.Windows.Forms.BindingSource bsMainProf;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Windows.Forms.Label label6;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxAppointment;
        private System.Windows.Forms.Label label7;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxWorkPlace;
        private System.Windows.Forms.Label label5;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxMainProf;
        private System.Windows.Forms.Label label4;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxSpeciality;
        private System.Windows.Forms.Label label3;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxEducation;
        private System.Windows.Forms.CheckBox cbTeaching;
        public System.Windows.Forms.BindingSource bsEdu;
        private System.Windows.Forms.RadioButton rB_OKSO2016;
        private System.Windows.Forms.RadioButton rB_OKSO2003;
        private System.Data.DataTable dataTable4;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
    }
}
