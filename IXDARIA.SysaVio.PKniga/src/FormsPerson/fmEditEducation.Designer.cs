namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    partial class fmEditEducation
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.cboxEdu = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.bsEdu = new System.Windows.Forms.BindingSource(this.components);
            this.dst = new IXDARIA.SysaVio.PKniga.dstBOOKS();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboxSpec = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.bsSpec = new System.Windows.Forms.BindingSource(this.components);
            this.tbInst = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbYear = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboxDoc = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.bsDiploma = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.tbSeria = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbNum = new System.Windows.Forms.TextBox();
            this.rB_OKSO2016 = new System.Windows.Forms.RadioButton();
            this.rB_OKSO2003 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.bsEdu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDiploma)).BeginInit();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 244);
            this.separatorLine1.Size = new System.Drawing.Size(425, 2);
            this.separatorLine1.TabIndex = 15;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(140, 252);
            this.btOk.TabIndex = 16;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(221, 252);
            this.btCancel.TabIndex = 17;
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Введите образование, специальность и документ об образовании...";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(431, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Редактирование образования";
            // 
            // cboxEdu
            // 
            this.cboxEdu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxEdu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxEdu.DataSource = this.bsEdu;
            this.cboxEdu.DisplayMember = "TITLE";
            this.cboxEdu.FormattingEnabled = true;
            this.cboxEdu.Location = new System.Drawing.Point(6, 98);
            this.cboxEdu.Name = "cboxEdu";
            this.cboxEdu.Size = new System.Drawing.Size(424, 21);
            this.cboxEdu.TabIndex = 2;
            this.cboxEdu.ValueMember = "ID";
            // 
            // bsEdu
            // 
            this.bsEdu.DataSource = this.dst;
            this.bsEdu.DataMember = "BOOK_EDUCATION";
            // 
            // dst
            // 
            this.dst.DataSetName = "dstBOOKS";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Образование:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Специальность:";
            // 
            // cboxSpec
            // 
            this.cboxSpec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxSpec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxSpec.DataSource = this.bsSpec;
            this.cboxSpec.DisplayMember = "TITLE";
            this.cboxSpec.FormattingEnabled = true;
            this.cboxSpec.Location = new System.Drawing.Point(6, 138);
            this.cboxSpec.Name = "cboxSpec";
            this.cboxSpec.Size = new System.Drawing.Size(424, 21);
            this.cboxSpec.TabIndex = 4;
            this.cboxSpec.ValueMember = "ID";
            // 
            // bsSpec
            // 
            this.bsSpec.DataSource = this.dst;
            this.bsSpec.DataMember = "VW_BOOK_SPECIALITY_LIST";
            // 
            // tbInst
            // 
            this.tbInst.Location = new System.Drawing.Point(6, 178);
            this.tbInst.Name = "tbInst";
            this.tbInst.Size = new System.Drawing.Size(337, 20);
            this.tbInst.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 162);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Учебное заведение:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(346, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Год окончания:";
            // 
            // tbYear
            // 
            this.tbYear.Location = new System.Drawing.Point(349, 178);
            this.tbYear.Mask = "9999";
            this.tbYear.Name = "tbYear";
            this.tbYear.Size = new System.Drawing.Size(81, 20);
            this.tbYear.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Вид документа:";
            // 
            // cboxDoc
            // 
            this.cboxDoc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxDoc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxDoc.DataSource = this.bsDiploma;
            this.cboxDoc.DisplayMember = "TITLE";
            this.cboxDoc.FormattingEnabled = true;
            this.cboxDoc.Location = new System.Drawing.Point(6, 217);
            this.cboxDoc.Name = "cboxDoc";
            this.cboxDoc.Size = new System.Drawing.Size(205, 21);
            this.cboxDoc.TabIndex = 10;
            this.cboxDoc.ValueMember = "ID";
            // 
            // bsDiploma
            // 
            this.bsDiploma.DataSource = this.dst;
            this.bsDiploma.DataMember = "BOOK_DIPLOMA";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(214, 201);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Серия:";
            // 
            // tbSeria
            // 
            this.tbSeria.Location = new System.Drawing.Point(217, 217);
            this.tbSeria.Name = "tbSeria";
            this.tbSeria.Size = new System.Drawing.Size(103, 20);
            this.tbSeria.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(324, 201);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Номер:";
            // 
            // tbNum
            // 
            this.tbNum.Location = new System.Drawing.Point(327, 217);
            this.tbNum.Name = "tbNum";
            this.tbNum.Size = new System.Drawing.Size(103, 20);
            this.tbNum.TabIndex = 14;
            // 
            // rB_OKSO2016
            // 
            this.rB_OKSO2016.AutoSize = true;
            this.rB_OKSO2016.Checked = true;
            this.rB_OKSO2016.Location = new System.Drawing.Point(209, 56);
            this.rB_OKSO2016.Name = "rB_OKSO2016";
            this.rB_OKSO2016.Size = new System.Drawing.Size(164, 17);
            this.rB_OKSO2016.TabIndex = 19;
            this.rB_OKSO2016.TabStop = true;
            this.rB_OKSO2016.Text = "Новый ОКСО (ОК 009-2016)";
            this.rB_OKSO2016.UseVisualStyleBackColor = true;
            // 
            // rB_OKSO2003
            // 
            this.rB_OKSO2003.AutoSize = true;
            this.rB_OKSO2003.Location = new System.Drawing.Point(6, 56);
            this.rB_OKSO2003.Name = "rB_OKSO2003";
            this.rB_OKSO2003.Size = new System.Drawing.Size(231, 17);
            this.rB_OKSO2003.TabIndex = 18;
            this.rB_OKSO2003.Text = "ОКНПО (ОК 023-95)/ОКСО (ОК 009-2003)";
            this.rB_OKSO2003.UseVisualStyleBackColor = true;
            // 
            // fmEditEducation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(437, 281);
            this.Controls.Add(this.rB_OKSO2016);
            this.Controls.Add(this.rB_OKSO2003);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbNum);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbSeria);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboxDoc);
            this.Controls.Add(this.tbYear);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbInst);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboxSpec);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboxEdu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmEditEducation";
            this.Text = "Редактирование образования";
            this.Load += new System.EventHandler(this.fmEditEducation_Load);
            this.Controls.SetChildIndex(this.cboxEdu, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.vistaHeaderPanel1, 0);
            this.Controls.SetChildIndex(this.cboxSpec, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.tbInst, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tbYear, 0);
            this.Controls.SetChildIndex(this.cboxDoc, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.tbSeria, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.tbNum, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.rB_OKSO2003, 0);
            this.Controls.SetChildIndex(this.rB_OKSO2016, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsEdu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDiploma)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public IXDARIA.Core.Controls.ixdariaComboBox cboxEdu;
        public IXDARIA.Core.Controls.ixdariaComboBox cboxSpec;
        public System.Windows.Forms.TextBox tbInst;
        public System.Windows.Forms.MaskedTextBox tbYear;
        public IXDARIA.Core.Controls.ixdariaComboBox cboxDoc;
        public System.Windows.Forms.TextBox tbSeria;
        public System.Windows.Forms.TextBox tbNum;
        public dstBOOKS dst;
        public System.Windows.Forms.BindingSource bsEdu;
        public System.Windows.Forms.BindingSource bsSpec;
        public System.Windows.Forms.BindingSource bsDiploma;
        private System.Windows.Forms.RadioButton rB_OKSO2016;
        private System.Windows.Forms.RadioButton rB_OKSO2003;
    }
}
