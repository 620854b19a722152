/*
 * TextBox that hosts child controls: image buttons docked at the right edge and a transparent
 * label showing PromptText while the box is empty. A click on any button raises ButtonClick with
 * that button's current index in Buttons. The prompt's visibility is recomputed whenever the text
 * changes and whenever the box is entered or left.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Текстовое поле с кнопками справа (ButtonClick - номер нажатой кнопки) и подсказкой PromptText в пустом поле
    /// </summary>
    public class ixdariaTextBoxButtons : TextBox
    {
        public delegate void ButtonClickEventHandler(ixdariaTextBoxButtons textBox, int buttonIndex);

        /// <summary>
        /// Covers the whole text area and shows the prompt text; UpdatePrompt switches its
        /// visibility.
        /// </summary>
        private readonly Label _Prompt = new Label { Dock = DockStyle.Fill, BackColor = Color.Transparent, Enabled = false };

        public ixdariaTextBoxButtons()
        {
            Buttons = new ixdariaTextBoxButtonCollection(this);
            Controls.Add(_Prompt);
            // Default prompt colour until a caller sets another.
            PromptForeColor = Color.Silver;
        }

        public event ButtonClickEventHandler ButtonClick;

        public ixdariaTextBoxButtonCollection Buttons { get; private set; }

        /// <summary>
        /// Выделять весь текст при входе в поле
        /// </summary>
        public bool FocusSelect { get; set; }

        public string PromptText
        {
            get { return _Prompt.Text; }
            set { _Prompt.Text = value; UpdatePrompt(); }
        }

        public Font PromptFont
        {
            get { return _Prompt.Font; }
            set { _Prompt.Font = value; }
        }

        public Color PromptForeColor
        {
            get { return _Prompt.ForeColor; }
            set { _Prompt.ForeColor = value; }
        }

        public HorizontalAlignment PromptTextAlign
        {
            // Only right and centre alignments map back; any other label alignment reads as Left.
            get { return _Prompt.TextAlign == ContentAlignment.MiddleRight ? HorizontalAlignment.Right
                    : _Prompt.TextAlign == ContentAlignment.MiddleCenter ? HorizontalAlignment.Center : HorizontalAlignment.Left; }
            set { _Prompt.TextAlign = value == HorizontalAlignment.Right ? ContentAlignment.MiddleRight
                    : value == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft; }
        }

        internal void AttachButton(ixdariaTextBoxButton button)
        {
            // Docks the button at the right edge; BringToFront keeps it drawn above the prompt
            // label, which covers the whole box.
            button.Dock = DockStyle.Right;
            // The index is looked up at click time, so it stays correct after earlier buttons are
            // removed.
            button.Click += (s, e) => ButtonClick?.Invoke(this, Buttons.IndexOf(button));
            Controls.Add(button);
            button.BringToFront();
        }

        private void UpdatePrompt()
        {
            // The prompt shows only when the box is empty, not focused and the prompt text is not
            // empty.
            _Prompt.Visible = TextLength == 0 && !Focused && !string.IsNullOrEmpty(_Prompt.Text);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            UpdatePrompt();
            base.OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            UpdatePrompt();
            if (FocusSelect)
                BeginInvoke(new MethodInvoker(SelectAll));
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            UpdatePrompt();
        }
    }
}
