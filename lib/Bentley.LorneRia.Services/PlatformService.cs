using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Bentley.LorneRia.Services
{
    /// <summary>
    /// Runs the plug-ins subscribed to it: each element of a list goes to every provider whose
    /// TargetType it is, through the provider's public Run method taking that type, in the order
    /// the providers were subscribed.
    /// </summary>
    public class PlatformService
    {
        private readonly List<IServiceProvider> m_providers = new List<IServiceProvider>();

        public void SubscribeServiceProvider(IServiceProvider provider)
        {
            if (provider != null && !m_providers.Contains(provider))
            {
                m_providers.Add(provider);
            }
        }

        /// <summary>
        /// An element no provider takes is skipped. An exception a provider throws reaches the
        /// caller as it is.
        /// </summary>
        public void Run(IReadOnlyList<object> elements)
        {
            foreach (var element in elements)
            {
                if (element == null)
                {
                    continue;
                }
                foreach (var provider in m_providers.Where(p => p.TargetType != null && p.TargetType.IsInstanceOfType(element)))
                {
                    var run = provider.GetType().GetMethod("Run", BindingFlags.Public | BindingFlags.Instance, null, new[] { provider.TargetType }, null);
                    if (run == null)
                    {
                        throw new InvalidOperationException(string.Format("{0} has no Run({1}).", provider.GetType().FullName, provider.TargetType.Name));
                    }
                    try
                    {
                        run.Invoke(provider, new[] { element });
                    }
                    catch (TargetInvocationException e) when (e.InnerException != null)
                    {
                        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                }
            }
        }
    }
}
