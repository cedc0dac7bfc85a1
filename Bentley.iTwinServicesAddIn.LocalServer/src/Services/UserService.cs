/*
 * Gives details about the signed-in user and about their license for a project. The current user
 * is read from claims in the backend access token. The entitlement check calls a license endpoint
 * and keeps the last result in a field for reuse.
 */
using Bentley.iTwinServicesAddIn.LocalServer.Services.Http;
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
using Microsoft.Extensions.Logging;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Threading.Tasks;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services
{
    public class UserService : IUserService
    {
        private readonly ILogger<UserService> m_logger;
        private readonly AccessTokenService m_accessTokenService;
        /// <summary>
        /// Last fetched entitlement; it may be null, and is replaced whenever a new fetch happens.
        /// </summary>
        private EntitlementAccessLevel m_entitlementAccessLevel;
        private readonly BuddiEndpointsService m_buddiResolver;
        private readonly RestClient m_frontendRestClient;

        public UserService(ILogger<UserService> logger, AccessTokenService accessTokenService, BuddiEndpointsService resolver, Startup.RestClientResolver restClientResolver)
        {
            m_logger = logger;
            m_accessTokenService = accessTokenService;
            m_buddiResolver = resolver;
            m_frontendRestClient = restClientResolver(false);
        }

        /// <summary>
        /// Returns null when there is no backend token; claims missing from the token leave the
        /// matching fields null. The given_name, family_name, email and sub claims map to
        /// FirstName, LastName, Email and UserId.
        /// </summary>
        public Models.User GetCurrentUser()
        {
            var backendAccessToken = m_accessTokenService.GetBackendAccessToken(true);
            if (string.IsNullOrEmpty(backendAccessToken))
                return null;

            var token = new JwtSecurityToken(backendAccessToken);
            m_logger.LogDebug("Current user info fetched.");

            return new Models.User
            {
                FirstName = token.Claims.FirstOrDefault(claim => claim.Type == "given_name")?.Value,
                LastName = token.Claims.FirstOrDefault(claim => claim.Type == "family_name")?.Value,
                Email = token.Claims.FirstOrDefault(claim => claim.Type == "email")?.Value,
                UserId = token.Claims.FirstOrDefault(claim => claim.Type == "sub")?.Value
            };
        }

        public async Task<EntitlementAccessLevel> GetEntitlementAccessLevel(string projectId)
        {
            // The cached result is reused only for the same project with both levels "Allowed".
            // Any other state, including a denied level or a null result, triggers a new request
            // on every call.
            if (m_entitlementAccessLevel == null || m_entitlementAccessLevel.ProjectId != projectId ||
                m_entitlementAccessLevel.AccessLevel != "Allowed" ||
                m_entitlementAccessLevel.DesignReviewAccessLevel != "Allowed")
            {
                m_entitlementAccessLevel = await FetchEntitlementAccessLevel(projectId);
            }
            return m_entitlementAccessLevel;
        }

        /// <summary>
        /// Returns null when the reply or its license is missing. Otherwise it copies the license
        /// status and reads the "DesignReview" feature, whose level defaults to "Denied" when that
        /// feature is absent.
        /// </summary>
        private async Task<EntitlementAccessLevel> FetchEntitlementAccessLevel(string projectId)
        {
            var projectWise365Buddi = $"{m_buddiResolver.ProjectWise365}/license?projectId={projectId}";
            var licenseResponse = await m_frontendRestClient.MakeWsgHttpRequest<LicenseResponse>(projectWise365Buddi);
            if (licenseResponse?.License == null)
                return null;

            var designReviewFeature = licenseResponse.License.AdditionalFeatures
                .ToList()
                .FirstOrDefault(feature => feature.Id == "DesignReview");

            return new EntitlementAccessLevel()
            {
                AccessLevel = licenseResponse.License.Status,
                ProjectId = projectId,
                DesignReviewAccessLevel = designReviewFeature?.Status ?? "Denied"
            };
        }
    }
}
