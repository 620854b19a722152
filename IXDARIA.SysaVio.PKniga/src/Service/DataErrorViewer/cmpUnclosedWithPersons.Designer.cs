namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    partial class cmpUnclosedWithPersons
    {
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.Text = "Хозяйства без адреса";
            // 
            // delete_button
            // 
            this.delete_button.Visible = false;
            // 
            // cmpUnclosedWithPersons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 515);
            this.Name = "cmpClosedWithPersons";
            this.Text = "cmpNoAddress";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
