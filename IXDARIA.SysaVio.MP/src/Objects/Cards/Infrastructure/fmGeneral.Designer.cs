namespace IXDARIA.SysaVio.MP.Objects.Cards.Infrastructure
{
    partial class fmGeneral
    {
        private System.ComponentModel.IContainer components;
        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTitle;
        private IXDARIA.Core.Controls.ixdariaTextBoxAddress atbAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbYear;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbCadastral;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboxType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbPurpose;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnExtensionContainer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbCost;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmGeneral));
            this.vistaHeaderPanel = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.atbAddress = new IXDARIA.Core.Controls.ixdariaTextBoxAddress();
            this.label3 = new System.Windows.Forms.Label();
            this.tbYear = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbCadastral = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboxType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPurpose = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnExtensionContainer = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel
            // 
            this.vistaHeaderPanel.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel.CommentFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.CommentText = "";
            this.vistaHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.vistaHeaderPanel.Name = "vistaHeaderPanel";
            this.vistaHeaderPanel.Size = new System.Drawing.Size(600, 26);
            this.vistaHeaderPanel.TabIndex = 0;
            this.vistaHeaderPanel.Text = "Основные сведения";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Наименование:";
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(125, 60);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(463, 20);
            this.tbTitle.TabIndex = 4;
            this.tbTitle.TextChanged += new System.EventHandler(this.valueChanged);
            // 
            // atbAddress
            // 
            this.atbAddress.BackColor = System.Drawing.SystemColors.Window;
            this.atbAddress.Database = null;
            this.atbAddress.EditorConfiguration.AllowAddress = true;
            this.atbAddress.EditorConfiguration.AllowExternal = false;
            this.atbAddress.EditorConfiguration.AllowLocation = true;
            this.atbAddress.FocusSelect = false;
            this.atbAddress.ID = resources.GetObject("atbAddress.ID");
            this.atbAddress.Location = new System.Drawing.Point(125, 138);
            this.atbAddress.Name = "atbAddress";
            this.atbAddress.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.atbAddress.PromptForeColor = System.Drawing.Color.Silver;
            this.atbAddress.PromptText = "";
            this.atbAddress.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.atbAddress.ReadOnly = true;
            this.atbAddress.Size = new System.Drawing.Size(463, 20);
            this.atbAddress.StartID = null;
            this.atbAddress.TabIndex = 12;
            this.atbAddress.AddressTextChanged += new IXDARIA.Core.Controls.ixdariaAddressTextChangedEvent(this.atbAddress_AddressTextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(77, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "Адрес:";
            // 
            // tbYear
            // 
            this.tbYear.Location = new System.Drawing.Point(125, 112);
            this.tbYear.Name = "tbYear";
            this.tbYear.Size = new System.Drawing.Size(69, 20);
            this.tbYear.TabIndex = 8;
            this.tbYear.TextChanged += new System.EventHandler(this.valueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 14);
            this.label6.TabIndex = 7;
            this.label6.Text = "Год ввода в экспл.:";
            // 
            // tbCadastral
            // 
            this.tbCadastral.Location = new System.Drawing.Point(302, 112);
            this.tbCadastral.Name = "tbCadastral";
            this.tbCadastral.Size = new System.Drawing.Size(150, 20);
            this.tbCadastral.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(200, 115);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 14);
            this.label13.TabIndex = 9;
            this.label13.Text = "Кадастровый №:";
            // 
            // cboxType
            // 
            this.cboxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxType.FormattingEnabled = true;
            this.cboxType.Location = new System.Drawing.Point(125, 32);
            this.cboxType.Name = "cboxType";
            this.cboxType.Size = new System.Drawing.Size(463, 22);
            this.cboxType.TabIndex = 2;
            this.cboxType.SelectedValueChanged += new System.EventHandler(this.onTypeIdChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Вид объекта:";
            // 
            // tbPurpose
            // 
            this.tbPurpose.Location = new System.Drawing.Point(125, 86);
            this.tbPurpose.Name = "tbPurpose";
            this.tbPurpose.Size = new System.Drawing.Size(463, 20);
            this.tbPurpose.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(49, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 14);
            this.label5.TabIndex = 5;
            this.label5.Text = "Назначение:";
            // 
            // pnExtensionContainer
            // 
            this.pnExtensionContainer.Location = new System.Drawing.Point(0, 190);
            this.pnExtensionContainer.Name = "pnExtensionContainer";
            this.pnExtensionContainer.Size = new System.Drawing.Size(600, 270);
            this.pnExtensionContainer.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 14);
            this.label4.TabIndex = 14;
            this.label4.Text = "Стоимость объекта:";
            // 
            // tbCost
            // 
            this.tbCost.Location = new System.Drawing.Point(125, 164);
            this.tbCost.Name = "tbCost";
            this.tbCost.Size = new System.Drawing.Size(100, 20);
            this.tbCost.TabIndex = 15;
            this.tbCost.TextChanged += new System.EventHandler(this.valueChanged);
            // 
            // fmGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 475);
            this.Controls.Add(this.tbCost);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pnExtensionContainer);
            this.Controls.Add(this.tbPurpose);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboxType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCadastral);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.atbAddress);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.tbYear);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.vistaHeaderPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fmGeneral";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
