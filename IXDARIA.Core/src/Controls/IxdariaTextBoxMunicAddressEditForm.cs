/*
 * Parse splits the address passed to the constructor into a fixed prefix, an editable district and
 * a fixed tail. The district goes into the text box, and the prefix and tail go into two labels.
 * If parsing fails, the form closes itself as soon as it loads. While the user types,
 * RecalculatePositions widens the box and moves the tail label after it. OK rejects an empty
 * district, then joins the three parts into PlaceText and closes with DialogResult.OK, so a caller
 * reads PlaceText after ShowDialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Controls.TextBoxes;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Splits an address into a fixed prefix, an editable district and a fixed tail; OK joins them
    /// back together.
    /// </summary>
    public class ixdariaTextBoxMunicAddressEditForm : Form
    {
        /// <summary>
        /// Only btOK_Click writes this here, so it stays null unless OK succeeds or a caller sets
        /// it.
        /// </summary>
        private string _Place;
        public string PlaceText
        {
            get { return _Place; }
            set { _Place = value; }
        }

        /// <summary>
        /// Both stay "" when Parse returns false, so the labels then show nothing.
        /// </summary>
        private string _addrPart1 = string.Empty;
        private string _addrPart2 = string.Empty;

        public ixdariaTextBoxMunicAddressEditForm(string addr)
        {
            InitializeComponent();

            // Parse sets tbMunic.Text, which fires TextChanged and lays the controls out while the
            // labels still hold their designer text.
            if (!Parse(addr))
            {
                // A form cannot close inside its constructor, so the close waits for Load and
                // ShowDialog returns without an OK result.
                this.Load += (sender, e) => this.Close();
            }

            lbAddrSplit1.Text = _addrPart1;
            lbAddrSplit2.Text = _addrPart2;

            // This second layout pass is needed because the label widths changed after the
            // TextChanged pass inside Parse.
            RecalculatePositions();
        }

        private void RecalculatePositions()
        {
            const int BorderWidth = 6;
            const int MinTbWidth = 60;
            // Width is the text width plus 10 px, and never less than 60. For example, text
            // measuring 35 px gives 60, and 120 px gives 130.
            int tbWidth = TextRenderer.MeasureText(tbMunic.Text, tbMunic.Font).Width + 10;

            tbMunic.Width = Math.Max(tbWidth, MinTbWidth);

            // Both labels are AutoSize, so their widths follow their text; the three controls are
            // chained left to right with 6 px gaps.
            tbMunic.Left = lbAddrSplit1.Left + lbAddrSplit1.Width + BorderWidth;

            lbAddrSplit2.Left = tbMunic.Left + tbMunic.Width + BorderWidth;
        }

        private bool Parse(string address)
        {
            // Null, empty and whitespace-only input all fail here.
            if (string.IsNullOrWhiteSpace(address))
            {
                return false;
            }

            // Empty entries are removed before trimming, so a component made only of spaces
            // survives and becomes "".
            string[] addrComponents = address.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < addrComponents.Length; i++)
            {
                addrComponents[i] = addrComponents[i].Trim();
            }

            // "A" or ",,A" has one component left after the split, so it has no district and is
            // rejected.
            if (addrComponents.Length < 2)
            {
                return false;
            }

            int number;
            // A leading six-character number stays in the prefix together with the next component.
            // For example, "123456, A, B, C" gives prefix "123456, A,", district "B" and tail ",
            // C".
            bool isFirstComponentAnInteger = addrComponents[0].Length == 6 && int.TryParse(addrComponents[0], out number);

            if (isFirstComponentAnInteger)
            {
                // "123456, A" fills the prefix but leaves no district, so it is rejected.
                if (addrComponents.Length < 3)
                {
                    return false;
                }

                _addrPart1 = string.Format("{0}, {1},", addrComponents[0], addrComponents[1]);
                tbMunic.Text = addrComponents[2];
                // With nothing after the district, the tail is ", " alone, so the joined result
                // ends in a comma and a space.
                _addrPart2 = ", " + string.Join(", ", addrComponents.Skip(3));
            }
            else
            {
                // For "A, B, C, D" the prefix is "A,", the district is "B" and the tail is ", C,
                // D".
                _addrPart1 = addrComponents[0] + ",";
                tbMunic.Text = addrComponents[1];
                _addrPart2 = ", " + string.Join(", ", addrComponents.Skip(2));
            }

            return true;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Only a truly empty box is refused here; the text is trimmed only when the result is
            // built.
            if (tbMunic.Text == string.Empty || tbMunic.Text == null)
            {
                MessageBox.Show("Не введен муниципальный округ", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The prefix already ends with a comma, hence the space: "123456, A," + " " + "B" + ",
            // C" gives "123456, A, B, C".
            PlaceText = _addrPart1 + " " + tbMunic.Text.Trim() + _addrPart2;
            // Setting DialogResult closes the modal dialog; an empty district keeps it open.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// btCancel has DialogResult.Cancel set in the designer, which closes the dialog without
        /// this handler.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The box width and the tail label's position follow the text as the user types, so the
        /// whole address stays readable in one line.
        /// </summary>
        private void tbMunic_TextChanged(object sender, EventArgs e)
        {
            RecalculatePositions();
        }

        #region init

        private ixdariaButton btOK;
        private ixdariaButton btCancel;
        private ixdariaSeparator separatorLine1;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbMunic;
        private System.Windows.Forms.Label lbAddrSplit2;
        private System.Windows.Forms.Label lbAddrSplit1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer adds components that need a container;
            // the controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btOK = new ixdariaButton();
            this.btCancel = new ixdariaButton();
            this.separatorLine1 = new ixdariaSeparator();
            this.label1 = new System.Windows.Forms.Label();
            this.lbAddrSplit2 = new System.Windows.Forms.Label();
            this.lbAddrSplit1 = new System.Windows.Forms.Label();
            this.tbMunic = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.AnimationLength = 100;
            this.btOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOK.ForeColor = System.Drawing.Color.Black;
            this.btOK.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btOK.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btOK.Location = new System.Drawing.Point(209, 83);
            this.btOK.Name = "btOK";
            this.btOK.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 30;
            this.btOK.Text = "ОК";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.AnimationLength = 100;
            this.btCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.ForeColor = System.Drawing.Color.Black;
            this.btCancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btCancel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btCancel.Location = new System.Drawing.Point(290, 83);
            this.btCancel.Name = "btCancel";
            this.btCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 31;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // separatorLine1
            // 
            this.separatorLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.separatorLine1.Location = new System.Drawing.Point(7, 78);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine1.SeparatorTheme = ixdariaControlThemeColor.BlueGray;
            this.separatorLine1.Size = new System.Drawing.Size(560, 2);
            this.separatorLine1.TabIndex = 32;
            this.separatorLine1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "Введите муниципальный округ:";
            // 
            // lbAddrSplit2
            // 
            this.lbAddrSplit2.AutoSize = true;
            this.lbAddrSplit2.Location = new System.Drawing.Point(255, 36);
            this.lbAddrSplit2.Name = "lbAddrSplit2";
            this.lbAddrSplit2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lbAddrSplit2.Size = new System.Drawing.Size(60, 13);
            this.lbAddrSplit2.TabIndex = 34;
            this.lbAddrSplit2.Text = "addrSplit2";
            // 
            // lbAddrSplit1
            // 
            this.lbAddrSplit1.AutoSize = true;
            this.lbAddrSplit1.Location = new System.Drawing.Point(7, 36);
            this.lbAddrSplit1.Name = "lbAddrSplit1";
            this.lbAddrSplit1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lbAddrSplit1.Size = new System.Drawing.Size(60, 13);
            this.lbAddrSplit1.TabIndex = 35;
            this.lbAddrSplit1.Text = "addrSplit1";
            // 
            // tbMunic
            // 
            this.tbMunic.Location = new System.Drawing.Point(65, 33);
            this.tbMunic.Name = "tbMunic";
            this.tbMunic.Size = new System.Drawing.Size(184, 21);
            this.tbMunic.TabIndex = 36;
            this.tbMunic.TextChanged += new System.EventHandler(this.tbMunic_TextChanged);
            // 
            // ixdariaTextBoxMunicAddressEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(572, 109);
            this.Controls.Add(this.tbMunic);
            this.Controls.Add(this.lbAddrSplit1);
            this.Controls.Add(this.lbAddrSplit2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.separatorLine1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ixdariaTextBoxMunicAddressEditForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Муниципальный адрес";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
