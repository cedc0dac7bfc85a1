// Stand-in for the cloud services client (the scenario services and sign-in host can't be had here): the
// region, the sign-in host's address and the states of a job. Each value comes from an appSettings entry of
// the running program, else an environment variable of the same name, else a default on this machine.
using System;
using System.Configuration;

namespace Bentley.Staad.CloudServices.Helpers
{
    public static class SSConstants
    {
        public enum ProcessingStatus
        {
            None,
            Pending,
            Queued,
            Initializing,
            DownloadInitiated,
            QualifyIterationToDownloaded,
            Downloading,
            UploadInitiated,
            Uploading,
            EngineTriggered,
            Processing,
            ResultsAvailable,
            ResultsDownloaded,
            Error,
            Cancelled,
            CancelPending
        }

        public static string regionCode;

        public static string imsUrl;

        /// <summary>
        /// Reads the region (setting CloudServicesRegion, "us" by default).
        /// </summary>
        public static void SetRegion()
        {
            regionCode = Setting("CloudServicesRegion", "us");
        }

        /// <summary>
        /// Builds the sign-in host's address for a region: setting CloudServicesImsUrl, where {0} stands for
        /// the region.
        /// </summary>
        public static void SetUrl(string region)
        {
            imsUrl = string.Format(Setting("CloudServicesImsUrl", "http://127.0.0.1:5081/ims/{0}"), region);
        }

        internal static string Setting(string name, string defaultValue)
        {
            var value = ConfigurationManager.AppSettings[name];
            if (string.IsNullOrEmpty(value))
                value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }
    }
}
