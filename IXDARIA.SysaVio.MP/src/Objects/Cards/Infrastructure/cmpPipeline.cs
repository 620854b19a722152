/*
 * Edits the pipeline properties of an Engineering record: length, tube material and tube diameter.
 * The constructor binds both text boxes through one decimal-parsing handler. It fills the material
 * combo from mp_engineering_tube_materials using the caller's connection and transaction, then
 * binds it to TUBE_MAETRIAL_ID. Text changes reach the record on every keystroke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Infrastructure
{
	public class cmpPipeline : UserControl
	{
		private readonly Engineering data;

		public cmpPipeline(Engineering data, FbDatabase db)
		{
			InitializeComponent();
			// string.Empty is the null value, which matches what the Parse handler writes for
			// invalid input.
			Binding lenghtBinding = new Binding("Text", data, "LENGTH", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
			lenghtBinding.Parse += OnTextBoxBindingParse;
			tbLength.DataBindings.Add(lenghtBinding);
			cboxTubeMaterial.DisplayMember = "TITLE";
			cboxTubeMaterial.ValueMember = "ID";
			// The list is loaded before the SelectedValue binding is added, so the bound ID has
			// items to select among.
			cboxTubeMaterial.DataSource = db.Connection.Query<Core.Data.DictionaryItem<int>>("select * from mp_engineering_tube_materials", transaction: db.Transaction).ToList();
			Binding tubeMatBinding = new Binding("SelectedValue", data, "TUBE_MAETRIAL_ID", true);
			cboxTubeMaterial.DataBindings.Add(tubeMatBinding);
			// Diameter shares the length handler, so both fields accept fractional input.
			Binding tubeDiameterBinding = new Binding("Text", data, "TUBE_DIAMETER", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
			tubeDiameterBinding.Parse += OnTextBoxBindingParse;
			tbTubeDiameter.DataBindings.Add(tubeDiameterBinding);
			this.data = data;
		}

		private void OnTextBoxBindingParse(object sender, ConvertEventArgs e)
		{
			// Dots are turned into commas first, so '0.75' is checked as '0,75'. Text that
			// StringUtils.IsDouble rejects is cleared to string.Empty.
			e.Value = e.Value.ToString().Replace('.', ',');
			if (!StringUtils.IsDouble(e.Value.ToString()))
			{
				e.Value = string.Empty;
			}
		}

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
            ixdariaGroupBox1 = new ixdariaGroupBox();
            cboxTubeMaterial = new ixdariaComboBox();
            label5 = new Label();
            tbTubeDiameter = new TextBox();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            tbLength = new TextBox();
            label1 = new Label();
            ixdariaGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // ixdariaGroupBox1
            // 
            ixdariaGroupBox1.BackColor = Color.White;
            ixdariaGroupBox1.Controls.Add(cboxTubeMaterial);
            ixdariaGroupBox1.Controls.Add(label5);
            ixdariaGroupBox1.Controls.Add(tbTubeDiameter);
            ixdariaGroupBox1.Controls.Add(label4);
            ixdariaGroupBox1.Controls.Add(label3);
            ixdariaGroupBox1.Controls.Add(label2);
            ixdariaGroupBox1.Controls.Add(tbLength);
            ixdariaGroupBox1.Controls.Add(label1);
            ixdariaGroupBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ixdariaGroupBox1.ForeColor = Color.Black;
            ixdariaGroupBox1.Location = new Point(0, 0);
            ixdariaGroupBox1.Name = "ixdariaGroupBox1";
            ixdariaGroupBox1.Padding = new Padding(2, 16, 2, 2);
            ixdariaGroupBox1.Size = new Size(600, 270);
            ixdariaGroupBox1.TabIndex = 0;
            ixdariaGroupBox1.Text = "Характеристики трубопровода";
            // 
            // cboxTubeMaterial
            // 
            cboxTubeMaterial.FormattingEnabled = true;
            cboxTubeMaterial.Location = new Point(124, 50);
            cboxTubeMaterial.Name = "cboxTubeMaterial";
            cboxTubeMaterial.Size = new Size(121, 23);
            cboxTubeMaterial.TabIndex = 5;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label5.Location = new Point(231, 84);
            label5.Name = "label5";
            label5.Size = new Size(26, 14);
            label5.TabIndex = 8;
            label5.Text = "мм.";
            // 
            // tbTubeDiameter
            // 
            tbTubeDiameter.Location = new Point(125, 79);
            tbTubeDiameter.Name = "tbTubeDiameter";
            tbTubeDiameter.Size = new Size(100, 21);
            tbTubeDiameter.TabIndex = 7;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label4.Location = new Point(35, 84);
            label4.Name = "label4";
            label4.Size = new Size(83, 14);
            label4.TabIndex = 6;
            label4.Text = "Диаметр труб:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label3.Location = new Point(31, 55);
            label3.Name = "label3";
            label3.Size = new Size(87, 14);
            label3.TabIndex = 4;
            label3.Text = "Материал труб:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label2.Location = new Point(231, 28);
            label2.Name = "label2";
            label2.Size = new Size(18, 14);
            label2.TabIndex = 3;
            label2.Text = "м.";
            // 
            // tbLength
            // 
            tbLength.Location = new Point(125, 23);
            tbLength.Name = "tbLength";
            tbLength.Size = new Size(100, 21);
            tbLength.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label1.Location = new Point(27, 28);
            label1.Name = "label1";
            label1.Size = new Size(91, 14);
            label1.TabIndex = 1;
            label1.Text = "Протяженность:";
            // 
            // cmpPipeline
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ixdariaGroupBox1);
            Name = "cmpPipeline";
            Size = new Size(600, 270);
            ixdariaGroupBox1.ResumeLayout(false);
            ixdariaGroupBox1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        #region Components

        private IContainer components;
        private ixdariaGroupBox ixdariaGroupBox1;
        private Label label1;
        private Label label5;
        private TextBox tbTubeDiameter;
        private Label label4;
        private Label label3;
        private Label label2;
        private TextBox tbLength;
        private ixdariaComboBox cboxTubeMaterial;

		#endregion
	}
}
