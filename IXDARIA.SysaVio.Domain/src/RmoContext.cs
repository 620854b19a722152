/*
 * Entity Framework context that also creates repositories over itself. Entity configurations are
 * loaded from this assembly, and the schema is never initialised by Entity Framework. Repositories
 * are built by the injected resolver, which receives the requested type and this context.
 */
using System;
using System.Data.Entity;
using IXDARIA.SysaVio.Domain.Abstractions;

namespace IXDARIA.SysaVio.Domain
{
    public class RmoContext
        : DbContext, IDbContext, IDbSetContext
    {
        private readonly Func<Type, IDbSetContext, object> _repositoryResolver;

        public RmoContext(IConnectionString connectionString, Func<Type, IDbSetContext, IRepository> repositoryResolver)
            : base(connectionString.CreateConnection(), true)
        {
            _repositoryResolver = repositoryResolver;
        }

        /// <summary>
        /// A null initializer stops Entity Framework from creating or checking the database schema.
        /// </summary>
        static RmoContext() => Database.SetInitializer<RmoContext>(null);

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
            => modelBuilder.Configurations.AddFromAssembly(typeof(RmoContext).Assembly);

        /// <summary>
        /// Throws InvalidCastException if the resolver returns an object that is not a T.
        /// </summary>
        public T CreateRepository<T>() where T : IRepository => (T)_repositoryResolver(typeof(T), this);
    }
}
