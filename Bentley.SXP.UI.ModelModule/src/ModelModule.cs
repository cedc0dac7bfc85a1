/*
 * A Prism module whose Initialize call maps three UI interfaces to their implementations in a
 * service registry supplied at construction.
 */
using Bentley.LorneRia.Services.UI.Infrastructure;
using Microsoft.Practices.Prism.Modularity;

namespace Bentley.LorneRia.Services.UI
{
    public class ModelModule : IModule
    {
        private readonly Infrastructure.Application.IServiceRegistry m_services;
        public ModelModule(Infrastructure.Application.IServiceRegistry services)
        {
            m_services = services;
        }

        public void Initialize()
        {
            // Only this registration passes true; what the flag changes is decided by the
            // registry.
            m_services.Register<IRenderingViewModel, RenderingViewModel>(true);
            m_services.Register<IModelView, ModelView>();
            m_services.Register<INavigationView, NavigationControlView>();
        }
    }
}
