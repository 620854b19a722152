/*
 * Forwards each progress method to the static WaitFormProgress window, so every instance of this
 * proxy drives one shared window and keeps no state of its own beyond the Visible flag.
 */
namespace IXDARIA.Core.Forms
{
    /// <summary>
    /// IWaitFormProgressEmbedded поверх окна WaitFormProgress
    /// </summary>
    public class WaitFormProgressProxy : IWaitFormProgressEmbedded
    {
        private bool _Visible = true;

        /// <summary>
        /// Visible reflects only what was assigned here; calling Suspend or Resume directly leaves
        /// it unchanged.
        /// </summary>
        public bool Visible
        {
            get { return _Visible; }
            set
            {
                _Visible = value;
                // There is no check of the previous value, so assigning the same value again
                // repeats the Resume or Suspend call.
                if (value) WaitFormProgress.Resume(); else WaitFormProgress.Suspend();
            }
        }

        public void Show(string text, int startProgress, int endProgress)
        {
            WaitFormProgress.Show(text, startProgress, endProgress);
        }

        public void SetProgress(int progress)
        {
            WaitFormProgress.SetProgress(progress);
        }

        public void Increment()
        {
            WaitFormProgress.Increment();
        }

        public void Close()
        {
            WaitFormProgress.Close();
        }

        public void SetText(string newText)
        {
            WaitFormProgress.SetText(newText);
        }

        public void Suspend()
        {
            WaitFormProgress.Suspend();
        }

        public void Resume()
        {
            WaitFormProgress.Resume();
        }

        public void UpdateMaximum(int newEndProgress)
        {
            WaitFormProgress.UpdateMaximum(newEndProgress);
        }
    }
}
