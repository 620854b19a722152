using System.ComponentModel;
using System.Resources;
using IXDARIA.Core.Controls;

namespace IXDARIA.Core.Forms
{
    partial class ArchiveSelect
    {
        private ixdariaCommandLink clView;
        private ixdariaCommandLink clAdd;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchiveSelect));
            this.clView = new ixdariaCommandLink();
            this.clAdd = new ixdariaCommandLink();
            this.SuspendLayout();
            // 
            // clView
            // 
            this.clView.DescriptionText = "Просмотр данных, добавленных в архив ранее";
            this.clView.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clView.HeaderText = "Обзор архивных данных";
            this.clView.Image = ((System.Drawing.Bitmap)(resources.GetObject("clView.Image")));
            this.clView.ImageVerticalAlign = IXDARIA.Core.Controls.ixdariaCommandLink.VerticalAlign.Middle;
            this.clView.Location = new System.Drawing.Point(12, 12);
            this.clView.Name = "clView";
            this.clView.Size = new System.Drawing.Size(382, 50);
            this.clView.TabIndex = 1;
            this.clView.Click += new System.EventHandler(this.clView_Click);
            // 
            // clAdd
            // 
            this.clAdd.DescriptionText = "Отправление данных в архив и ввод новых";
            this.clAdd.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clAdd.HeaderText = "Добавить данные в архив";
            this.clAdd.Image = ((System.Drawing.Bitmap)(resources.GetObject("clAdd.Image")));
            this.clAdd.ImageVerticalAlign = IXDARIA.Core.Controls.ixdariaCommandLink.VerticalAlign.Middle;
            this.clAdd.Location = new System.Drawing.Point(12, 68);
            this.clAdd.Name = "clAdd";
            this.clAdd.Size = new System.Drawing.Size(382, 50);
            this.clAdd.TabIndex = 2;
            this.clAdd.Click += new System.EventHandler(this.clAdd_Click);
            // 
            // fmArchiveSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(406, 129);
            this.Controls.Add(this.clAdd);
            this.Controls.Add(this.clView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmArchiveSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Операции с архивом";
            this.ResumeLayout(false);
        }
    }
}
