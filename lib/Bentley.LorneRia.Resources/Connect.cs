/*
 * Gives the five Connect strings as static properties. Each read hands its key and this class's
 * own Culture to a ResourceManager that is created lazily on first use.
 */
using System.Globalization;
using System.Resources;

namespace Bentley.LorneRia.Resources
{
    /// <summary>
    /// Strings of the Connect desktop client integration, looked up in Connect.resx.
    /// </summary>
    public class Connect
    {
        private static ResourceManager resourceMan;

        internal Connect()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Bentley.LorneRia.Resources.Connect", typeof(Connect).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Null means the calling thread's current UI culture. Setting it changes only these five
        /// properties.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string INFO_CDC_NOT_LOGGED_IN => ResourceManager.GetString("INFO_CDC_NOT_LOGGED_IN", Culture);

        public static string INFO_CDC_NOT_RUNNING => ResourceManager.GetString("INFO_CDC_NOT_RUNNING", Culture);

        public static string WARNING_CDC_FAILED_STARTING => ResourceManager.GetString("WARNING_CDC_FAILED_STARTING", Culture);

        public static string WARNING_CDC_NOT_INITIALIZED => ResourceManager.GetString("WARNING_CDC_NOT_INITIALIZED", Culture);

        public static string WARNING_CDC_NOT_INSTALLED => ResourceManager.GetString("WARNING_CDC_NOT_INSTALLED", Culture);
    }
}
