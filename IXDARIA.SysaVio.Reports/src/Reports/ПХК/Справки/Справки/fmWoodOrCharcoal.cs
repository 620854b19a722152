/*
 * A fixed-size dialog built on DataEditorDialog that offers two radio buttons for the certificate
 * type. Wood is preselected, and both buttons are public so calling code can read which one is
 * checked.
 */
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки{
    public class fmWoodOrCharcoal : DataEditorDialog{
        private System.ComponentModel.IContainer components;

        public RadioButton rbWood;
        public RadioButton rbCharcoal;
        
        public fmWoodOrCharcoal(){
            InitializeComponent();
        }

        protected override void Dispose(bool disposing){
            if (disposing && (components != null)){
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Moves the separator and the OK and Cancel buttons inherited from the base dialog so they
        /// sit below the two radio buttons.
        /// </summary>
        private void InitializeComponent(){
            rbWood = new System.Windows.Forms.RadioButton();
            rbCharcoal = new System.Windows.Forms.RadioButton();
            SuspendLayout();
            // 
            // separatorLine1
            // 
            separatorLine1.Location = new System.Drawing.Point(6, 58);
            separatorLine1.Size = new System.Drawing.Size(162, 2);
            // 
            // btOk
            // 
            btOk.Location = new System.Drawing.Point(9, 66);
            // 
            // btCancel
            // 
            btCancel.Location = new System.Drawing.Point(90, 66);
            // 
            // rbWood
            // 
            rbWood.AutoSize = true;
            rbWood.Checked = true;
            rbWood.Location = new System.Drawing.Point(6, 6);
            rbWood.Name = "rbWood";
            rbWood.Size = new System.Drawing.Size(156, 17);
            rbWood.TabIndex = 3;
            rbWood.TabStop = true;
            rbWood.Text = "Справка на выписку дров";
            rbWood.UseVisualStyleBackColor = true;
            // 
            // rbCharcoal
            // 
            rbCharcoal.AutoSize = true;
            rbCharcoal.Location = new System.Drawing.Point(6, 29);
            rbCharcoal.Name = "rbCharcoal";
            rbCharcoal.Size = new System.Drawing.Size(154, 17);
            rbCharcoal.TabIndex = 4;
            rbCharcoal.Text = "Справка на выписку угля";
            rbCharcoal.UseVisualStyleBackColor = true;
            // 
            // fmWoodOrCharcoal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(174, 95);
            Controls.Add(rbWood);
            Controls.Add(rbCharcoal);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "fmWoodOrCharcoal";
            Text = "Выберите тип справки";
            Controls.SetChildIndex(rbCharcoal, 0);
            Controls.SetChildIndex(rbWood, 0);
            Controls.SetChildIndex(separatorLine1, 0);
            Controls.SetChildIndex(btOk, 0);
            Controls.SetChildIndex(btCancel, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
