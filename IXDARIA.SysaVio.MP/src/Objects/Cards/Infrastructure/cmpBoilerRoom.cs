/*
 * Edits the boiler-room properties of an Engineering record. The constructor fills both fuel combo
 * boxes from mp_engineering_fuels through the caller's connection and transaction, then binds the
 * combos and three text boxes to the record's properties. Each text field writes to the record on
 * every change, after a Parse handler clears any text that is not a valid number.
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
	public class cmpBoilerRoom : UserControl
	{
		/// <summary>
		/// The record passed to the constructor, whose properties are the binding targets.
		/// </summary>
		private readonly Engineering data;

		public cmpBoilerRoom(Engineering data, FbDatabase db)
		{
			InitializeComponent();
			cboxFuel.DisplayMember = "TITLE";
			cboxFuel.ValueMember = "ID";
			// Items are read inside db.Transaction. DataSource is set before the SelectedValue
			// binding so there are items to match FUEL_ID against.
			cboxFuel.DataSource = db.Connection.Query<Core.Data.DictionaryItem<int>>("select * from mp_engineering_fuels", transaction: db.Transaction).ToList();
			Binding fuelBinding = new Binding("SelectedValue", data, "FUEL_ID", true);
			cboxFuel.DataBindings.Add(fuelBinding);

			cboxReserveFuel.DisplayMember = "TITLE";
			cboxReserveFuel.ValueMember = "ID";
			// A separate list instance is loaded rather than reusing cboxFuel's. Each combo
			// therefore gets its own currency manager, and picking one fuel does not move the
			// other.
			cboxReserveFuel.DataSource = db.Connection.Query<Core.Data.DictionaryItem<int>>("select * from mp_engineering_fuels", transaction: db.Transaction).ToList();
			Binding resFuelBinding = new Binding("SelectedValue", data, "RESERVE_FUEL_ID", true);
			cboxReserveFuel.DataBindings.Add(resFuelBinding);

			// Formatting is on, with string.Empty as the null value. OnPropertyChanged writes
			// POWER on each keystroke, and each write passes through the Parse handler.
			Binding powerBinding = new Binding("Text", data, "POWER", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
			powerBinding.Parse += OnTbPowerBindingParse;
			tbPower.DataBindings.Add(powerBinding);

			Binding countBinding = new Binding("Text", data, "BOILERS_COUNT", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
			countBinding.Parse += OnTbBoilersCountBindingParse;
			tbBoilersCount.DataBindings.Add(countBinding);

			Binding squareBinding = new Binding("Text", data, "SQUARE", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
			// The area field reuses the decimal handler, so it accepts fractional values such as
			// 12.5.
			squareBinding.Parse += OnTbPowerBindingParse;
			tbBoilerSquare.DataBindings.Add(squareBinding);

			this.data = data;
		}

		private void OnTbBoilersCountBindingParse(object sender, ConvertEventArgs e)
		{
			// Only integer text passes. Anything else, such as '3.5', becomes the empty string
			// that serves as the binding's null value.
			if (!StringUtils.IsInt(e.Value.ToString()))
			{
				e.Value = string.Empty;
			}
		}

		private void OnTbPowerBindingParse(object sender, ConvertEventArgs e)
		{
			// Dots become commas before the check, so '12.5' is validated as '12,5'. Text that
			// fails is replaced by string.Empty.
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
            cboxReserveFuel = new ixdariaComboBox();
            cboxFuel = new ixdariaComboBox();
            label4 = new Label();
            label6 = new Label();
            label1 = new Label();
            tbBoilersCount = new TextBox();
            label3 = new Label();
            label5 = new Label();
            tbPower = new TextBox();
            label2 = new Label();
            tbBoilerSquare = new TextBox();
            label7 = new Label();
            label8 = new Label();
            ixdariaGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // ixdariaGroupBox1
            // 
            ixdariaGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ixdariaGroupBox1.BackColor = Color.White;
            ixdariaGroupBox1.Controls.Add(label8);
            ixdariaGroupBox1.Controls.Add(label7);
            ixdariaGroupBox1.Controls.Add(tbBoilerSquare);
            ixdariaGroupBox1.Controls.Add(cboxReserveFuel);
            ixdariaGroupBox1.Controls.Add(cboxFuel);
            ixdariaGroupBox1.Controls.Add(label4);
            ixdariaGroupBox1.Controls.Add(label6);
            ixdariaGroupBox1.Controls.Add(label1);
            ixdariaGroupBox1.Controls.Add(tbBoilersCount);
            ixdariaGroupBox1.Controls.Add(label3);
            ixdariaGroupBox1.Controls.Add(label5);
            ixdariaGroupBox1.Controls.Add(tbPower);
            ixdariaGroupBox1.Controls.Add(label2);
            ixdariaGroupBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ixdariaGroupBox1.ForeColor = Color.Black;
            ixdariaGroupBox1.Location = new Point(0, 0);
            ixdariaGroupBox1.Name = "ixdariaGroupBox1";
            ixdariaGroupBox1.Padding = new Padding(2, 16, 2, 2);
            ixdariaGroupBox1.Size = new Size(600, 270);
            ixdariaGroupBox1.TabIndex = 14;
            ixdariaGroupBox1.Text = "Характеристики котельных";
            // 
            // cboxReserveFuel
            // 
            cboxReserveFuel.FormattingEnabled = true;
            cboxReserveFuel.Location = new Point(125, 78);
            cboxReserveFuel.Name = "cboxReserveFuel";
            cboxReserveFuel.Size = new Size(121, 23);
            cboxReserveFuel.TabIndex = 21;
            // 
            // cboxFuel
            // 
            cboxFuel.FormattingEnabled = true;
            cboxFuel.Location = new Point(125, 49);
            cboxFuel.Name = "cboxFuel";
            cboxFuel.Size = new Size(121, 23);
            cboxFuel.TabIndex = 19;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label4.Location = new Point(8, 112);
            label4.Name = "label4";
            label4.Size = new Size(111, 14);
            label4.TabIndex = 22;
            label4.Text = "Количество котлов:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label6.Location = new Point(231, 110);
            label6.Name = "label6";
            label6.Size = new Size(23, 14);
            label6.TabIndex = 24;
            label6.Text = "шт.";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label1.Location = new Point(2, 28);
            label1.Name = "label1";
            label1.Size = new Size(117, 14);
            label1.TabIndex = 15;
            label1.Text = "Установл. мощность:";
            // 
            // tbBoilersCount
            // 
            tbBoilersCount.Location = new Point(125, 107);
            tbBoilersCount.Name = "tbBoilersCount";
            tbBoilersCount.Size = new Size(100, 21);
            tbBoilersCount.TabIndex = 23;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label3.Location = new Point(9, 83);
            label3.Name = "label3";
            label3.Size = new Size(110, 14);
            label3.TabIndex = 20;
            label3.Text = "Резервное топливо:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label5.Location = new Point(231, 26);
            label5.Name = "label5";
            label5.Size = new Size(51, 14);
            label5.TabIndex = 17;
            label5.Text = "Гкал/час";
            // 
            // tbPower
            // 
            tbPower.Location = new Point(125, 23);
            tbPower.Name = "tbPower";
            tbPower.Size = new Size(100, 21);
            tbPower.TabIndex = 16;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label2.Location = new Point(44, 54);
            label2.Name = "label2";
            label2.Size = new Size(75, 14);
            label2.TabIndex = 18;
            label2.Text = "Вид топлива:";
            // 
            // tbBoilerSquare
            // 
            tbBoilerSquare.Location = new Point(125, 134);
            tbBoilerSquare.Name = "tbBoilerSquare";
            tbBoilerSquare.Size = new Size(100, 21);
            tbBoilerSquare.TabIndex = 25;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label7.Location = new Point(64, 139);
            label7.Name = "label7";
            label7.Size = new Size(55, 14);
            label7.TabIndex = 26;
            label7.Text = "Площадь:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label8.Location = new Point(231, 139);
            label8.Name = "label8";
            label8.Size = new Size(33, 14);
            label8.TabIndex = 27;
            label8.Text = "кв. м";
            // 
            // cmpBoilerRoom
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(ixdariaGroupBox1);
            Name = "cmpBoilerRoom";
            Size = new Size(600, 270);
            ixdariaGroupBox1.ResumeLayout(false);
            ixdariaGroupBox1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        #region Components

        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox tbPower;
        private TextBox tbBoilersCount;
        private Label label5;
        private Label label6;
        private ixdariaGroupBox ixdariaGroupBox1;
        private ixdariaComboBox cboxReserveFuel;
        private ixdariaComboBox cboxFuel;
        private Label label8;
        private Label label7;
        private TextBox tbBoilerSquare;

		#endregion
	}
}
