/*
 * Registers the main window, the navigation service and the update-run context with Autofac, each
 * as one shared instance. It also registers every ViewModel and UserControl type in this assembly,
 * so the navigation service can resolve views and view models by type.
 */
using Autofac;
using System.Linq;
using System.Windows.Controls;
using IXDARIA.Updater.Common.Mvvm;

namespace IXDARIA.Updater.Configuration
{
    public class AppModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<MainWindow>().AsSelf().SingleInstance();
            builder.RegisterType<NavigationService>().AsSelf().As<INavigationService>().SingleInstance();
            builder.RegisterType<UpdaterContext>().AsSelf().SingleInstance();

            var thisAssembly = this.GetType().Assembly;

            // Scanned types keep Autofac's default per-dependency lifetime, so each Resolve, such
            // as each navigation, creates a new view model.
            builder.RegisterAssemblyTypes(thisAssembly)
                .Where(x => typeof(ViewModel).IsAssignableFrom(x))
                .AsImplementedInterfaces()
                .AsSelf();

            builder.RegisterAssemblyTypes(thisAssembly)
                .Where(x => typeof(UserControl).IsAssignableFrom(x))
                .AsImplementedInterfaces()
                .AsSelf();
        }
    }
}
