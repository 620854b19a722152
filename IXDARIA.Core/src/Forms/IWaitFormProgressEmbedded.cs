/*
 * Wait display with text and an integer progress range: Show sets the text, start and end, and
 * SetProgress, Increment, SetText and UpdateMaximum adjust them afterwards.
 */
namespace IXDARIA.Core.Forms
{
    public interface IWaitFormProgressEmbedded
    {
        bool Visible { get; set; }
        void Show(string text, int startProgress, int endProgress);
        void SetProgress(int progress);
        void Increment();
        void Close();
        void SetText(string newText);
        void Suspend();
        void Resume();
        void UpdateMaximum(int newEndProgress);
    }
}
