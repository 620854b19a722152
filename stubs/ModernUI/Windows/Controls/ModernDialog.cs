// Stands in for FirstFloor.ModernUI.Windows.Controls.ModernDialog (Modern UI for WPF, not served here).
using System.Windows;

namespace FirstFloor.ModernUI.Windows.Controls
{
    public class ModernDialog : Window
    {
        public static MessageBoxResult ShowMessage(string text, string title, MessageBoxButton button, Window owner = null)
        {
            owner = owner ?? Application.Current?.MainWindow;
            return owner != null ? MessageBox.Show(owner, text, title, button) : MessageBox.Show(text, title, button);
        }
    }
}
