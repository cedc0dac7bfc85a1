// Stand-in for Prism's ModuleCatalog (Microsoft.Practices.Prism.Modularity), which is not served: the
// list of module types the shell loads, in the order they were added.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Modularity
{
    public class ModuleCatalog
    {
        private readonly List<Type> m_modules = new List<Type>();

        public IEnumerable<Type> Modules => m_modules;

        public ModuleCatalog AddModule(Type moduleType)
        {
            m_modules.Add(moduleType);
            return this;
        }
    }
}
