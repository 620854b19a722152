/*
 * Exposes each section of the SettingsItems passed in as its own singleton service in Autofac, so
 * a component can depend on just the section it needs.
 */
using Autofac;
using IXDARIA.Data;
using IXDARIA.SysaVio;

namespace IXDARIA.SysaVio.AutofacModules
{
    public class SettingsAutofacModule : global::Autofac.Module
    {
        private readonly SettingsItems _settings;

        public SettingsAutofacModule(SettingsItems settings)
        {
            _settings = settings;
        }

        protected override void Load(ContainerBuilder builder)
        {
            // Each lambda returns the section object held by _settings at first resolve, and
            // SingleInstance caches it; if a section is later replaced on _settings, the container
            // keeps returning the first object.
            builder.Register(c => _settings.Administration).SingleInstance();
            builder.Register(c => _settings.Database).SingleInstance();
            builder.Register(c => _settings.Docs).SingleInstance();
            builder.Register(c => _settings.FNS).SingleInstance();
            builder.Register(c => _settings.Lands).SingleInstance();
            builder.Register(c => _settings.MP).SingleInstance();
            builder.Register(c => _settings.Notary).SingleInstance();
            builder.Register(c => _settings.PKniga).SingleInstance();
            builder.Register(c => _settings.PVS).SingleInstance();
            builder.Register(c => _settings.Region).SingleInstance();
            builder.Register(c => _settings.Reports).SingleInstance();
            builder.Register(c => _settings.Service).SingleInstance();
            builder.Register(c => _settings.War).SingleInstance();
        }
    }
}
