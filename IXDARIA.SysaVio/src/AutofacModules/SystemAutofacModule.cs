/*
 * Registers application infrastructure in Autofac. It adds one shared DialogService built over the
 * component context and every Form type from this assembly and the reports assembly. From a list
 * of application assemblies it also adds every ICommand, IFormComponent and IModule type, each
 * under its own class.
 */
using Autofac;
using System.Reflection;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.SysaVio.Reports;

namespace IXDARIA.SysaVio.AutofacModules
{
    public class SystemAutofacModule : global::Autofac.Module
    {
		protected override void Load(ContainerBuilder builder)
		{
			// One DialogService lives for the container's lifetime and is exposed under all of its
			// interfaces.
			builder.Register(c => new DialogService(c.Resolve<IComponentContext>())).AsImplementedInterfaces().SingleInstance();

			builder.RegisterAssemblyTypes(
				Assembly.GetExecutingAssembly(),
				typeof(ReportsAssembly).Assembly)
				.Where(x => typeof(Form).IsAssignableFrom(x))
				.AsSelf()
				.AsImplementedInterfaces();

			var assemblies = new[]
			{
				typeof(CoreAssembly).Assembly,
				typeof(IXDARIA.Books.BooksAssembly).Assembly,
				typeof(IXDARIA.Data.AppData).Assembly,
				typeof(Docs.DocsAssembly).Assembly,
				typeof(Frontend.FrontendAssembly).Assembly,
				typeof(MP.MPAssembly).Assembly,
				typeof(PKniga.PknigaAssembly).Assembly,
				typeof(ReportsAssembly).Assembly
			};

			// These three scans register by concrete type only, so consumers must resolve them by
			// class, not by interface.
			builder.RegisterAssemblyTypes(assemblies)
					.Where(x => typeof(ICommand).IsAssignableFrom(x))
					.AsSelf();

			builder.RegisterAssemblyTypes(assemblies)
					.Where(x => typeof(IFormComponent).IsAssignableFrom(x))
					.AsSelf();

			builder.RegisterAssemblyTypes(assemblies)
					.Where(x => typeof(IModule).IsAssignableFrom(x))
					.AsSelf();
		}
    }
}
