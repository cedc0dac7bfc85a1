using System;
using System.IO;
using Bentley.iTwinServicesAddIn.Api_2_0;

namespace ServicesHost
{
    /// <summary>
    /// Does the desktop program's part with the iTwin services add-in: loads it from its install
    /// folder, starts the local server, shows its landing page URL, makes one settings round trip
    /// and closes it. Arguments: [locale] [Metric|Imperial].
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string locale = args.Length > 0 ? args[0] : "en-US";
            UserUnit units = args.Length > 1 ? (UserUnit)Enum.Parse(typeof(UserUnit), args[1], true) : UserUnit.Metric;

            string addInFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iTwinServicesAddIn");
            // The install folder the registry would give; this variable overrides it.
            Environment.SetEnvironmentVariable("ITSAI_DEPENDENCY_DIR", addInFolder);
            // The add-in starts the local server by its bare file name with shell execute; Mono's
            // shell execute finds it on PATH, not in the working directory the add-in sets.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(addInFolder, "LocalServer") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

            using (ILocalServer server = EntryPoint.CreateServer())
            {
                // No sign-in here: a token request is shown and answered with none.
                server.Start(authority =>
                {
                    Console.WriteLine("Access token requested for " + authority);
                    return null;
                }, locale);
                Console.WriteLine("Landing page: " + server.LandingPageUrl);

                server.SyncSettings.UserUnits = units;
                Console.WriteLine("User units set to " + units + ", read back: " + server.SyncSettings.UserUnits);
            }
            Console.WriteLine("Server closed.");
        }
    }
}
