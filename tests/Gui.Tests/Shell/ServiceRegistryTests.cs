/*
 * Checks that ServiceRegistry, wrapped around a Unity container, resolves each type with the
 * lifetime chosen when it was registered. It also checks that a named instance is found only by
 * its key, and that a dependency passed in at resolve time reaches the constructor of the type
 * being built.
 */
using Bentley.LorneRia;
using Unity;
using Xunit;

namespace Gui.Tests.Shell
{
    public class ServiceRegistryTests
    {
        public interface IGreeter
        {
            string Name { get; }
        }

        public class Greeter : IGreeter
        {
            public Greeter(string name = "default")
            {
                Name = name;
            }

            public string Name { get; }
        }

        public class Caller
        {
            public Caller(IGreeter greeter)
            {
                Greeter = greeter;
            }

            public IGreeter Greeter { get; }
        }

        [Fact]
        public void ResolvesThroughUnityWithTheRegisteredLifetime()
        {
            var services = new ServiceRegistry(new UnityContainer());
            // The true flag makes IGreeter one shared instance, so the greeter inside Caller is
            // the same object a later Resolve<IGreeter> returns. Caller is registered without the
            // flag, so each resolve builds a new one.
            services.Register<IGreeter, Greeter>(true);
            services.Register<Caller>();

            var caller = services.Resolve<Caller>();
            Assert.Same(services.Resolve<IGreeter>(), caller.Greeter);
            Assert.NotSame(caller, services.Resolve<Caller>());
            Assert.True(services.IsRegistered<IGreeter>());

            var transient = new ServiceRegistry(new UnityContainer());
            // With false, every resolve builds a new Greeter, so two resolves give two different
            // objects.
            transient.Register<IGreeter, Greeter>(false);
            Assert.NotSame(transient.Resolve<IGreeter>(), transient.Resolve<IGreeter>());
        }

        [Fact]
        public void NamedInstancesAndOverridesAreResolvedByTheirKeys()
        {
            var services = new ServiceRegistry(new UnityContainer());
            var named = new Greeter("named");
            services.RegisterInstance<IGreeter>("first", named);
            Assert.Same(named, services.Resolve<IGreeter>("first"));
            // Registering only under the key "first" does not count as a default registration, so
            // IsRegistered without a name reports false.
            Assert.False(services.IsRegistered<IGreeter>());

            var given = new Greeter("given");
            // The override hands `given` to Caller's constructor for this one resolve. Nothing is
            // registered here for IGreeter without a name, so the greeter Caller holds has to be
            // the very object passed in.
            Assert.Same(given, services.Resolve<Caller, IGreeter>(given).Greeter);
        }
    }
}
