using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.PKniga.Service
{
    public partial class fmElectionRenumbering
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbHouseFrom;
        private System.Windows.Forms.TextBox tbHouseTo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbElection;
        private IXDARIA.Core.Controls.ixdariaButton btOK;
        private IXDARIA.Core.Controls.ixdariaButton btCancel;
        private IXDARIA.Core.Controls.ixdariaButton tbSet;
        private System.Windows.Forms.ListBox lbSet;
        private System.Windows.Forms.Label label7;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxTown;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxStreet;
        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator1;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.RadioButton rbEven;
        private System.Windows.Forms.RadioButton rbOdd;
        private IXDARIA.Core.Controls.ixdariaButton tbDelete;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmElectionRenumbering));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbHouseFrom = new System.Windows.Forms.TextBox();
            this.tbHouseTo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbElection = new System.Windows.Forms.TextBox();
            this.btOK = new IXDARIA.Core.Controls.ixdariaButton();
            this.btCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.tbSet = new IXDARIA.Core.Controls.ixdariaButton();
            this.lbSet = new System.Windows.Forms.ListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboxTown = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.cboxStreet = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.vistaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbEven = new System.Windows.Forms.RadioButton();
            this.rbOdd = new System.Windows.Forms.RadioButton();
            this.tbDelete = new IXDARIA.Core.Controls.ixdariaButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Населенный пункт:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Улица:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Номера домов:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(109, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "от";
            // 
            // tbHouseFrom
            // 
            this.tbHouseFrom.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.tbHouseFrom.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.tbHouseFrom.Location = new System.Drawing.Point(128, 131);
            this.tbHouseFrom.Name = "tbHouseFrom";
            this.tbHouseFrom.Size = new System.Drawing.Size(38, 21);
            this.tbHouseFrom.TabIndex = 6;
            // 
            // tbHouseTo
            // 
            
            this.tbHouseTo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.tbHouseTo.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.tbHouseTo.Location = new System.Drawing.Point(186, 131);
            this.tbHouseTo.Name = "tbHouseTo";
            this.tbHouseTo.Size = new System.Drawing.Size(38, 21);
            this.tbHouseTo.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(166, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "до";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 184);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(171, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Номер избирательного участка:";
            // 
            // tbElection
            // 
            this.tbElection.Location = new System.Drawing.Point(9, 200);
            this.tbElection.Name = "tbElection";
            this.tbElection.Size = new System.Drawing.Size(234, 21);
            this.tbElection.TabIndex = 10;
            // 
            // btOK
            // 
            this.btOK.AnimationLength = 100;
            this.btOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.Enabled = false;
            this.btOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOK.ForeColor = System.Drawing.Color.Black;
            this.btOK.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btOK.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btOK.Location = new System.Drawing.Point(290, 352);
            this.btOK.Name = "btOK";
            this.btOK.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 13;
            this.btOK.Text = "ОК";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.AnimationLength = 100;
            this.btCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.ForeColor = System.Drawing.Color.Black;
            this.btCancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btCancel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btCancel.Location = new System.Drawing.Point(371, 352);
            this.btCancel.Name = "btCancel";
            this.btCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 14;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // tbSet
            // 
            this.tbSet.AnimationLength = 100;
            this.tbSet.BackColor = System.Drawing.Color.Gainsboro;
            this.tbSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbSet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbSet.ForeColor = System.Drawing.Color.Black;
            this.tbSet.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tbSet.Image = ((System.Drawing.Image)(resources.GetObject("tbSet.Image")));
            this.tbSet.InnerBorderColor = System.Drawing.Color.DimGray;
            this.tbSet.Location = new System.Drawing.Point(155, 227);
            this.tbSet.Name = "tbSet";
            this.tbSet.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.tbSet.Size = new System.Drawing.Size(88, 24);
            this.tbSet.TabIndex = 15;
            this.tbSet.Text = "Назначить";
            this.tbSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.tbSet.Click += new System.EventHandler(this.tbSet_Click);
            // 
            // lbSet
            // 
            this.lbSet.FormattingEnabled = true;
            this.lbSet.Location = new System.Drawing.Point(249, 62);
            this.lbSet.Name = "lbSet";
            this.lbSet.Size = new System.Drawing.Size(482, 277);
            this.lbSet.TabIndex = 16;
            this.lbSet.DoubleClick += new System.EventHandler(this.lbSet_DoubleClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(247, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(181, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Назначен избирательный участок";
            // 
            // cboxTown
            // 
            this.cboxTown.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxTown.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxTown.FormattingEnabled = true;
            this.cboxTown.Location = new System.Drawing.Point(6, 62);
            this.cboxTown.Name = "cboxTown";
            this.cboxTown.Size = new System.Drawing.Size(237, 21);
            this.cboxTown.TabIndex = 18;
            this.cboxTown.SelectedIndexChanged += new System.EventHandler(this.LoadStreets);
            // 
            // cboxStreet
            // 
            this.cboxStreet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxStreet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxStreet.FormattingEnabled = true;
            this.cboxStreet.Location = new System.Drawing.Point(6, 102);
            this.cboxStreet.Name = "cboxStreet";
            this.cboxStreet.Size = new System.Drawing.Size(237, 21);
            this.cboxStreet.TabIndex = 19;
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Выберите нас. пункт, улицу введите диапазон номеров домов и укажите новый избира" +
                "тельный участок...";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(731, 40);
            this.vistaHeaderPanel1.TabIndex = 20;
            this.vistaHeaderPanel1.Text = "Назначение избирательных участков";
            // 
            // vistaSeparator1
            // 
            this.vistaSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator1.Location = new System.Drawing.Point(6, 345);
            this.vistaSeparator1.Name = "vistaSeparator1";
            this.vistaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Vista;
            this.vistaSeparator1.Size = new System.Drawing.Size(725, 1);
            this.vistaSeparator1.TabIndex = 21;
            this.vistaSeparator1.TabStop = false;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(33, 164);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(42, 17);
            this.rbAll.TabIndex = 22;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "Все";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // rbEven
            // 
            this.rbEven.AutoSize = true;
            this.rbEven.Location = new System.Drawing.Point(81, 164);
            this.rbEven.Name = "rbEven";
            this.rbEven.Size = new System.Drawing.Size(64, 17);
            this.rbEven.TabIndex = 23;
            this.rbEven.Text = "Четные";
            this.rbEven.UseVisualStyleBackColor = true;
            // 
            // rbOdd
            // 
            this.rbOdd.AutoSize = true;
            this.rbOdd.Location = new System.Drawing.Point(151, 164);
            this.rbOdd.Name = "rbOdd";
            this.rbOdd.Size = new System.Drawing.Size(76, 17);
            this.rbOdd.TabIndex = 24;
            this.rbOdd.Text = "Нечетные";
            this.rbOdd.UseVisualStyleBackColor = true;
            // 
            // tbDelete
            // 
            this.tbDelete.AnimationLength = 100;
            this.tbDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.tbDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbDelete.ForeColor = System.Drawing.Color.Black;
            this.tbDelete.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tbDelete.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
            this.tbDelete.InnerBorderColor = System.Drawing.Color.DimGray;
            this.tbDelete.Location = new System.Drawing.Point(155, 257);
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.tbDelete.Size = new System.Drawing.Size(88, 24);
            this.tbDelete.TabIndex = 25;
            this.tbDelete.Text = "Удалить";
            this.tbDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.tbDelete.Click += new System.EventHandler(this.tbDelete_Click);
            // 
            // fmElectionRenumbering
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(737, 381);
            this.Controls.Add(this.tbDelete);
            this.Controls.Add(this.rbOdd);
            this.Controls.Add(this.rbEven);
            this.Controls.Add(this.rbAll);
            this.Controls.Add(this.vistaSeparator1);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.Controls.Add(this.cboxStreet);
            this.Controls.Add(this.cboxTown);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbSet);
            this.Controls.Add(this.tbSet);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.tbElection);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbHouseTo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbHouseFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmElectionRenumbering";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Назначение избирательных участков";
            this.Load += new System.EventHandler(this.fmElectionRenumbering_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
