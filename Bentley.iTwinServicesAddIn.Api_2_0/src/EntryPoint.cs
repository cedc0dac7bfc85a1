using System;
using System.IO;
using Microsoft.Win32;

namespace Bentley.iTwinServicesAddIn.Api_2_0
{
    /// <summary>
    /// The singleton class that allows loading and creating the API for the Digital Project Server for Civil
    /// </summary>
    public static class EntryPoint
    {
        //constants based on the Digital Project Server for civil we want to load
        private const string IMPLEMENTATION_DLL_NAME = "Bentley.iTwinServicesAddIn.dll";
        private const string IMPLEMENTATION_ENTRY_CLASS = "Bentley.iTwinServicesAddIn.LocalServer";
        private const string IMPLEMENTATION_CREATE_SERVER_METHOD = "CreateInstance";

        //the implementation dll
        private static System.Reflection.Assembly s_implementationDll = null;

        /// <summary>
        /// Create a new instance of the iTwinServices' Local Server for the version of Civil designated in the DLL name
        /// </summary>
        public static ILocalServer CreateServer()
        {
            // Load implementation DLL
            LoadImplementation();
            // A missing entry class throws here, but a missing CreateInstance method yields null,
            // so callers can receive a null server.
            return (ILocalServer)s_implementationDll.GetType(IMPLEMENTATION_ENTRY_CLASS, true).GetMethod(IMPLEMENTATION_CREATE_SERVER_METHOD)?.Invoke(null, null);
        }

        /// <summary>
        /// Get if the Api is installed on the system
        /// </summary>
        /// <returns>True if installed. False if not</returns>
        public static bool IsInstalled()
        {
            // A null or empty path counts as not installed.
            if (String.IsNullOrEmpty(DependencyDirectoryPath))
            {
                return false;
            }

            DirectoryInfo di = new DirectoryInfo(DependencyDirectoryPath);
            return di.Exists;
        }

        /// <summary>
        /// Loads the implementation DLL.
        /// </summary>
        private static void LoadImplementation()
        {
            //if already loaded, we are done
            if (s_implementationDll != null)
            {
                // Loaded at most once per process; later servers reuse this assembly.
                return;
            }

            // add an event handler to be able to find the Api's DLL's.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ApiImplementationDependencyResolver);
            // The resolver must be attached before this call so the DLL can be found in the
            // install directory when default probing fails.
            // The resolver stays attached after a successful load, so assemblies requested later
            // are also looked up in the install directory; it is removed only if the load fails.
            try
            {
                s_implementationDll = System.Reflection.Assembly.Load(IMPLEMENTATION_DLL_NAME);
            }
            catch
            {
                AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(ApiImplementationDependencyResolver);
                throw;
            }
        }

        /// <summary>
        /// Event handler to resolve the Server's DLLs from the directory provided in the installation.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>An assembly loaded from a dll. Null if not found.</returns>
        private static System.Reflection.Assembly ApiImplementationDependencyResolver(object sender, ResolveEventArgs args)
        {
            string dllName = new System.Reflection.AssemblyName(args.Name).Name;
            if (!dllName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
            {
                dllName += ".dll";
            }
            String fullDllPath = DependencyDirectoryPath + "\\" + dllName;
            if (!File.Exists(fullDllPath))
            {
                return null;
            }

            return System.Reflection.Assembly.LoadFrom(fullDllPath);
        }

        private static string DependencyDirectoryPath
        {
            get
            {
                // A missing key or a non-string value leaves the path null.
                string path = Registry.LocalMachine.OpenSubKey("Software\\Bentley\\iTwinServicesAddInV2", false)?.GetValue("iTwinServicesAddInInstallDir") as string;

                // Any non-null value of the environment variable replaces the registry path, even
                // when the registry key exists.
                string overridePath = Environment.GetEnvironmentVariable("ITSAI_DEPENDENCY_DIR");
                if (overridePath != null)
                {
                    path = overridePath;
                }

                return path;
            }
        }
    }
}
