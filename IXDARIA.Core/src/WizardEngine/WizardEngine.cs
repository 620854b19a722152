/*
 * A wizard window that shows WizardPage controls one at a time. Pages are added in order with
 * AddPage, and the first one appears when the form is shown. Next asks the current page's
 * BeforeNext. On the last page it closes the form with OK; otherwise it moves to the page named by
 * NextPageName, or else to the next page in the list. Each forward step pushes the page on a
 * history stack, so Previous retraces the path actually taken rather than list order. ShowPage
 * calls the page hooks BeforeShow and AfterShow, then OnShown later.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.WizardEngine
{
    /// <summary>
    /// Окно мастера: страницы по очереди, кнопки Назад / Далее (Готово на последней) / Отмена.
    /// Готово на последней странице закрывает окно с DialogResult.OK
    /// </summary>
    public class WizardEngine : Form
    {
        private readonly List<WizardPage> _Pages = new List<WizardPage>();
        /// <summary>
        /// The pages already passed through, most recent on top; Back is enabled only while this is
        /// not empty.
        /// </summary>
        private readonly Stack<WizardPage> _History = new Stack<WizardPage>();
        private readonly ParameterCollection _Parameters = new ParameterCollection();
        private readonly Panel pnPage = new Panel { Dock = DockStyle.Fill };
        private readonly Label lbHeader = new Label { Dock = DockStyle.Top, Height = 48, Padding = new Padding(8), BackColor = Color.White };
        /// <summary>
        /// The navigation list is disabled, so it only marks the current page and cannot be clicked
        /// to jump.
        /// </summary>
        private readonly ListBox lbNavigation = new ListBox { Dock = DockStyle.Left, Width = 180, Enabled = false };
        private readonly Button btBack = new Button { Text = "< Назад", Width = 90 };
        private readonly Button btNext = new Button { Text = "Далее >", Width = 90 };
        /// <summary>
        /// Its DialogResult closes the form with Cancel without any handler.
        /// </summary>
        private readonly Button btCancel = new Button { Text = "Отмена", Width = 90, DialogResult = DialogResult.Cancel };
        private WizardPage _Current;

        public WizardEngine(string title)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            var pnButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            // Right-to-left flow places Cancel at the far right, then Next, then Back.
            pnButtons.Controls.AddRange(new Control[] { btCancel, btNext, btBack });
            Controls.Add(pnPage);
            Controls.Add(lbNavigation);
            Controls.Add(lbHeader);
            Controls.Add(pnButtons);
            CancelButton = btCancel;
            btBack.Click += (s, e) => Previous();
            btNext.Click += (s, e) => Next();
            // Starts with a 640 by 480 client area.
            IsWide = false;
            ShowNavigation = true;
        }

        /// <summary>
        /// Действия мастера под старым именем (WizardEngine.EngineAction.Install)
        /// </summary>
        public static class EngineAction
        {
            public const WizardEngineActionType Install = WizardEngineActionType.Install;
        }

        public FbDatabase Database { get; set; }
        public ParameterCollection Parameters { get { return _Parameters; } }

        /// <summary>
        /// Как показана текущая страница: переходом вперед или возвратом
        /// </summary>
        public WizardEngineActionType Action { get; private set; }

        public WizardPage CurrentPage { get { return _Current; } }

        public bool ShowNavigation
        {
            get { return lbNavigation.Visible; }
            set { lbNavigation.Visible = value; }
        }

        public bool IsWide
        {
            // Width is the test, so a window that ShowPage has grown past 700 also reads as wide.
            get { return ClientSize.Width > 700; }
            set { ClientSize = new Size(value ? 900 : 640, 480); }
        }

        public void AddPage(WizardPage page)
        {
            page.Engine = this;
            _Pages.Add(page);
            lbNavigation.Items.Add(string.IsNullOrEmpty(page.Text) ? page.PageName : page.Text);
        }

        public void EnableButton(WizardEngineActionType button)
        {
            GetButton(button).Enabled = true;
        }

        public void DisableButton(WizardEngineActionType button)
        {
            GetButton(button).Enabled = false;
        }

        private Button GetButton(WizardEngineActionType button)
        {
            switch (button)
            {
                case WizardEngineActionType.Previous: return btBack;
                case WizardEngineActionType.Close: return btCancel;
                // Every other value, including Next, maps to the Next button.
                default: return btNext;
            }
        }

        /// <summary>
        /// Переход на следующую страницу, если текущая его разрешает (BeforeNext)
        /// </summary>
        public void Next()
        {
            // When BeforeNext returns false, the current page stays shown.
            if (!_Current.BeforeNext())
                return;
            if (_Current.IsLastPage)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // An empty NextPageName takes the following page in the list; otherwise the page whose
            // PageName matches is used.
            WizardPage next = string.IsNullOrEmpty(_Current.NextPageName)
                ? _Pages[_Pages.IndexOf(_Current) + 1]
                : _Pages.Find(p => p.PageName == _Current.NextPageName);
            // The page is pushed before the next one is shown, so ShowPage sees the history and
            // enables Back.
            _History.Push(_Current);
            ShowPage(next, WizardEngineActionType.Next);
        }

        public void Previous()
        {
            // With empty history, Back does nothing.
            if (_History.Count > 0)
                ShowPage(_History.Pop(), WizardEngineActionType.Previous);
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // With no pages added, the window opens empty.
            if (_Pages.Count > 0)
                ShowPage(_Pages[0], WizardEngineActionType.Next);
        }

        private void ShowPage(WizardPage page, WizardEngineActionType action)
        {
            Action = action;
            _Current = page;
            page.BeforeShow();
            // страница больше области страниц (размер конструктора, масштабированный по шрифту): окно растет под нее,
            // иначе привязанные к краям списки страницы сжимаются
            ClientSize += new Size(System.Math.Max(page.Width - pnPage.Width, 0), System.Math.Max(page.Height - pnPage.Height, 0));
            pnPage.Controls.Clear();
            pnPage.Controls.Add(page);
            lbHeader.Text = page.Text + (string.IsNullOrEmpty(page.HeaderComment) ? "" : "\r\n" + page.HeaderComment);
            // Highlights the current page by its position in the list, not by the path taken.
            lbNavigation.SelectedIndex = _Pages.IndexOf(page);
            btBack.Enabled = _History.Count > 0;
            btNext.Text = page.IsLastPage ? "Готово" : "Далее >";
            page.AfterShow();
            // BeginInvoke defers OnShown until the current message finishes, so the page has been
            // added and laid out before its OnShown runs.
            BeginInvoke(new MethodInvoker(page.OnShown));
        }
    }
}
