/*
 * Base class for characteristic panels. A subclass constructor calls AddField once per row, and
 * each call stacks a caption, a text box and an optional unit label in one group box, then binds
 * the box to a named property of the shared Engineering object. Rows go down in call order, so the
 * order of AddField calls sets both layout and tab order.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Infrastructure
{
	/// <summary>
	/// Панель характеристик объекта инженерной инфраструктуры: строки «подпись - поле - единица»,
	/// привязанные к свойствам Engineering, как в cmpRoad.
	/// </summary>
	public abstract class cmpEngineeringPanel : UserControl
	{
		protected readonly Engineering data;
		private readonly ixdariaGroupBox ixdariaGroupBox1;
		/// <summary>
		/// Vertical position of the next row: it starts at 23 and grows by 27 per row, so rows sit
		/// at 23, 50 and 77.
		/// </summary>
		private int top = 23;

		protected cmpEngineeringPanel(Engineering data, string title)
		{
			this.data = data;
			ixdariaGroupBox1 = new ixdariaGroupBox();
			ixdariaGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ixdariaGroupBox1.BackColor = Color.White;
			ixdariaGroupBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
			ixdariaGroupBox1.ForeColor = Color.Black;
			ixdariaGroupBox1.Location = new Point(0, 0);
			ixdariaGroupBox1.Padding = new Padding(12, 20, 12, 2);
			ixdariaGroupBox1.Size = new Size(600, 270);
			ixdariaGroupBox1.Text = title;
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			Size = new Size(600, 270);
			Controls.Add(ixdariaGroupBox1);
		}

		/// <summary>
		/// Добавляет строку с полем, привязанным к свойству field. Числовое поле (numeric) принимает
		/// точку и запятую как десятичный разделитель, а нечисловой текст сбрасывает в пустое значение.
		/// </summary>
		protected void AddField(string caption, string field, string unit, bool numeric, bool wide = false)
		{
			var label = new Label { AutoSize = true, Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204), Text = caption };
			// TabIndex is the count of controls already in the group, so it rises with each row.
			// Narrow boxes are 72 wide and end at x=277, before the unit label at 283; wide boxes
			// are 380 wide and stretch with the panel.
			var textBox = new TextBox { Location = new Point(205, top), Size = new Size(wide ? 380 : 72, 21), TabIndex = ixdariaGroupBox1.Controls.Count };
			if (wide)
				textBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			ixdariaGroupBox1.Controls.Add(label);
			ixdariaGroupBox1.Controls.Add(textBox);
			// Right-aligns the caption to x=200, so a 120-pixel label starts at 80.
			label.Location = new Point(200 - label.PreferredWidth, top + 4);
			if (!string.IsNullOrEmpty(unit))
				ixdariaGroupBox1.Controls.Add(new Label { AutoSize = true, Font = label.Font, Location = new Point(283, top + 3), Text = unit });
			if (numeric)
			{
				// Formatting is on and string.Empty is the null value, so a null property shows as
				// an empty box; OnPropertyChanged writes every keystroke into data.
				Binding binding = new Binding("Text", data, field, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
				binding.Parse += OnNumberBindingParse;
				textBox.DataBindings.Add(binding);
			}
			else
				textBox.DataBindings.Add(new Binding("Text", data, field));
			top += 27;
		}

		private void OnNumberBindingParse(object sender, ConvertEventArgs e)
		{
			string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			e.Value = e.Value.ToString().Replace(".", separator).Replace(",", separator);
			if (!StringUtils.IsDouble(e.Value.ToString()))
			{
				// Rejected text is replaced by the empty string, which is the binding's null
				// value.
				e.Value = string.Empty;
			}
		}
	}
}
