/*
 * Final wizard page that performs the merge as soon as it is shown. It takes the
 * PersonAssociationObject from Engine.Parameters["Person"] and runs the PersonAssociator steps for
 * each "Use..." flag that is present. Farm markup always runs first and slave deletion always runs
 * last. It then reports success and advances the wizard.
 */
namespace IXDARIA.SysaVio.PKniga.PersonAssociation {
	using System.Drawing;
	using System.Windows.Forms;
	using System.Resources;
	using IXDARIA.Core;
	using IXDARIA.Core.WizardEngine;
	using IXDARIA.SysaVio.Data;
    using AutoMapper;
    using Dapper;
	using PersonSelect;

	public class wpPAFinish : WizardPage {
		private System.Windows.Forms.Label lblTitle;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblComment;
		public wpPAFinish() {
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			_PageName = "PKniga.PersonAssociation.Finish";
			HeaderComment = "";
			// Marks this page as the wizard's last one.
			IsLastPage = true;
		}
		public override void AfterShow() {
			// Lets the "please wait" label paint before the long, blocking database work starts.
			System.Windows.Forms.Application.DoEvents();
			PersonAssociationObject personAView = (PersonAssociationObject)Engine.Parameters["Person"];
			PersonAssociator pa = new PersonAssociator(Database, personAView);
			// Must precede AssociateRegistration, which archives the moved registrations, and
			// RemoveSlaves, which deletes the persons rows that this step reads.
			pa.MarkupFarms();	
			// A step is enabled when its key is present with any non-null value.
			if (Engine.Parameters["UseSurname"] != null) {
				pa.AssociateSurname();
			}
			if (Engine.Parameters["UseDocument"] != null) {
				pa.AssociateDocument();
			}
			if (Engine.Parameters["UseRegistration"] != null) {
				pa.AssociateRegistration();
				pa.AssociateTempRegistration();
			}
			if (Engine.Parameters["UseEducation"] != null) {
				pa.AssociateEducation();
			}
			if (Engine.Parameters["UseTeaching"] != null) {
				pa.AssociateTeaching();
			}
			if (Engine.Parameters["UseWork"] != null) {
				pa.AssociateWork();
			}
			if (Engine.Parameters["UsePensPriv"] != null) {
				pa.AssociatePension();
				pa.AssociatePriv();
			}
			if (Engine.Parameters["UseService"] != null) {
				pa.AssociateService();
			}
			if (Engine.Parameters["UseTempfall"] != null) {
				pa.AssociateTempfall();
			}
			if (Engine.Parameters["UseProperty"] != null) {
				pa.AssociateProperty();
			}
			// clear slave

			pa.RemoveSlaves();
			
			lblComment.Text = "Объединение жителей успешно выполнено!";
			// Reached only if no step threw, so the success text appears only after every step has
			// finished.
			Engine.Next();		
		}

		public override void BeforeShow() {
			
		}
		public override bool BeforeNext() {
			return true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.lblTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblComment = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTitle.Location = new System.Drawing.Point(70, 32);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(202, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Объединение жителей";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.user_add1;
            this.pictureBox1.Location = new System.Drawing.Point(32, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // lblComment
            // 
            this.lblComment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblComment.Location = new System.Drawing.Point(6, 210);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(558, 80);
            this.lblComment.TabIndex = 10;
            this.lblComment.Text = "Идет объединение жителей. Пожалуйста подождите...";
            this.lblComment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wpPAFinish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(835, 500);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "wpPAFinish";
            this.Text = "Завершение объединения";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
