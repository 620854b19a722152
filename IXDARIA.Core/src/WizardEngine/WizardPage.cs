using System;
using System.Windows.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.WizardEngine
{
    /// <summary>
    /// Страница мастера; переход по кнопке Далее - на страницу NextPageName (пусто - следующая добавленная)
    /// </summary>
    public class WizardPage : UserControl
    {
        protected string _PageName;

        public WizardPage()
        {
            Dock = DockStyle.Fill;
        }

        public string PageName { get { return _PageName; } }
        public string NextPageName { get; set; }
        public bool IsLastPage { get; set; }
        public string HeaderComment { get; set; }
        public WizardEngine Engine { get; internal set; }
        public FbDatabase Database { get { return Engine.Database; } }

        /// <summary>
        /// Страница показана на экране
        /// </summary>
        public event EventHandler Shown;

        public virtual void BeforeShow()
        {
        }

        public virtual void AfterShow()
        {
        }

        /// <summary>
        /// false - остаться на странице
        /// </summary>
        public virtual bool BeforeNext()
        {
            return true;
        }

        internal void OnShown()
        {
            Shown?.Invoke(this, EventArgs.Empty);
        }
    }
}
