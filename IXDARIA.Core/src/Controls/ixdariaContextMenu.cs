/*
 * Hosts UserControl content in a popup, an ixdariaContextMenuPopItUp built once in the constructor
 * around this control. The ShowAsContextMenu overloads place the popup under a control's client
 * area, at a point on a form, or on a chosen side of a control. The side placement raises
 * BeforeShow and computes a screen point with ReLocate. While the popup is open, Alt+F4 hides the
 * parent and Enter clicks the focused button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// User control shown as a popup through ixdariaContextMenuPopItUp, either under a control, at
    /// a form point, or on one side of a control.
    /// </summary>
    public class ixdariaContextMenu : UserControl
    {
        ixdariaContextMenuPopItUp m_popItUp;

        public ixdariaContextMenu()
        {
            m_popItUp = new ixdariaContextMenuPopItUp(this);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Alt+F4 hides Parent and is marked handled, so it goes no further.
            if ((keyData & Keys.Alt) == Keys.Alt && (keyData & Keys.KeyCode) == Keys.F4)
            {
                Parent.Hide();
                return true;
            }
            // Enter clicks the focused button and is consumed.
            if ((keyData & Keys.KeyCode) == Keys.Return && ActiveControl is Button)
            {
                (this.ActiveControl as Button).PerformClick();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Окто показывает форму как контекстное меню
        /// </summary>
        public void ShowAsContextMenu(Control control)
        {
            m_popItUp.Show(control, control.ClientRectangle);
        }
        /// <summary>
        /// Тоже показывает форму как контекстное меню, 
        /// только из всей формы, а не из control
        /// </summary>
        public void ShowAsContextMenu(Form f, Point p)
        {
            m_popItUp.Show(f, new Rectangle(p, new Size(0, 0)));
        }
        /// <summary>
        /// Показывает popup меню
        /// </summary>
        public void ShowAsContextMenu(Control control, ToolStripDropDownDirection direction)
        {
            // Only this overload raises BeforeShow, and it does so even for the Default direction.
            if (BeforeShow != null)
                BeforeShow(this, EventArgs.Empty);
            if (direction == ToolStripDropDownDirection.Default)
            {
                ShowAsContextMenu(control);
                return;
            }
            m_popItUp.Show(ReLocate(control, direction), direction);
        }
        
        public event EventHandler BeforeShow;

        /// <summary>
        /// Works in screen coordinates from the control's top-left corner. Example: a 100x30
        /// control at (200,300) with a 150x80 popup. BelowLeft gives Y 330 and X 200+(100-150)=150,
        /// aligning the right edges. Right gives Y 300+(30-80)/2=275 and X 300. AboveLeft gives Y
        /// 220 and X 150.
        /// </summary>
        private Point ReLocate(Control c, ToolStripDropDownDirection d)
        {
            int width = Width;
            int height = Height;
            Point point = c.PointToScreen(Point.Empty);
            switch (d)
            {
                case ToolStripDropDownDirection.AboveLeft:
                case ToolStripDropDownDirection.AboveRight:
                    point.Y -= height;
                    break;
                case ToolStripDropDownDirection.BelowLeft:
                case ToolStripDropDownDirection.BelowRight:
                    point.Y += c.Height;
                    break;
                case ToolStripDropDownDirection.Left:
                case ToolStripDropDownDirection.Right:
                    point.Y += (c.Height - height) / 2;
                    break;
            }

            switch (d)
            {
                case ToolStripDropDownDirection.Left:
                    point.X -= width;
                    break;
                case ToolStripDropDownDirection.Right:
                    point.X += c.Width;
                    break;
                case ToolStripDropDownDirection.AboveLeft:
                case ToolStripDropDownDirection.BelowLeft:
                    point.X += (c.Width - width);
                    break;
            }
            return point;
        }

        public void Close()
        {
            m_popItUp.Close();
        }
    }
}
