/*
 * These tests check that SystemManager resolves modules by name through an Autofac container. They
 * also check that ParameterCollection matches keys regardless of case and returns null for an
 * absent key.
 */
using System;
using Autofac;
using IXDARIA.Core;
using IXDARIA.Core.Books;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Kernel;
using Xunit;

namespace IXDARIA.Tests.Core
{
    public class KernelTests
    {
        [Fact]
        public void SystemManagerFindsModulesByAttributeAndCreatesThemThroughTheContainer()
        {
            var builder = new ContainerBuilder();
            // Every non-abstract IModule type in the core assembly is registered as itself.
            // SystemManager.Init then makes this container the one Instance uses.
            builder.RegisterAssemblyTypes(typeof(CoreAssembly).Assembly)
                .Where(t => typeof(IModule).IsAssignableFrom(t) && !t.IsAbstract).AsSelf();
            SystemManager.Init(builder.Build());

            var first = SystemManager.Instance.GetModule("IXDARIA.Core.PlainBook");
            var second = SystemManager.Instance.GetModule("IXDARIA.Core.PlainBook");

            Assert.IsType<PlainBook>(first);
            // NotSame shows that each GetModule call builds a new instance. An unknown name gives
            // null rather than throwing.
            Assert.NotSame(first, second);
            Assert.Null(SystemManager.Instance.GetModule("IXDARIA.NoSuchModule"));
        }

        [Fact]
        public void ParameterKeysIgnoreCaseAndAMissingKeyReadsNull()
        {
            var p = new ParameterCollection();
            p["ID"] = 5;
            var copy = new ParameterCollection();
            copy["id"] = 1;
            // CopyFrom overwrites copy's "id" value of 1 with p's "ID" value of 5. Reading "Id"
            // afterwards returns 5, so key case is ignored across both collections.
            copy.CopyFrom(p);

            Assert.Equal(5, copy["Id"]);
            Assert.True(p.Exists("id"));
            Assert.Null(p["TreePostfix"]);
        }
    }
}
