using System;
using System.IO;
using System.Reflection;

namespace Bentley.iTwinServicesAddIn.AssemblyResolver
{
    /// <summary>
    /// Helper classes to resolve assembly for AppDomain. 
    /// </summary>
    public static class CommonAssembliesResolver
    {
        private const string COMMON_ASSEMBLIES_FOLDER_NAME = "Assemblies";

        /// <summary>
        /// Shared by every resolve call; set it before the handler is attached.
        /// </summary>
        public static ParentAssembly ParentAssembly = ParentAssembly.ApiImplementation;

        /// <summary>Looks for the requested assembly in the common assemblies folder, located next to this library (the add-in's folder) or in its parent folder depending on <see cref="ParentAssembly"/>, and loads it if present.</summary>
        public static Assembly AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // CreateDirectory returns the DirectoryInfo for the add-in's folder (this library lies
            // beside the add-in that attaches it), creating it if it does not exist.
            var addinFolder = Directory.CreateDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));

            string addinProjectAssembliesPath;
            switch (ParentAssembly)
            {
                case ParentAssembly.ApiImplementation:
                    addinProjectAssembliesPath = addinFolder.FullName+ "\\" + COMMON_ASSEMBLIES_FOLDER_NAME + "\\";
                    break;
                case ParentAssembly.ConnectClientCommunication:
                case ParentAssembly.ISMCommunication:
                    // A caller in a root folder has no parent, so the lookup is not resolved.
                    if(addinFolder.Parent == null)
                    {
                        return null;
                    }
                    addinProjectAssembliesPath = addinFolder.Parent.FullName + "\\" + COMMON_ASSEMBLIES_FOLDER_NAME + "\\";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            var projectAssemblyPath = Path.Combine(addinProjectAssembliesPath, new AssemblyName(args.Name).Name + ".dll");

            // Returning null tells the runtime this handler could not resolve the assembly.
            return File.Exists(projectAssemblyPath) ? Assembly.LoadFrom(projectAssemblyPath) : null;
        }


    }

    public enum ParentAssembly
    {
        ISMCommunication,
        ConnectClientCommunication,
        ApiImplementation,
        // The names the local server API (Bentley.iTwinServicesAddIn) and the connect client
        // communication app set.
        LocalServer = ApiImplementation,
        ConnectClient = ConnectClientCommunication,
    }
}
