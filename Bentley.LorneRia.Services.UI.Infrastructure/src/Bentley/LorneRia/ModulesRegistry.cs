/*
 * Adapts a Prism ModuleCatalog to IModuleRegistry: Register<T> adds module type T to the catalog
 * so Prism can load it later.
 */
using Microsoft.Practices.Prism.Modularity;
using Bentley.LorneRia.Services.UI.Infrastructure.Application;
using System.Diagnostics.CodeAnalysis;

namespace Bentley.LorneRia
{
	public class ModulesRegistry : IModuleRegistry
	{
		private readonly ModuleCatalog m_catalog;

		public ModulesRegistry(ModuleCatalog catalog)
		{
			m_catalog = catalog;
		}

		public void Register<T>()
		{
			m_catalog.AddModule(typeof(T));
		}
	}
}
