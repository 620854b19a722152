/*
 * Creates contexts by calling an injected delegate, so each context comes from the caller's
 * resolver.
 */
using System;
using IXDARIA.SysaVio.Domain.Abstractions;

namespace IXDARIA.SysaVio.Domain
{
    public class RmoContextFactory : IDbContextFactory
    {
        private readonly Func<IDbContext> _resolveContextFn;

        public RmoContextFactory(Func<IDbContext> resolveContextFn) => _resolveContextFn = resolveContextFn;

        public IDbContext Create() => _resolveContextFn();
    }
}
