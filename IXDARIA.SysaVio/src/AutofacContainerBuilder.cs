/*
 * Builds the application's dependency-injection container by registering four Autofac modules on
 * one ContainerBuilder, two of which receive the settings given to the constructor. Before the
 * container is built, it initializes the static AutoMapper configuration with profiles from three
 * assemblies.
 */
using System.Reflection;
using Autofac;
using IXDARIA.Data;
using IXDARIA.SysaVio.AutofacModules;
using IXDARIA.SysaVio.Domain;
using IXDARIA.SysaVio.Reports;

namespace IXDARIA.SysaVio
{
    public class AutofacContainerBuilder
    {
        private readonly SettingsItems _settings;

        public AutofacContainerBuilder(SettingsItems settings)
        {
            _settings = settings;
        }

        public IContainer Build()
        {
            var builder = new ContainerBuilder();
            builder
                .RegisterModule(new SystemAutofacModule())
                .RegisterModule(new DomainAutofacModule(_settings))
                .RegisterModule(new SettingsAutofacModule(_settings))
                .RegisterModule(new ReportsAutofacModule());

            // AutoMapper's global Mapper is configured as a side effect of Build, and this runs
            // again on every call to Build.
            AutoMapper.Mapper.Initialize(cfg =>
            {
                cfg.AddProfiles(new[]
                {
                    typeof(RmoContext).Assembly,
                    typeof(PKniga.PknigaAssembly).Assembly,
                    typeof(ReportsAssembly).Assembly
                });
            });

            return builder.Build();
        }
    }
}
