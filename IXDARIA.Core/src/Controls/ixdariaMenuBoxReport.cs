/*
 * Builds a vertical list of report sections, each an image with a header and clickable links, and
 * reports clicks through LinkClicked. Callers add sections and links first; the link overloads
 * without a section index append to the most recently added section. BindControls then rebuilds
 * every child control from that data. A link added with two values shows as a plain label with two
 * small links, "текст" and "графика", carrying value1 and value2. The fonts and colours are read
 * only during BindControls, so changing them takes effect only after another bind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;

namespace IXDARIA.Core.Controls
{
    public class ixdariaMenuBoxReport : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// One section: its image, its header text and its links in display order.
        /// </summary>
        public class Selection
        {
            public Image image;
            public string text = "";
            public List<Item> items = new List<Item>();
            public Selection(Image image, string text)
            {
                this.image = image;
                this.text = text;
            }
            public void AddItem(string text, string value)
            {
                items.Add(new Item(text, value));
            }
            public void AddItem(string text, string value1, string value2)
            {
                items.Add(new Item(text, value1, value2));
            }
            /// <summary>
            /// withGraph is set only by the two-value constructor. It makes BindControls use the
            /// header-plus-two-links layout.
            /// </summary>
            public class Item
            {
                public Image image;
                public string header;
                public string value1;
                public string value2;
                public bool withGraph;
                public Item(string header, string value)
                {
                    this.header = header;
                    this.value1 = value;
                }
                public Item(string header, string value1, string value2)
                {
                    this.header = header;
                    this.value1 = value1;
                    this.value2 = value2;
                    this.withGraph = true;
                }
            }
        }
        /// <summary>
        /// The list order is the display order.
        /// </summary>
        List<Selection> Sections = new List<Selection>();
        #region property
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flpContainer;
        private Font headerFont = new Font("ARIAL", 12);
        private Font linkFont = new Font("ARIAL", 10);
        private Color headerColor = Color.Black;
        private Color linkColor = Color.Blue;
        #endregion

        public event LinkClickedDelegate LinkClicked;

        public ixdariaMenuBoxReport()
        {
            InitializeComponent();
        }

        public void AddSection(Image image, string text)
        {
            Sections.Add(new Selection(image, text));
        }
        /// <summary>
        /// Section is a zero-based index into Sections; an out-of-range value makes the list
        /// indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public void AddLink(int Section, string text, string value)
        {
            Sections[Section].AddItem(text, value);
        }
        ///<summary>Добавление ссылки с графикой</summary>
        public void AddLink(int Section, string text, string value1, string value2)
        {
            Sections[Section].AddItem(text, value1, value2);
        }
        /// <summary>
        /// Adds to the last section. With no sections the index is -1 and the list indexer throws.
        /// </summary>
        public void AddLink(string text, string value)
        {
            Sections[Sections.Count - 1].AddItem(text, value);
        }
        public void AddLink(string text, string value1, string value2)
        {
            Sections[Sections.Count - 1].AddItem(text, value1, value2);
        }
        #region property
        [Browsable(true)]
        public Font HeaderFont
        {
            get { return headerFont; }
            set
            {
                headerFont = value;
            }
        }
        [Browsable(true)]
        public Font LinkFont
        {
            get { return linkFont; }
            set
            {
                linkFont = value;
            }
        }
        [Browsable(true)]
        public Color HeaderTextColor
        {
            get { return headerColor; }
            set
            {
                headerColor = value;
            }
        }
        [Browsable(true)]
        public Color LinkColor
        {
            get { return linkColor; }
            set
            {
                linkColor = value;
            }
        }
        #endregion
        // Область основного элемента
        public void BindControls()
        {
            // Clearing first means a repeated call rebuilds the panels instead of adding a second
            // copy.
            flpContainer.Controls.Clear();
            foreach (Selection section in Sections)
            {
                // Running top offset inside the section panel, starting 20 px down. Each plain
                // link adds its height plus a 2 px gap.
                int Cursor = 20;
                Panel panelSection = new Panel();
                panelSection.AutoSize = true;
                flpContainer.Controls.Add(panelSection);
                // Установка картинки
                PictureBox pbSection = new PictureBox();
                // The picture sits at the panel's left edge; the header at Left 72 lies just to
                // its right.
                pbSection.Height = 64; pbSection.Width = 64;
                pbSection.Top = Cursor;
                pbSection.Image = section.image;
                panelSection.Controls.Add(pbSection);
                // Установка надписи
                Label lbSection = new Label();
                lbSection.ForeColor = headerColor;
                lbSection.Font = headerFont;
                lbSection.AutoSize = true;
                lbSection.Top = Cursor;
                lbSection.Left = 72;
                lbSection.Text = section.text;
                panelSection.Controls.Add(lbSection);
                Cursor += lbSection.Height + 2;
                // Добавление ссылок
                foreach(Selection.Item item in section.items)
                {
                    // Plain link. Its Tag holds value1, which li_LinkClicked passes on.
                    if (!item.withGraph)
                    {
                        Label lbLink = new Label();
                        lbLink.ForeColor = linkColor;
                        lbLink.Font = linkFont;
                        lbLink.AutoSize = true;
                        lbLink.Top = Cursor;
                        lbLink.Left = 78;
                        lbLink.Text = item.header;
                        lbLink.Tag = item.value1;
                        lbLink.Cursor = Cursors.Hand;
                        lbLink.Click += new EventHandler(li_LinkClicked);
                        lbLink.MouseEnter += new EventHandler(li_MouseEnter);
                        lbLink.MouseLeave += new EventHandler(li_MouseLeave);
                        lbLink.MouseDown += new MouseEventHandler(li_MouseDown);
                        lbLink.MouseUp += new MouseEventHandler(li_MouseUp);
                        panelSection.Controls.Add(lbLink);
                        Cursor += lbLink.Height + 2;
                    }
                    else
                    {
                        // Добавление названия
                        Label lbItem = new Label();
                        lbItem.ForeColor = Color.Black;
                        lbItem.Font = linkFont;
                        lbItem.AutoSize = true;
                        lbItem.Top = Cursor;
                        lbItem.Left = 78;
                        lbItem.Text = item.header;
                        panelSection.Controls.Add(lbItem);
                        // Добавление ссылки на текст
                        Label lbLink1 = new Label();
                        lbLink1.ForeColor = linkColor;
                        // The sub-links use a font 2 units smaller than LinkFont.
                        lbLink1.Font = new Font(linkFont.FontFamily, linkFont.Size - 2);
                        lbLink1.AutoSize = true;
                        lbLink1.Top = Cursor + lbItem.Height;
                        lbLink1.Left = 80;
                        lbLink1.Text = "текст";
                        lbLink1.Tag = item.value1;
                        lbLink1.Cursor = Cursors.Hand;
                        lbLink1.Click += new EventHandler(li_LinkClicked);
                        lbLink1.MouseEnter += new EventHandler(li_MouseEnter);
                        lbLink1.MouseLeave += new EventHandler(li_MouseLeave);
                        lbLink1.MouseDown += new MouseEventHandler(li_MouseDown);
                        lbLink1.MouseUp += new MouseEventHandler(li_MouseUp);
                        panelSection.Controls.Add(lbLink1);
                        // Добавление ссылки на графику
                        Label lbLink2 = new Label();
                        lbLink2.ForeColor = linkColor;
                        lbLink2.Font = new Font(linkFont.FontFamily, linkFont.Size - 2);
                        lbLink2.AutoSize = true;
                        lbLink2.Top = Cursor + lbItem.Height;
                        // The graphics link starts 2 px after the text link. Example: a 30 px wide
                        // "текст" at 80 puts "графика" at 82+30=112.
                        lbLink2.Left = 82 + lbLink1.Width;
                        lbLink2.Text = "графика";
                        lbLink2.Tag = item.value2;
                        lbLink2.Cursor = Cursors.Hand;
                        lbLink2.Click += new EventHandler(li_LinkClicked);
                        lbLink2.MouseEnter += new EventHandler(li_MouseEnter);
                        lbLink2.MouseLeave += new EventHandler(li_MouseLeave);
                        lbLink2.MouseDown += new MouseEventHandler(li_MouseDown);
                        lbLink2.MouseUp += new MouseEventHandler(li_MouseUp);
                        panelSection.Controls.Add(lbLink2);
                        // Both sub-links share one row under the header, so the offset grows by
                        // the header height plus one link height, with no 2 px gap.
                        Cursor += lbItem.Height + lbLink1.Height;
                    }
                }
            }
            // Finds the widest section panel so that every panel can be given that width.
            int width = 0;
            foreach (Control c in flpContainer.Controls)
            {
                if (c.Width > width)
                    width = c.Width;
            }
            foreach(Panel p in flpContainer.Controls)
            {
                int h = p.Height;
                // AutoSize is turned off while keeping the computed height, so the widened width
                // sticks.
                p.AutoSize = false;
                p.Width = width;
                p.Height = h;
            }
        }
        #region событие наведения
        /// <summary>
        /// Pressing turns the link red, and releasing restores LinkColor.
        /// </summary>
        private void li_MouseUp(object sender, MouseEventArgs e)
        {
            Label target = (Label)sender;
            target.ForeColor = linkColor;
        }
        private void li_MouseDown(object sender, MouseEventArgs e)
        {
            Label target = (Label)sender;
            target.ForeColor = Color.Red;
        }
        /// <summary>
        /// Rebuilds the font from LinkFont's family at the label's current size. This drops the
        /// underline added on enter and keeps the sub-links' smaller size.
        /// </summary>
        private void li_MouseLeave(object sender, EventArgs e)
        {
            Label target = (Label)sender;
            FontFamily family = linkFont.FontFamily;
            target.Font = new Font(family, target.Font.Size);
        }

        private void li_MouseEnter(object sender, EventArgs e)
        {
            Label target = (Label)sender;
            target.Font = new Font(target.Font, FontStyle.Underline);
        }
        #endregion
        /// <summary>
        /// Raises LinkClicked with the clicked label's text and its Tag string (value1 or value2),
        /// plus an empty point.
        /// </summary>
        private void li_LinkClicked(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            if (LinkClicked != null)
            {
                LinkClickedEventArgs args = new LinkClickedEventArgs(lb.Text, lb.Tag.ToString(), new Point());
                LinkClicked(this, args);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flpContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            this.flpContainer.AutoScroll = true;
            this.flpContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpContainer.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpContainer.Location = new System.Drawing.Point(0, 0);
            this.flpContainer.Name = "flpContainer";
            this.flpContainer.Size = new System.Drawing.Size(450, 251);
            this.flpContainer.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpContainer);
            this.Name = "ReportMenuBoxEx";
            this.Size = new System.Drawing.Size(450, 251);
            this.ResumeLayout(false);

        }
    }
}
