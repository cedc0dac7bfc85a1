/*
 * Prism module that, on Initialize, maps the backstage view and view-model interfaces to their
 * concrete classes in the service registry; the constructor only stores the injected dependencies.
 */
using Bentley.LorneRia.Services.UI.Infrastructure;
using Bentley.LorneRia.Services.UI.Infrastructure.Application;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;

namespace Bentley.LorneRia.Services.UI
{
    public class BackstageModule : IModule
    {
        private readonly IServiceRegistry m_services;
        private readonly IRegionManager m_regionManager;

        public BackstageModule(IServiceRegistry services, IRegionManager regionManager)
        {
            this.m_services = services;
            this.m_regionManager = regionManager;
        }

        public void Initialize()
        {
            // BackstageView's constructor takes an IBackstageViewModel, which this mapping can
            // supply.
            this.m_services.Register<IBackstageViewModel, BackstageViewModel>();
            this.m_services.Register<IBackstageView, BackstageView>();
        }
    }
}
