/*
 * Backs a progress screen and serves as the IBusyIndicator that long-running work reports to. Each
 * IBusyIndicator setter posts its change through DispatcherHelper. Calls from a worker thread
 * therefore return at once, and the bound Title, Text and nested Progress values change on the UI
 * thread in the order posted. DispatcherHelper has to be initialized on the UI thread before these
 * calls.
 */
using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Threading;

namespace IXDARIA.Updater.Common.Mvvm
{
    public class ProcessViewModel : ViewModel, IBusyIndicator
    {
        /// <summary>
        /// Starts indeterminate until UseProgressBar switches it to a bounded bar.
        /// </summary>
        public ProcessViewModelProgress Progress { get; set; } = new ProcessViewModelProgress();

        public ProcessViewModel(INavigationService navigationService) : base(navigationService) { }

        string _Text;

        public string Text
        {
            get { return _Text; }
            set { _Text = value; RaisePropertyChanged(() => Text); }
        }

        string _Title;

        public string Title
        {
            get { return _Title; }
            set { _Title = value; RaisePropertyChanged(() => Title); }
        }

        public void SetText(string text)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() => { Text = text; });
        }

        public void SetTitle(string title)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() => {
                Title = title;
                // A new title starts with an empty status text, so the previous step's message
                // does not linger.
                Text = "";
            });
        }

        public void UseIndeterminate()
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() => { Progress.IsIndeterminate = true; });
        }

        public void UseProgressBar(double min, double max, double value = 0)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                Progress.IsIndeterminate = false;
                Progress.Min = min;
                Progress.Max = max;
                Progress.Value = value;
            });
        }

        public void SetValue(double value)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() => { Progress.Value = value; });
        }

        public double GetValue()
        {
            // Reads on the calling thread, so updates still queued for the UI thread are not yet
            // reflected.
            lock (Progress) return Progress.Value;
        }

        public void Increment()
        {
            // Each call adds one; callers such as BackupService set Max to their step count, so
            // the bar fills as the last step lands.
            DispatcherHelper.CheckBeginInvokeOnUI(() => { Progress.Value++; });
        }

        public class ProcessViewModelProgress : ObservableObject
        {
            bool _IsIndeterminate = true;

            public bool IsIndeterminate
            {
                get { return _IsIndeterminate; }
                // IsNotIndeterminate is derived, so its change is raised together with this one
                // for views bound to either.
                set { _IsIndeterminate = value; RaisePropertyChanged(() => IsIndeterminate); RaisePropertyChanged(() => IsNotIndeterminate); }
            }

            public bool IsNotIndeterminate
            {
                get { return !IsIndeterminate; }
            }

            double _Min;

            public double Min
            {
                get { return _Min; }
                set { _Min = value; RaisePropertyChanged(() => Min); }
            }
            double _Max;

            public double Max
            {
                get { return _Max; }
                set { _Max = value; RaisePropertyChanged(() => Max); }
            }
            double _Value;

            public double Value
            {
                get { return _Value; }
                set { _Value = value; RaisePropertyChanged(() => Value); }
            }
        }
    }
}
