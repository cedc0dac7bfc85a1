/*
 * Makes project calls against service endpoints: creating a project from posted data, listing
 * project templates, and checking a project's permissions. Each call builds a URL from the
 * endpoints service and sends it through the frontend REST client, which is fetched once at
 * construction.
 */
using Bentley.iTwinServicesAddIn.LocalServer.Services.Http;
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services
{
    public class ProjectService
    {
        private readonly BuddiEndpointsService m_buddiEndpoints;
        private readonly RestClient m_frontendRestClient;

        public ProjectService(BuddiEndpointsService buddiEndpoints, Startup.RestClientResolver restClientResolver)
        {
            m_buddiEndpoints = buddiEndpoints;
            // The frontend client is the one the resolver returns for false; it is stored once and
            // reused by every call.
            m_frontendRestClient = restClientResolver(false);
        }

        /// <summary>
        /// Posts the data serialized to JSON, then copies the success flag and the created project
        /// from the reply into a SuccessResponse.
        /// </summary>
        public async Task<SuccessResponse<ProjectProperties>> CreateProjectAsync(PW365NewProjectData data)
        {
            string endpoint = m_buddiEndpoints.PW365ProjectEndpoint;
            string postParameters = Newtonsoft.Json.JsonConvert.SerializeObject(data); ;
            var response = await m_frontendRestClient.MakePW365HttpPostRequest<PW365ProjectCreateResponse>(endpoint, postParameters);
            return new SuccessResponse<ProjectProperties>()
            {
                IsSuccess = response.IsSuccess,
                Response = response.Response.Project
            };
        }

        /// <summary>
        /// Maps each template's DisplayName to Name and its Id to Id; Thumbnail and Description
        /// stay null.
        /// </summary>
        public async Task<IEnumerable<ResponseItem>> GetProjectTemplatesAsync()
        {
            string endpoint = m_buddiEndpoints.PW365ProjectEndpoint + "/templates";
            var response = await m_frontendRestClient.MakeHttpRequest<ProjectTemplates>(endpoint);
            var templates = new List<ResponseItem>();
            foreach (var projectTemplate in response.Templates)
            {
                templates.Add(new ResponseItem { Name = projectTemplate.DisplayName, Id = projectTemplate.Id });
            }
            return templates;
        }

        /// <summary>
        /// True only when the permissions list holds "imodels_manage" in any letter case; a null
        /// reply or a null list gives false.
        /// </summary>
        public async Task<bool> IsIModelCreationEnabled(string projectId)
        {
            var projectsDomain = $"{m_buddiEndpoints.ProjectsDomain}/{projectId}/permissions";
            var projectPermissions = await m_frontendRestClient.MakeHttpRequest<ProjectPermissions>(projectsDomain);
            var permission = projectPermissions?.Permissions
                ?.FirstOrDefault(x => x.Equals("imodels_manage", System.StringComparison.InvariantCultureIgnoreCase));

            return permission != null;
        }
    }
}
