using System.Windows;

namespace IXDARIA.Updater
{
    /// <summary>
    /// The updater's single window; NavigationService puts each view into Content.
    /// </summary>
    public class MainWindow : Window
    {
        public static readonly DependencyProperty CloseButtonVisibleProperty =
            DependencyProperty.Register(nameof(CloseButtonVisible), typeof(bool), typeof(MainWindow), new PropertyMetadata(true));

        public bool CloseButtonVisible
        {
            get { return (bool)GetValue(CloseButtonVisibleProperty); }
            set { SetValue(CloseButtonVisibleProperty, value); }
        }
    }
}
