/*
 * Registers report types from three assemblies, the report parameters form and the report
 * parameter types in Autofac, so the container builds reports and their parameter controls.
 */
using Autofac;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.AutofacModules
{
    /// <summary>
    /// Модуль для регистрации отчетов в контейнере IoC
    /// </summary>
    public class ReportsAutofacModule : Module
    {
        #region Методы

        /// <inheritdoc />
        protected override void Load(ContainerBuilder builder)
        {
            var reportsAssemblies = new[]
            {
                typeof(CoreAssembly).Assembly,
                typeof(IXDARIA.SysaVio.Docs.DocsAssembly).Assembly,
                typeof(ReportsAssembly).Assembly
            };
            builder.RegisterAssemblyTypes(reportsAssemblies)
                .Where(x => typeof(IReport).IsAssignableFrom(x))
                .AsSelf();

            builder.Register(c =>
            {
                var ctx = c.Resolve<IComponentContext>();
                // The form receives a resolver delegate rather than the container itself; ctx is
                // captured because c is valid only while this registration runs.
                return new ReportParametersForm(t => ctx.Resolve(t));
            })
            .AsSelf();

            // Parameter types are scanned only in the reports assembly, while reports themselves
            // come from all three assemblies.
            builder.RegisterAssemblyTypes(typeof(ReportsAssembly).Assembly)
                .Where(x => typeof(ReportParameterBase).IsAssignableFrom(x))
                .AsSelf();
        }

        #endregion Методы
    }
}
