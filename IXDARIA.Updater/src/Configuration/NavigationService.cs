/*
 * Swaps the content of the one main window between views, pairing view model types with view types
 * through a map that AddMap must fill before Navigate is used. Navigate resolves a new view model
 * and its mapped view from the Autofac context, sets the view model as the view's DataContext,
 * pushes the outgoing view onto a history stack and shows the new view. GoBack pops that stack and
 * shows the popped view with whatever DataContext it still holds. Message dialogs and the window's
 * close button are also handled here.
 */
using Autofac;
using FirstFloor.ModernUI.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using IXDARIA.Updater.Common.Mvvm;

namespace IXDARIA.Updater.Configuration
{
    public class NavigationService : INavigationService, NavigationService.INavigationServiceMapConfig
    {
        private readonly IComponentContext _componentContext;
        private readonly MainWindow _window;
        private readonly Stack<UserControl> _history = new Stack<UserControl>();
        /// <summary>
        /// Keys are view model types and values are view types; mapping the same view model type
        /// twice makes Dictionary.Add throw.
        /// </summary>
        private readonly Dictionary<Type, Type> _map = new Dictionary<Type, Type>();
        
        public NavigationService(MainWindow window, IComponentContext componetContext)
        {
            _componentContext = componetContext;
            _window = window;
        }

        #region INavigationServiceMapConfig

        public interface INavigationServiceMapConfig
        {
            INavigationServiceMapConfig AddMap<TViewModel, TView>()
                where TViewModel : ViewModel
                where TView : UserControl;
        }

        /// <summary>
        /// Returns this so several mappings can be chained in one expression.
        /// </summary>
        public INavigationServiceMapConfig AddMap<TViewModel, TView>()
            where TViewModel : ViewModel
            where TView : UserControl
        {
            _map.Add(typeof(TViewModel), typeof(TView));

            return this;
        }
        #endregion

        public UserControl CurrentView { get; private set; }

        public bool CanGoBack()
        {
            return _history.Count > 0;
        }

        public void ClearHistory()
        {
            _history.Clear();
            // Clearing CurrentView means the next Navigate pushes nothing, so history starts again
            // from that view.
            CurrentView = null;
        }

        public void GoBack()
        {
            if (CanGoBack())
            {
                // The current view is not pushed here, so each GoBack only shrinks the history.
                ApplyView(_history.Pop());
            }
        }

        public void ShowMessage(string title, string text, Action onClose)
        {
            ModernDialog.ShowMessage(text, title, MessageBoxButton.OK);
            // onClose runs on the calling thread once ModernDialog.ShowMessage has returned.
            onClose();
        }

        public System.Threading.Tasks.Task ShowMessageAsync(string title, string text)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();
            // The callback runs before ShowMessage returns, so the returned task is already
            // complete by the time the caller receives it.
            ShowMessage(title, text, () => tcs.SetResult(true));
            return tcs.Task;
        }

        private void ApplyView(UserControl view)
        {
            // Clearing Content first means that setting it to the same instance, as happens when
            // Navigate reuses CurrentView, is still a real change of value.
            _window.Content = null;
            _window.Content = view;
            CurrentView = view;
        }

        public ViewModel Navigate(Type viewModelType)
        {
            var viewModel = _componentContext.Resolve(viewModelType) as ViewModel;
            // Single throws InvalidOperationException when no AddMap entry exists for the view
            // model type.
            var viewType = _map.Where(x => x.Key == viewModelType).Single().Value;

            UserControl view = null;

            // If the mapped view type is already showing, that same instance is kept and only its
            // DataContext is replaced.
            if (CurrentView != null && CurrentView.GetType() == viewType)
            {
                view = CurrentView;
            }
            else
            {
                view = _componentContext.Resolve(viewType) as UserControl;
            }

            view.DataContext = viewModel;

            // On the first navigation there is no current view, so nothing is pushed.
            if (CurrentView != null)
            {
                _history.Push(CurrentView);
            }

            ApplyView(view);

            return viewModel;
        }

        public T Navigate<T>()
            where T : ViewModel
        {
            // The as cast yields null if the resolved object is not a T.
            return Navigate(typeof(T)) as T;
        }

        public void ExitApplication()
        {
            _window.Close();
        }

        public void DisableClose()
        {
            _window.CloseButtonVisible = false;
        }

        public void EnableClose()
        {
            _window.CloseButtonVisible = true;
        }
        
    }
}
