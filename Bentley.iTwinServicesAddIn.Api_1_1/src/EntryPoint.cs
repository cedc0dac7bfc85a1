/*
 * Loads the add-in implementation assembly at runtime and returns its server through the
 * ILocalServer interface. CreateServer first calls LoadImplementation, which loads the assembly
 * and caches it in a static field after attaching an AssemblyResolve handler. It then invokes the
 * static CreateInstance method on the entry class. The resolver and IsInstalled both use
 * DependencyDirectoryPath, which reads the install directory from the registry and lets an
 * environment variable replace it.
 */
using System;
using Microsoft.Win32;
using System.Reflection;
using System.IO;

namespace Bentley.iTwinServicesAddIn.Api_1_1
{
    public static class EntryPoint
    {
        private const string IMPLEMENTATION_DLL_NAME = "Bentley.iTwinServicesAddIn.dll";
        private const string IMPLEMENTATION_ENTRY_CLASS = "Bentley.iTwinServicesAddIn.LocalServer";
        private const string IMPLEMENTATION_CREATE_SERVER_METHOD = "CreateInstance";
        private static Assembly s_implementationDll = null;

        public static ILocalServer CreateServer()
        {
            LoadImplementation();
            // GetType with true throws if the entry class is missing, but a missing CreateInstance
            // makes the null-conditional yield null, so the method returns null.
            return (ILocalServer)s_implementationDll.GetType(IMPLEMENTATION_ENTRY_CLASS, true).GetMethod(IMPLEMENTATION_CREATE_SERVER_METHOD)?.Invoke(null, null);
        }

        public static bool IsInstalled()
        {
            // False when no path is configured or the directory does not exist.
            return !string.IsNullOrEmpty(DependencyDirectoryPath) && new DirectoryInfo(DependencyDirectoryPath).Exists;
        }
        private static void LoadImplementation()
        {
            // Later calls return here without reloading or attaching another handler.
            if (s_implementationDll != null)
            {
                return;
            }
            // The resolver stays attached, so the implementation's dependencies, which load on
            // first use of its types, are looked up in the install directory.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ApiImplementationDependencyResolver);
            s_implementationDll = Assembly.Load(IMPLEMENTATION_DLL_NAME);
        }

        private static Assembly ApiImplementationDependencyResolver(object sender, ResolveEventArgs args)
        {
            var name = new AssemblyName(args.Name).Name;
            var dependency = $"{DependencyDirectoryPath}\\{(name.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) ? name : name + ".dll")}";
            if (!File.Exists(dependency))
            {
                // Null tells the runtime that this handler cannot supply the assembly.
                return null;
            }
            return Assembly.LoadFrom(dependency);
        }

        private static string DependencyDirectoryPath
        {
            get
            {
                // The key is opened read-only; a missing key or a non-string value leaves the path
                // null.
                var value = Registry.LocalMachine.OpenSubKey(@"Software\Bentley\iTwinServicesAddIn", false)?.GetValue("iTwinServicesAddInInstallDir");
                var dependencyDirectoryPath = value as string;
                var envVar = Environment.GetEnvironmentVariable("ITSAI_DEPENDENCY_DIR");
                // The variable wins whenever it is set, even to an empty string, which makes
                // IsInstalled return false.
                if (envVar != null)
                    dependencyDirectoryPath = envVar;
                return dependencyDirectoryPath;
            }
        }
    }
}
