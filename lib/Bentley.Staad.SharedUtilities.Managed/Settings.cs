using System;
using System.Configuration;

namespace Bentley.Staad.SharedUtilities.Managed
{
    /// <summary>
    /// Where the folders and files come from: an appSettings entry of the running program's
    /// config file, else an environment variable of the same name, else the given default.
    /// </summary>
    internal static class Settings
    {
        internal static string Get(string name, string defaultValue)
        {
            var value = ConfigurationManager.AppSettings[name];
            if (string.IsNullOrEmpty(value))
                value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }
    }
}
