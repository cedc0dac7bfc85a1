/*
 * Wraps a managed licensing client for one product: it maps feature enum values to GUIDs, starts a
 * license session, reports feature usage and stops the session. The static flags s_initialized and
 * s_running, guarded by s_lock, track whether a start was attempted and whether a session is live.
 * StartLicensing attempts the start only while s_initialized is false, MarkFeature reports usage
 * only while running, and a successful stop clears both flags so a later start can run. Every
 * public entry point catches exceptions, logs them and returns false or nothing instead of
 * throwing. SetConsumingProductMetadata should run before features are marked, because its
 * dictionary is passed along with each mark.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

using Bentley.iTwinServicesAddIn.LocalServer.Services;
using Bentley.Structural.Licensing.Managed;

using Newtonsoft.Json;

using Serilog;

namespace Bentley.iTwinServicesAddIn.LocalServer
{
    public class Licensing
    {

        /// <summary>
        /// Given to LicensingClient.Initialize. Every LicensingFeatures member except Undefined has
        /// an entry; a new member without one makes MarkFeatureImplementation throw, and
        /// MarkFeature turns that into false.
        /// </summary>
        private static readonly Dictionary<LicensingFeatures, Guid> s_featureGuids = new Dictionary<LicensingFeatures, Guid>
        {
            { LicensingFeatures.LogUserIn, Guid.Parse("150BB592-8379-495F-8391-B5B3795EE94A") },
            { LicensingFeatures.GetAllUserSessions, Guid.Parse("E126AB20-CD64-434E-B861-B62C5816BFD7") },
            { LicensingFeatures.LaunchSession, Guid.Parse("6FD5566F-8A57-407F-9F59-1032BD17F332") },
            { LicensingFeatures.OpenBrowser_Project, Guid.Parse("0460B960-E5BD-40F6-BC75-8DB62C3FEA7A") },
            { LicensingFeatures.OpenBrowser_Projects, Guid.Parse("BF255B3A-FA8E-449C-B16B-B8D105CD89B2") },
            { LicensingFeatures.OpenBrowser_iModel, Guid.Parse("70B236C1-48A2-44EF-A9A7-EFAAAE2E2C6A") },
            { LicensingFeatures.OpenBrowser_iModels, Guid.Parse("99D87243-06B9-4DD9-A06A-0FDAB67829BC") },
            { LicensingFeatures.OpenBrowser_iModelViewer, Guid.Parse("0EE92DF2-0D55-4390-B763-FAD85C0FA917") },
            { LicensingFeatures.LocalSyncPull, Guid.Parse("94DB757B-A917-4FD7-B1C4-00611EAD78CA") },
            { LicensingFeatures.LocalSyncPullWithUI, Guid.Parse("2E324876-A007-4EDA-A4B3-0C36F70426CD") },
            { LicensingFeatures.LocalSyncPush, Guid.Parse("8811B721-F54E-4C6E-9693-BF7B305DCA8F") },
            { LicensingFeatures.LocalSyncPushWithUI, Guid.Parse("B56322E5-1FB2-4F81-B145-B155778E1AE0") },
            { LicensingFeatures.IModelHubCreateNamedVersion, Guid.Parse("55386B30-D91C-4DE5-9E24-25D9FF2CA90A") },
            { LicensingFeatures.IModelHubNew, Guid.Parse("F67FF2D7-EFA1-4714-8788-1F3FDF4E6CFF") },
            { LicensingFeatures.IModelHubNewWithUI, Guid.Parse("DF2F9220-4CB9-45F7-85D8-11ECC28F749E") },
            { LicensingFeatures.IModelHubPull, Guid.Parse("60C90DA8-8FB2-45D2-9B2A-50A97ACE1F6E") },
            { LicensingFeatures.IModelHubPullWithUI, Guid.Parse("716BE840-819B-4F13-8544-0519C4CEF793") },
            { LicensingFeatures.IModelHubPush, Guid.Parse("C696BD0F-299D-486E-B2B3-8334B34E6ED4") },
            { LicensingFeatures.IModelHubPushWithUI, Guid.Parse("73C9F78F-3DD5-4879-80D5-F516D08E3850") },
            { LicensingFeatures.IModelHubGetProjects, Guid.Parse("A7AF5808-51EA-4067-940B-39A92EBD36E8") },
            { LicensingFeatures.ChangeProjectFavorability, Guid.Parse("5E8B95F8-F8CF-4CAE-A797-2E5501865951") },
            { LicensingFeatures.IModelHubGetIModels, Guid.Parse("B573F84F-5086-471F-AB30-3F8BF00289D6") },
            { LicensingFeatures.IModelHubGetModels, Guid.Parse("0353DD60-A26F-43F3-84C5-7FD5004E2C2B") },
            { LicensingFeatures.IModelHubCancel, Guid.Parse("7A1C7E86-0E6F-41A5-BA25-A47FCC19612E") },
            { LicensingFeatures.IModelHubOpen, Guid.Parse("5B473A94-F280-49B3-B0CB-984ED11035AA") },
            { LicensingFeatures.ShowUISettingToggle, Guid.Parse("A54D796E-B551-418B-A6CF-5E4AD9A41813") },
            { LicensingFeatures.SettingsPanelToggle, Guid.Parse("FC7A32A0-01D8-4802-87B6-F45630653B98") }
        };

        /// <summary>
        /// Set before the start attempt and cleared only after a successful stop.
        /// </summary>
        private static bool s_initialized;
        /// <summary>
        /// True only while StartLicense has returned OK and StopLicense has not yet succeeded.
        /// </summary>
        private static bool s_running;
        private static readonly object s_lock = new object();
        // will be set to actual value by SetConsumingProductMetadata
        private static Dictionary<string, string> s_consumingProductMetadata;

        /// <summary>
        /// The generic arguments bind the client to this class's product and feature enums.
        /// </summary>
        public class LicensingClient : LicWrapperManaged<ProductID, LicensingFeatures> { }

        /// <summary>
        /// The explicit numeric values are passed as the enum type; Undefined (0) is never
        /// reported.
        /// </summary>
        public enum LicensingFeatures
        {
            Undefined = 0,
            LogUserIn = 1,
            GetAllUserSessions = 2,
            LaunchSession = 3,
            OpenBrowser_Projects = 4,
            OpenBrowser_Project = 5,
            OpenBrowser_iModels = 6,
            OpenBrowser_iModel = 7,
            OpenBrowser_iModelViewer = 8,
            LocalSyncPull = 9,
            LocalSyncPullWithUI = 10,
            LocalSyncPush = 11,
            LocalSyncPushWithUI = 12,
            IModelHubPull = 13,
            IModelHubPullWithUI = 14,
            IModelHubPush = 15,
            IModelHubPushWithUI = 16,
            IModelHubNew = 17,
            IModelHubNewWithUI = 18,
            IModelHubGetProjects = 19,
            IModelHubGetIModels = 20,
            IModelHubGetModels = 21,
            IModelHubCreateNamedVersion = 22,
            IModelHubCancel = 23,
            IModelHubOpen = 24,
            ShowUISettingToggle = 25,
            SettingsPanelToggle = 26,
            ChangeProjectFavorability = 27
        }

        public enum ProductID
        {
            /// <summary>
            /// The only product id used by StartLicense, StopLicense and MarkFeature.
            /// </summary>
            ITwinServicesAddIn = 3105
        }

        /// <summary>
        /// Replaces the dictionary sent with every later MarkFeature call; until it runs, that
        /// argument is null.
        /// </summary>
        public static void SetConsumingProductMetadata(string exeName, string exeVersion)
        {
            s_consumingProductMetadata = new Dictionary<string, string> { { "exeName", exeName }, { "exeVersion", exeVersion } };
        }

        public static bool StartLicensing()
        {
            // Checked before taking the lock, and set before the attempt. A second call therefore
            // returns true even when the first start failed, until StopLicensingImplementation
            // clears the flag, which it does only while running.
            if (s_initialized)
            {
                return true;
            }

            s_initialized = true;

            lock (s_lock)
            {
                try
                {
                    // The assignment records and returns the outcome in one step.
                    return s_running = StartLicensingImplementation();
                }
                catch (Exception e)
                {
                    Log.Error(e, "Exception occurred when starting license");
                }
            }

            // Reached only when StartLicensingImplementation threw.
            return false;
        }

        public static void StopLicensing()
        {
            lock (s_lock)
            {
                try
                {
                    StopLicensingImplementation();
                }
                catch (Exception e)
                {
                    Log.Error(e, "Exception occurred when stopping license");
                }
            }
        }

        public static bool MarkFeature(LicensingFeatures feature, DateTime? startTime = default(DateTime?))
        {
            lock (s_lock)
            {
                try
                {
                    // A null start time becomes the current UTC time.
                    return MarkFeatureImplementation(feature, startTime ?? DateTime.UtcNow);
                }
                catch (Exception e)
                {
                    Log.Error(e, "Exception occurred when marking a feature");
                    return false;
                }
            }
        }

        private static bool StartLicensingImplementation()
        {
            // Initializes asynchronously with the full feature-to-GUID map. A false result ends
            // the start before StartLicense is called.
            if (!LicensingClient.Initialize(s_featureGuids, @async: true))
            {
                Log.Warning("License client failed.");
                return false;
            }

            // The version sent to StartLicense is the file version of the calling assembly's file.
            var assembly = FileVersionInfo.GetVersionInfo(Assembly.GetCallingAssembly().Location);
            var startApplicationStatus = LicensingClient.StartLicense(ProductID.ITwinServicesAddIn, assembly.FileVersion);
            // Stored for other code to read. Startup overwrites it when StartLicensing returns
            // false.
            Services.LifetimeService.LicenseRunStatus = startApplicationStatus;
            if (startApplicationStatus == LicRunStatusManaged.OK)
            {
                return true;
            }

            Log.Warning($"License client returned status: {startApplicationStatus}");

            return false;
        }

        private static void StopLicensingImplementation()
        {
            // When no session is running, nothing is stopped and s_initialized stays set.
            if (!s_running)
            {
                return;
            }

            Log.Information("Stopping Desktop Licensing");
            try
            {
                LicensingClient.StopLicense(ProductID.ITwinServicesAddIn);

                s_running = false;
                LicensingClient.Uninitialize();

                // Cleared only after StopLicense and Uninitialize both succeed. If either throws,
                // a warning is logged and s_initialized stays true, so StartLicensing keeps
                // returning true.
                s_initialized = false;
            }
            catch (Exception stopLicenseException)
            {
                Log.Warning("StopLicense failed: " + stopLicenseException.Message);
            }
        }

        private static bool MarkFeatureImplementation(LicensingFeatures feature, DateTime startTime)
        {
            // Undefined is rejected quietly, without the error log that other failures produce.
            if (feature == LicensingFeatures.Undefined)
            {
                return false;
            };

            // A missing GUID is a mapping error and throws; MarkFeature logs it and returns false.
            if (!s_featureGuids.ContainsKey(feature))
            {
                throw new Exception("Feature GUID not found");
            }

            // Usage is not reported while no session is running, for example when StartLicense
            // returned a status other than OK.
            if (!s_running)
            {
                LogFeatureMarkingError(feature, "Licensing is not started");
                return false;
            }

            try
            {
                // A false return and an exception from the client both become a logged error and
                // false.
                if (!LicensingClient.MarkFeature(ProductID.ITwinServicesAddIn, feature, s_consumingProductMetadata))
                {
                    LogFeatureMarkingError(feature);
                    return false;
                }
            }
            catch (Exception e)
            {
                LogFeatureMarkingError(feature, e.Message);
                return false;
            }

            return true;
        }

        private static void LogFeatureMarkingError(LicensingFeatures feature, string message = null)
        {
            var featureName = Enum.GetName(typeof(LicensingFeatures), feature);
            // For example: "MarkFeature for 'LocalSyncPull' failed: Licensing is not started."
            // Without a message the text stops after "failed.".
            Log.Error(!string.IsNullOrEmpty(message) ? $"MarkFeature for '{featureName}' failed: {message}." : $"MarkFeature for '{featureName}' failed.");
        }
    }
}
