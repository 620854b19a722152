/*
 * Read-only text box whose single home button, or the F4 key, opens an address edit form seeded
 * with _addr and takes back the chosen place text on OK. The value lives in _PlaceText and is
 * exposed as the bindable PlaceText, where null, DBNull and empty all read back as null. Each
 * change, from the setter or from the box's own TextChanged, goes through OnPlaceTextChanged. That
 * method raises PlaceTextChanged and then mirrors the value into the base Text. _addr must be
 * filled before the button does anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Controls.TextBoxes;
using System.Drawing.Design;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Controls
{
    public class ixdariaTextBoxMunicAddress : IXDARIA.Core.Controls.ixdariaTextBoxButtons
    {
        /// <summary>
        /// string with data, returned from editform
        /// </summary>
        private string _PlaceText;
        
        /// <summary>
        /// строка, в которой передается адрес в ixdariaTextBoxMunicAddressEditForm
        /// </summary>
        public string _addr = string.Empty;

        public ixdariaTextBoxMunicAddress()
            : base()
        {
            InitComponents();
        }

        private void InitComponents()
        {
            // Buttons set up by the base class are removed, so the home button added below is the
            // only one.
            Buttons.Clear();
            ixdariaTextBoxButton btn = new ixdariaTextBoxButton();
            
            btn.ImageClick = IXDARIA.Core.Controls.TextBoxes.Res.home;
            btn.ImageNormal = IXDARIA.Core.Controls.TextBoxes.Res.home;
            btn.ImageOver = IXDARIA.Core.Controls.TextBoxes.Res.home_over;
            btn.ImageDisabled = IXDARIA.Core.Controls.TextBoxes.Res.home_dis;

            btn.Click += new EventHandler(btn_Click);
            btn.Hint = "Выбрать адрес...";
            Buttons.Add(btn);
            this.KeyDown += new KeyEventHandler(ixdariaTextBoxPlace_KeyDown);
            // The box is read-only, so text arrives through the edit form or PlaceText; the Window
            // back color keeps it from looking disabled.
            this.ReadOnly = true;

            this.BackColor = System.Drawing.SystemColors.Window;

            this.TextChanged += new EventHandler(ixdariaTextBoxPlace_TextChanged);
        }

        /// <summary>
        /// Событие для обработки изменений адреса
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ixdariaTextBoxPlace_TextChanged(object sender, EventArgs e)
        {
            // Copying base.Text back keeps _PlaceText in step when Text is assigned directly on
            // the control.
            _PlaceText = base.Text;
            OnPlaceTextChanged();
        }

        /// <summary>
        /// Описание размещения
        /// </summary>
        [Bindable(true)]
        public object PlaceText
        {
            get { 
                // An empty string and the initial null field both read back as null, so a bound
                // source gets null for an empty place.
                if(_PlaceText == string.Empty)
                    return null;
                return _PlaceText; 
            }
            set
            {
                // Example: assigning DBNull.Value stores an empty string, the getter then returns
                // null, and OnPlaceTextChanged clears the box.
                if (value == null || value == DBNull.Value)
                    _PlaceText = string.Empty;
                else
                    _PlaceText = value.ToString();
                OnPlaceTextChanged();
            }
        }

        public event EventHandler PlaceTextChanged;
        protected void OnPlaceTextChanged()
        {
            // Handlers run before base.Text is updated, so inside them PlaceText already holds the
            // new value while Text may still show the old one.
            if (PlaceTextChanged != null)
                PlaceTextChanged(this, EventArgs.Empty);
            if (PlaceText != null && PlaceText != DBNull.Value)
            {
                base.Text = PlaceText.ToString();
            }
            else
                base.Text = string.Empty;
        }

        public string FormTitle { get; set; }

        void btn_Click(object sender, EventArgs e)
        {
            // With no address set, both the button and F4 do nothing.
            if (_addr == string.Empty)
                return;
            ixdariaTextBoxMunicAddressEditForm frm = new ixdariaTextBoxMunicAddressEditForm(_addr);
            // Only OK copies the form's result back; the form is disposed in either case.
            if (frm.ShowDialog() == DialogResult.OK)
                PlaceText = frm.PlaceText;
            frm.Dispose();
        }

        void ixdariaTextBoxPlace_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    btn_Click(this, EventArgs.Empty);
                    break;
            }
        }
        /// <summary>
        /// Returns the control itself typed as a TextBox.
        /// </summary>
        public TextBox tbAddr
        {
            get { return this; }
        }

        public FbDatabase Database { get; set; }
    }
}
