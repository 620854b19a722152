/*
 * Moves between view models by type, keeps back history, shows messages and controls whether the
 * application can close.
 */
using System;

namespace IXDARIA.Updater.Common.Mvvm
{
    public interface INavigationService
    {
        ViewModel Navigate(Type viewModelType);
        T Navigate<T>() where T : ViewModel;

        void ClearHistory();
        bool CanGoBack();
        void GoBack();

        void ShowMessage(string title, string text, Action onClose);
        void ExitApplication();
        void DisableClose();
        void EnableClose();
    }
}
