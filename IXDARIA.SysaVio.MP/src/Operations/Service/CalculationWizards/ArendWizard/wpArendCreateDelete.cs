/*
 * First wizard page, where the user chooses between creating new lease charges and deleting
 * existing ones. Create is selected by default. BeforeNext stores the choice in
 * Engine.Parameters["Action"] as "CREATE" or "DELETE". wpArendCalc reads this value when it is
 * shown to decide which path to run. The page always leads to the Parameters page.
 */
using System;
using System.Windows.Forms;

using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.WizardEngine;
using System.ComponentModel;

namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.ArendWizard
{
    public class wpArendCreateDelete : WizardPage
    {
        private IContainer components = null;
        private Label label1;
        private PictureBox pictureBox1;
        private Label label3;
        private RadioButton rbCreate;
        private RadioButton rbDelete;
        private Core.Controls.ixdariaCommentLabel vistaCommentLabel1;
        private Core.Controls.ixdariaCommentLabel vistaCommentLabel2;

        public wpArendCreateDelete()
            : base()
        {
            InitializeComponent();
            _PageName = "MP.Operations.Service.ArendWizard.CreateDelete";
            this.Text = "Создание или удаление";
            HeaderComment = "";

            IsLastPage = false;
            NextPageName = "MP.Operations.Service.ArendWizard.Parameters";
        }

        public override bool BeforeNext()
        {
            // Any state other than Create being checked counts as a deletion.
            if (rbCreate.Checked)
            {
                Engine.Parameters["Action"] = "CREATE";
            }
            else
            {
                Engine.Parameters["Action"] = "DELETE";
            }

            // The step is never blocked, because one of the two radio buttons is always checked.
            return true;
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

        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wpArendCreateDelete));
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rbCreate = new System.Windows.Forms.RadioButton();
            this.rbDelete = new System.Windows.Forms.RadioButton();
            this.vistaCommentLabel1 = new IXDARIA.Core.Controls.ixdariaCommentLabel();
            this.vistaCommentLabel2 = new IXDARIA.Core.Controls.ixdariaCommentLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(60, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(419, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Выберите тип действия над участками в аренде";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 35);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(61, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(224, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Для продолжения нажмите кнопку Далее!";
            // 
            // rbCreate
            // 
            this.rbCreate.AutoSize = true;
            this.rbCreate.Checked = true;
            this.rbCreate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbCreate.Location = new System.Drawing.Point(92, 115);
            this.rbCreate.Name = "rbCreate";
            this.rbCreate.Size = new System.Drawing.Size(250, 17);
            this.rbCreate.TabIndex = 25;
            this.rbCreate.TabStop = true;
            this.rbCreate.Text = "Создать новые начисления по аренде";
            this.rbCreate.UseVisualStyleBackColor = true;
            // 
            // rbDelete
            // 
            this.rbDelete.AutoSize = true;
            this.rbDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbDelete.Location = new System.Drawing.Point(92, 185);
            this.rbDelete.Name = "rbDelete";
            this.rbDelete.Size = new System.Drawing.Size(304, 17);
            this.rbDelete.TabIndex = 26;
            this.rbDelete.Text = "Удалить существующие начисления по аренде";
            this.rbDelete.UseVisualStyleBackColor = true;
            // 
            // vistaCommentLabel1
            // 
            this.vistaCommentLabel1.BackColor = System.Drawing.Color.Transparent;
            this.vistaCommentLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaCommentLabel1.ForeColor = System.Drawing.Color.Black;
            this.vistaCommentLabel1.Location = new System.Drawing.Point(112, 135);
            this.vistaCommentLabel1.Name = "vistaCommentLabel1";
            this.vistaCommentLabel1.Size = new System.Drawing.Size(408, 47);
            this.vistaCommentLabel1.TabIndex = 27;
            this.vistaCommentLabel1.Text = "Создания нового расчетного года аренды, расчет стоимости аренды за год, создание " +
    "начислений и сумм по ним для всех земельных участков.";
            // 
            // vistaCommentLabel2
            // 
            this.vistaCommentLabel2.BackColor = System.Drawing.Color.Transparent;
            this.vistaCommentLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaCommentLabel2.ForeColor = System.Drawing.Color.Black;
            this.vistaCommentLabel2.Location = new System.Drawing.Point(112, 212);
            this.vistaCommentLabel2.Name = "vistaCommentLabel2";
            this.vistaCommentLabel2.Size = new System.Drawing.Size(408, 32);
            this.vistaCommentLabel2.TabIndex = 28;
            this.vistaCommentLabel2.Text = "Удаление выбранного расчетного года аренды для всех земельных участков.";
            // 
            // wpArendCreateDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(570, 500);
            this.Controls.Add(this.vistaCommentLabel2);
            this.Controls.Add(this.vistaCommentLabel1);
            this.Controls.Add(this.rbDelete);
            this.Controls.Add(this.rbCreate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Name = "wpArendCreateDelete";
            this.Text = "wpCadastreBook";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
