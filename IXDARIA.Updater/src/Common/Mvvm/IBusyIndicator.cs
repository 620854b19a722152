/*
 * Lets long operations report progress as text, an indeterminate state or a counting bar.
 */
namespace IXDARIA.Updater.Common.Mvvm
{
    public interface IBusyIndicator
    {
        void SetText(string text);
        void SetTitle(string title);
        void UseIndeterminate();
        void UseProgressBar(double min, double max, double value = 0);
        void SetValue(double value);
        double GetValue();
        void Increment();
    }
}
