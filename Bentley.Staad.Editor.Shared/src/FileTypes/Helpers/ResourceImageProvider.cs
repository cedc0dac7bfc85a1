using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Bentley.Staad.Editor.Shared.FileTypes.Helpers
{
    public class ResourceImageProvider
    {
        private string UriString { get; set; }
        
        public ResourceImageProvider(Assembly assembly, string relativeLocation, bool includePackPrefix, bool includeAssemblyVersion)
        {
            UriString = GetLocationUriString(assembly, string.Format(CultureInfo.InvariantCulture, relativeLocation), includePackPrefix, includeAssemblyVersion);
        }

        public ImageSource GetImageSource()
        {
            return new BitmapImage(new Uri(UriString, UriKind.Absolute));
        }

        private static string GetLocationUriString(Assembly assembly, string relativeLocation, bool includePackPrefix, bool includeAssemblyVersion)
        {
            if (assembly == null)
                throw new ArgumentNullException("assembly");
            if (relativeLocation == null)
                throw new ArgumentNullException("relativeLocation");
            // The format string below already puts a '/' after ";component", so a leading '/' here
            // would double it.
            if (relativeLocation.StartsWith("/", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The 'relativeLocation' parameter may not start with a '/' character.");
            }

            var assemblyParts = (assembly.FullName ?? String.Empty).Split(new char[] { ',' });
            var assemblyName = assemblyParts[0].Trim();
            string assemblyVersion = string.Empty;
            if (includeAssemblyVersion && assemblyParts.Length != 0)
            {
                assemblyVersion = assemblyParts[1].Trim();
                int equalOffset = assemblyVersion.IndexOf('=');
                assemblyVersion = (equalOffset != -1) ? ";v" + assemblyVersion.Substring(equalOffset + 1) : string.Empty;

            }

            string packPrefix = (includePackPrefix) ? "pack://application:,,," : string.Empty;
            return string.Format(CultureInfo.InvariantCulture, "{0}/{1}{2};component/{3}", packPrefix, assemblyName, assemblyVersion, relativeLocation);
        }
    }
}
