using System.IO;
using System.Reflection;

namespace Bentley.OidcAuthentication.Api
{
    /// <summary>
    /// The entry point to work with OIDC Authentication
    /// </summary>
    public static class EntryPoint
    {
        /// <summary>
        /// The full name of the .dll file which implements authentication
        /// </summary>
        private const string IMPLEMENTATION_DLL_NAME = "Bentley.OidcAuthentication.dll";
        /// <summary>
        /// The class to work with authentication
        /// </summary>
        private const string IMPLEMENTATION_ENTRY_CLASS = "Bentley.OidcAuthentication.Authentication";
        /// <summary>
        /// The name of the static method to create work with authentication
        /// </summary>
        private const string IMPLEMENTATION_GET_API_METHOD = "GetApi";
        /// <summary>
        /// The name of the folder where implementation library loaded by default
        /// </summary>
        private const string DEFAULT_DEPENDENCY_FOLDER_NAME = "OidcAuthentication";
        /// <summary>
        /// Instance of <see cref="Assembly"/> for implementation library
        /// </summary>
        private static Assembly s_implementationDll = null;
        /// <summary>
        /// Custom path to the folder where implementation library is stored
        /// </summary>
        private static string s_dependencyPathOverride = null;

        /// <summary>
        /// Get instance of <see cref="IAuthenticationApi"/> to work with authentication
        /// </summary>
        /// <returns><see cref="IAuthenticationApi"/>Result.</returns>
        public static IAuthenticationApi GetApi()
        {
            LoadAuthenticationDll();
            // A missing class throws here, but a missing method only yields null.
            MethodInfo getApiMethod = s_implementationDll.GetType(IMPLEMENTATION_ENTRY_CLASS, true).GetMethod(IMPLEMENTATION_GET_API_METHOD);
            // The method is invoked as static with no arguments; if it was not found, GetApi
            // returns null instead of throwing.
            return (IAuthenticationApi)getApiMethod?.Invoke(null, new object[0]);
        }


        /// <summary>
        /// Set custom path to the folder where implementation library is stored
        /// </summary>
        /// <param name="path">Path to the folder</param>
        public static void SetCustomDependencyDirectory(string path)
        {
            // This takes effect only if it is called before the first GetApi call that succeeds.
            s_dependencyPathOverride = path;
        }

        /// <summary>
        /// Loads the dll containing implementation
        /// </summary>
        private static void LoadAuthenticationDll()
        {
            // After the first successful load the assembly is cached, so later calls skip the
            // folder lookup and a path set afterwards has no effect.
            if (s_implementationDll != null)
            {
                return;
            }

            // Setup implementation folder
            var implementationFolder = Path.Combine(Path.GetDirectoryName(typeof(EntryPoint).Assembly.Location), DEFAULT_DEPENDENCY_FOLDER_NAME);
            // A null or empty override keeps the default, which for this assembly in folder X is
            // X\OidcAuthentication\Bentley.OidcAuthentication.dll.
            if (!string.IsNullOrEmpty(s_dependencyPathOverride))
            {
                implementationFolder = s_dependencyPathOverride;
            }

            // Setup implementation file location
            var implementationPath = Path.Combine(implementationFolder, IMPLEMENTATION_DLL_NAME);

            // Check implementation path is correct
            if (!File.Exists(implementationPath))
            {
                // Nothing is cached on failure, so a later call retries the lookup.
                throw new FileNotFoundException($"Incorrect dependency directory, failed to find implementation file");
            }

            // Load implementation
            s_implementationDll = Assembly.LoadFile(implementationPath);
        }
    }
}
