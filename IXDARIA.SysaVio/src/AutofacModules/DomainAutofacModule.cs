/*
 * Registers the database and data-access services in Autofac, using the SettingsItems passed to
 * the constructor. It sets up one shared connection string built from the database settings and a
 * database object built from that string. RmoContext is registered under both context interfaces,
 * along with a context factory, a repository factory and every IRepository type found in the
 * RmoContext assembly. A repository gets its IDbSetContext either from the container or from the
 * caller, through the repository factory.
 */
using System;
using Autofac;
using IXDARIA.Core.Database;
using IXDARIA.Data;
using IXDARIA.SysaVio.Domain;
using IXDARIA.SysaVio.Domain.Abstractions;

namespace IXDARIA.SysaVio.AutofacModules
{
    public class DomainAutofacModule : global::Autofac.Module
    {
        private readonly SettingsItems _settings;

        public DomainAutofacModule(SettingsItems settings)
        {
            _settings = settings;
        }

        protected override void Load(ContainerBuilder builder)
        {
            // The connection string is read from settings once, on first resolve, and that one
            // instance is shared.
            builder.Register(c => new FbConnectionString(
                _settings.Database.GetConnectionString()))
                .As<IConnectionString>()
                .SingleInstance();

            builder.Register(c =>
            {
                // No lifetime is set, so Autofac's default builds a new FbDatabase on each
                // resolve, each from the shared connection string's text.
                return new FbDatabase(c.Resolve<IConnectionString>().ToString());
            });

            // создание репозиториев
            builder
                .Register<Func<Type, IDbSetContext, IRepository>>(c =>
                {
                    // сложная фабрика для одновременного вызова репозитория без контекста и с контекстом
                    // пример вызова: _factory(typeof(RegKumiWarRepository), _context);
                    var ctx = c.Resolve<IComponentContext>();
                    // The TypedParameter supplies the caller's context for the constructor
                    // argument of type IDbSetContext, so several repositories can share one
                    // context; ctx is resolved first because c must not be used after this
                    // registration delegate returns.
                    return (t, context) => (IRepository)ctx.Resolve(t, new global::Autofac.Core.Parameter[] { new TypedParameter(typeof(IDbSetContext), context) });
                });

            // Регистрация DbContext
            builder.RegisterType<RmoContext>()
                .As<IDbContext>()
                .As<IDbSetContext>();

            // Фабрика для создания контекста
            builder
                .Register<Func<IDbContext>>(c =>
                {
                    var ctx = c.Resolve<IComponentContext>();
                    // Each call resolves a new RmoContext, because its registration sets no
                    // lifetime.
                    return () => ctx.Resolve<IDbContext>();
                });

            
            builder.RegisterType<RmoContextFactory>()
                .As<IDbContextFactory>();
            

            // Repositories are registered under their concrete types, which the repository factory
            // resolves by Type, and also under their interfaces.
            builder.RegisterAssemblyTypes(typeof(RmoContext).Assembly)
                .Where(x => typeof(IRepository).IsAssignableFrom(x))
                .AsSelf()
                .AsImplementedInterfaces();
        }
    }
}
