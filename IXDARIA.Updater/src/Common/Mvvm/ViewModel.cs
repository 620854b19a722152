/*
 * Base view model holding the navigation service passed in, which subclasses may replace through
 * the protected setter.
 */
using GalaSoft.MvvmLight;

namespace IXDARIA.Updater.Common.Mvvm
{
    public class ViewModel : ViewModelBase
    {
        protected ViewModel(INavigationService navigationService)
        {
            Navigation = navigationService;
        }

        public INavigationService Navigation { get; protected set; }
    }
}
