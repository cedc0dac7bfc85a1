/*
 * Turns BUDDI names into service URLs through BuddiResolverService and builds endpoint and webpage
 * URLs on top of them. Each base URL is resolved on its first read and kept in its own field, so
 * later reads reuse it. The composed URLs re-read those properties on each access.
 * ResolveBuddiRegion separately reads a region code from the current user's registry.
 */
using Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using System;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services
{
    public class BuddiEndpointsService
    {
        private readonly ILogger<BuddiEndpointsService> m_logger;
        private readonly BuddiResolverService m_buddiResolverService;
        private string m_frontendAuthority;
        private string m_backendAuthority;
        private string m_projectWise;
        private string m_pw365;
        private string m_projectsDomain;
        private string m_contextRegistryDomain;
        private string m_webPortalDomain;
        private string m_iModelHubWebsiteDomain;
        private string m_iModelHubApiDomain;


        public BuddiEndpointsService(ILogger<BuddiEndpointsService> logger, BuddiResolverService resolverService)
        {
            m_buddiResolverService = resolverService;
            m_logger = logger;
        }

        /// <summary>
        /// Asks the resolver on every call without caching; the properties below do the caching.
        /// The result is logged and returned as is, even if it is null or empty.
        /// </summary>
        public string ResolveBuddiUrl(string buddiName)
        {
            m_logger.LogInformation("Trying to resolved BUDDI url: " + buddiName);

            var buddiUrl = m_buddiResolverService.RequestBuddiUrl(buddiName);

            m_logger.LogDebug("BUDDI url " + buddiName + " was resolved as " + buddiUrl);

            return buddiUrl;
        }

        /// <summary>
        /// Lazy cache: the first read resolves the name and stores it in the field. A null result
        /// is not stored, so a later read asks the resolver again. An empty string is stored and
        /// reused.
        /// </summary>
        public string FrontendAuthority => m_frontendAuthority ?? (m_frontendAuthority = ResolveBuddiUrl("IMS.FederatedAuth.Url"));
        public string BackendAuthority => m_backendAuthority ?? (m_backendAuthority = ResolveBuddiUrl("IMSOpenID"));
        public string ProjectWise365 => m_projectWise ?? (m_projectWise = ResolveBuddiUrl("ProjectWise365.Url.APIM"));
        public string PW365 => m_pw365 ?? (m_pw365 = ResolveBuddiUrl("ProjectWise365.Url"));
        public string ProjectsDomain => m_projectsDomain ?? (m_projectsDomain = ResolveBuddiUrl("Projects.Url.APIM"));
        private string ContextRegistryDomain => m_contextRegistryDomain ?? (m_contextRegistryDomain = ResolveBuddiUrl("CONNECTEDContextService.URL"));
        private string WebPortalDomain => m_webPortalDomain ?? (m_webPortalDomain = ResolveBuddiUrl("WebPortal.WebApp.Url"));
        private string iModelHubWebsiteDomain => m_iModelHubWebsiteDomain ?? (m_iModelHubWebsiteDomain = ResolveBuddiUrl("iModelHubWebsite"));
        public string IModelHubApiDomain => m_iModelHubApiDomain ?? (m_iModelHubApiDomain = ResolveBuddiUrl("iModelHubApi"));
        /// <summary>
        /// Built on ContextRegistryDomain, so the first read may trigger that resolution.
        /// ProjectCountEndpoint appends "/$count" to this, e.g. domain D gives
        /// D/sv1.0/Repositories/BentleyCONNECT--Main/CONNECTEDContext/Project/$count.
        /// </summary>
        public string ProjectEndpoint => ContextRegistryDomain + "/sv1.0/Repositories/BentleyCONNECT--Main/CONNECTEDContext/Project";
        public string PW365ProjectEndpoint => ProjectWise365 + "/Projects";
        public string ProjectCountEndpoint => ProjectEndpoint + "/$count";

        public string ProjectsWebpage => WebPortalDomain + "/SelectProject/Index";

        public string GetProjectWebpage(string projectId) => WebPortalDomain + "/project/index?projectId=" + projectId;

        public string GetiModelsWebpage(string projectId) => iModelHubWebsiteDomain + "/Context/" + projectId;

        /// <summary>
        /// For example, project p and iModel m give PW365 + "/p/itwin-design-review/imodel/m". The
        /// changeset form adds "/" and the changeset id after that.
        /// </summary>
        public string GetPW365IModelUrl(string projectId, string iModelId) => PW365 + "/" + projectId + "/itwin-design-review/imodel/" + iModelId;
        public string GetPW365ChangesetUrl(string projectId, string iModelId, string changeSetId) => PW365 + "/" + projectId + "/itwin-design-review/imodel/" + iModelId + "/" + changeSetId;

        /// <summary>
        /// Reads BuddiRegionCode under HKCU\Software\Bentley, trying the 64-bit registry view first
        /// and the 32-bit view only if that yields nothing. Any exception is logged as a warning
        /// and gives "1".
        /// </summary>
        public string ResolveBuddiRegion()
        {
            try
            {
                string buddiRegionValue;
                const string KEY_PATH = "Software\\Bentley";
                const string VALUE_NAME = "BuddiRegionCode";
                using (RegistryKey hkcu = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64))
                {
                    // OpenSubKey gives null when the key is absent, and "as string" turns a
                    // missing or non-string value into null, so either case falls through to the
                    // next view.
                    buddiRegionValue = hkcu.OpenSubKey(KEY_PATH)?.GetValue(VALUE_NAME) as string;
                }

                if (string.IsNullOrEmpty(buddiRegionValue))
                {
                    using (RegistryKey hkcu = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32))
                    {
                        buddiRegionValue = hkcu.OpenSubKey(KEY_PATH)?.GetValue(VALUE_NAME) as string;
                    }
                }

                // A value that is absent or empty in both views falls back to region "1".
                return string.IsNullOrEmpty(buddiRegionValue) ? "1" : buddiRegionValue;
            }
            catch (System.Exception ex)
            {
                m_logger.LogWarning("Unable to fetch BUDDI Region. Defaulting to 1. " + ex.Message);
                return "1";
            }
        }
    }
}
