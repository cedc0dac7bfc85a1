using System;
using System.Reflection;

namespace Bentley.iTwinServicesAddIn.Api_1_0
{
    /// <summary>
    /// Class that implements static method to create an instance of Local server
    /// </summary>
    public static class EntryPoint
    {
        private const string IMPLEMENTATION_DLL_NAME = "Bentley.iTwinServicesAddIn.dll";
        private const string IMPLEMENTATION_ENTRY_CLASS = "Bentley.iTwinServicesAddIn.LocalServer";
        private const string IMPLEMENTATION_CREATE_SERVER_METHOD = "CreateInstance";
        private static Assembly s_implementationDll = null;

        /// <summary>
        /// Read from the registry on every access; null when the key or value is absent.
        /// </summary>
        private static string DependencyDirectoryPath =>
            Microsoft.Win32.Registry.LocalMachine
                .OpenSubKey(@"Software\Bentley\iTwinServicesAddIn", false)
                ?.GetValue("iTwinServicesAddInInstallDir") as string;

        /// <summary>
        /// Create an instance of the Local server
        /// </summary>
        /// <returns>An object that implements the ILocalServer interface</returns>
        public static ILocalServer CreateServer()
        {
            LoadImplementation();
            // A missing entry class throws, but a missing CreateInstance method makes this return
            // null.
            return (ILocalServer)s_implementationDll
                .GetType(IMPLEMENTATION_ENTRY_CLASS, true)
                .GetMethod(IMPLEMENTATION_CREATE_SERVER_METHOD)?.Invoke(null, null);
        }

        private static void LoadImplementation()
        {
            if (s_implementationDll != null)
            {
                return;
            }

            // The resolver stays attached, so the implementation's dependencies, which load on
            // first use of its types, are looked up in the install directory.
            AppDomain.CurrentDomain.AssemblyResolve += ApiImplementationDependencyResolver;
            s_implementationDll = Assembly.Load(IMPLEMENTATION_DLL_NAME);
        }

        private static Assembly ApiImplementationDependencyResolver(object sender, ResolveEventArgs args)
        {
            var fileName = new AssemblyName(args.Name).Name;
            if (!fileName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
            {
                fileName += ".dll";
            }
            var assemblyPath = $@"{DependencyDirectoryPath}\{fileName}";
            if (!System.IO.File.Exists(assemblyPath))
            {
                // Returning null hands resolution back to the runtime, which then reports the load
                // failure.
                return null;
            }

            return Assembly.LoadFrom(assemblyPath);
        }
    }
}
