/*
 * Checks that a BackstageViewModel resolved from a Unity-backed ServiceRegistry asks the
 * registered IBackstageService for its structure once and then keeps returning that same object.
 */
using Bentley.LorneRia;
using Bentley.LorneRia.Constructs.Backstage;
using Bentley.LorneRia.Services.UI;
using Bentley.LorneRia.Services.UI.Infrastructure;
using Unity;
using Xunit;

namespace Gui.Tests.Shell
{
    public class BackstageViewModelTests
    {
        /// <summary>
        /// Counts calls and hands back the same Built instance each time, so identity and call
        /// count can be asserted together.
        /// </summary>
        private class BackstageService : IBackstageService
        {
            public int Calls { get; private set; }

            public BackstageStructure Built { get; } = new BackstageStructure { OpenFileDialogTitle = "Open model" };

            public BackstageStructure Structure()
            {
                Calls++;
                return Built;
            }
        }

        [Fact]
        public void TheViewModelHoldsTheStructureTheServiceBuiltOnce()
        {
            var service = new BackstageService();
            var services = new ServiceRegistry(new UnityContainer());
            services.RegisterInstance<IBackstageService>(service);
            services.Register<IBackstageViewModel, BackstageViewModel>();

            var viewModel = services.Resolve<IBackstageViewModel>();
            Assert.Same(service.Built, viewModel.Structure);
            Assert.Same(service.Built, viewModel.Structure);
            // Two reads of Structure but one service call: the view model keeps the first result.
            Assert.Equal(1, service.Calls);
        }
    }
}
