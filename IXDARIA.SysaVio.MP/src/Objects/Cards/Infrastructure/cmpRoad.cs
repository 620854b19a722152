/*
 * Edits the road properties of an Engineering record: a numeric length and a free-text pavement
 * description, bound directly to its LENGTH and PAVEMENT properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Infrastructure
{
	public class cmpRoad : UserControl
	{
		private readonly Engineering data;

		public cmpRoad(Engineering data)
		{
			InitializeComponent();

			// Length is written on each change through the Parse handler, which clears non-numeric
			// text.
			Binding lenghtBinding = new Binding("Text", data, "LENGTH", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
			lenghtBinding.Parse += OnTextBoxBindingParse;
			tbLength.DataBindings.Add(lenghtBinding);
			// Pavement uses a plain binding with no formatting or parse step. The default update
			// mode writes it to the record on validation rather than on each keystroke.
			tbPavement.DataBindings.Add(new Binding("Text", data, "PAVEMENT"));

			this.data = data;
		}

		private void OnTextBoxBindingParse(object sender, ConvertEventArgs e)
		{
			// '3.2' becomes '3,2' before the numeric check. Input that fails becomes string.Empty,
			// the binding's null value.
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
			tbPavement = new TextBox();
			label5 = new Label();
			tbLength = new TextBox();
			label2 = new Label();
			label1 = new Label();
			ixdariaGroupBox1 = new ixdariaGroupBox();
			ixdariaGroupBox1.SuspendLayout();
			SuspendLayout();
			// 
			// tbPavement
			// 
			tbPavement.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tbPavement.Location = new Point(125, 50);
			tbPavement.Name = "tbPavement";
			tbPavement.Size = new Size(460, 21);
			tbPavement.TabIndex = 22;
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
			label5.Location = new Point(59, 55);
			label5.Name = "label5";
			label5.Size = new Size(60, 14);
			label5.TabIndex = 21;
			label5.Text = "Покрытие:";
			// 
			// tbLength
			// 
			tbLength.Location = new Point(125, 23);
			tbLength.Name = "tbLength";
			tbLength.Size = new Size(72, 21);
			tbLength.TabIndex = 20;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
			label2.Location = new Point(28, 28);
			label2.Name = "label2";
			label2.Size = new Size(91, 14);
			label2.TabIndex = 19;
			label2.Text = "Протяженность:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
			label1.Location = new Point(203, 26);
			label1.Name = "label1";
			label1.Size = new Size(23, 14);
			label1.TabIndex = 23;
			label1.Text = "км.";
			// 
			// ixdariaGroupBox1
			// 
			ixdariaGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ixdariaGroupBox1.BackColor = Color.White;
			ixdariaGroupBox1.Controls.Add(label2);
			ixdariaGroupBox1.Controls.Add(label1);
			ixdariaGroupBox1.Controls.Add(tbLength);
			ixdariaGroupBox1.Controls.Add(tbPavement);
			ixdariaGroupBox1.Controls.Add(label5);
			ixdariaGroupBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
			ixdariaGroupBox1.ForeColor = Color.Black;
			ixdariaGroupBox1.Location = new Point(0, 0);
			ixdariaGroupBox1.Name = "ixdariaGroupBox1";
			ixdariaGroupBox1.Padding = new Padding(12, 20, 12, 2);
			ixdariaGroupBox1.Size = new Size(600, 270);
			ixdariaGroupBox1.TabIndex = 24;
			ixdariaGroupBox1.Text = "Характеристики дороги";
			// 
			// cmpRoad
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			Controls.Add(ixdariaGroupBox1);
			Name = "cmpRoad";
			Size = new Size(600, 270);
			ixdariaGroupBox1.ResumeLayout(false);
			ixdariaGroupBox1.PerformLayout();
			ResumeLayout(false);
		}
		#endregion

		#region Components

		private IContainer components;
		private TextBox tbPavement;
		private Label label5;
		private TextBox tbLength;
		private Label label2;
		private Label label1;
		private ixdariaGroupBox ixdariaGroupBox1;

		#endregion
	}
}
