using Bentley.iTwinServicesAddIn.LocalServer.Services.Http;
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
using static Bentley.iTwinServicesAddIn.LocalServer.Startup;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services
{
    public class ContextRegistryService
    {
        private readonly BuddiEndpointsService m_buddiEndpoints;
        private readonly RestClient m_backendRestClient;

        public ContextRegistryService(BuddiEndpointsService buddiEndpoints, RestClientResolver restClientResolver)
        {
            m_buddiEndpoints = buddiEndpoints;
            // Every request in this class goes through the client obtained with true.
            m_backendRestClient = restClientResolver(true);
        }

        /// <summary>
        /// Fetches a list of Favorite projects using the WSG endpoint
        /// </summary>
        /// <param name="top">The number of records to be fetched</param>
        /// <param name="skip">The number of records to be skipped</param>
        /// <param name="filter">The OData query string</param>
        /// <param name="rbacOnly">Filter to specify whether to include additional information about projects</param>
        /// <returns>A list of favorite projects</returns>
        public async Task<List<FavoriteResponseItem>> GetProjectsAsync(int top, int skip, string filter = null,
            string isMru = null, string isFavorite = null, string rbacOnly = null)
        {
            var parsedItems = new List<FavoriteResponseItem>();
            // Only Name and Number are selected. The ProjectWise365 solution-type filter is always
            // added to the caller's filter.
            var url = GetProjectUrlWithQuery(m_buddiEndpoints.ProjectEndpoint, filter, isMru, isFavorite, rbacOnly, "Name,Number", skip, top);

            ResponseBody<ItemProperties> response = await m_backendRestClient.MakeWsgHttpRequest<ResponseBody<ItemProperties>>(url);

            // A null response gives an empty list, not null.
            if (response == null)
                return parsedItems;

            foreach (var responseInstance in response.Instances)
            {
                // Only the exact lowercase "true" marks items as favorites here; "True" does not.
                parsedItems.Add(new FavoriteResponseItem
                {
                    Id = responseInstance.InstanceId,
                    Name = responseInstance.Properties.Name,
                    Description = responseInstance.Properties.Number,
                    IsFavorite = isFavorite != null && isFavorite.Equals("true")
                });
            }

            // A second request sets the flags when favorites were not part of the query. It is
            // skipped for an empty page, and when isFavorite is "false" the flags stay false.
            if (isFavorite == null && parsedItems.Any())
            {
                parsedItems = await GetFavoritesFromProjects(parsedItems);
            }

            return parsedItems;
        }

        public async Task<List<FavoriteResponseItem>> GetFavoritesFromProjects(List<FavoriteResponseItem> projects)
        {
            string url = m_buddiEndpoints.ProjectEndpoint + "?$select=Name,Number&isFavorite=true";
            // For example, ids a and b give $filter=$id+in+['a','b'].
            url += "&$filter=$id+in+['" + string.Join("','", projects.Select(x => x.Id)) + "']";

            var response = await m_backendRestClient.MakeWsgHttpRequest<ResponseBody<ItemProperties>>(url);

            // If the favorites lookup returns null, the projects come back with their flags
            // unchanged.
            if (response == null)
                return projects;

            // A project is a favorite only if its id appears in the response, compared with
            // ordinal, case-sensitive string equality.
            projects.ForEach(x => x.IsFavorite = response.Instances.FirstOrDefault(responseInstance => responseInstance.InstanceId == x.Id) != null);
            return projects;
        }

        /// <summary>
        /// Fetches a project based on its Id
        /// </summary>
        /// <param name="id">The project GUID</param>
        /// <returns>A FavoriteResponseItem</returns>
        public async Task<FavoriteResponseItem> GetProjectAsync(string id)
        {
            string url = m_buddiEndpoints.ProjectEndpoint + "/" + id;
            ResponseBody<ItemProperties> response = await m_backendRestClient.MakeWsgHttpRequest<ResponseBody<ItemProperties>>(url);

            // A missing response or one with no instances gives null.
            if (response == null || !response.Instances.Any())
                return null;

            var project = new FavoriteResponseItem
            {
                Id = response.Instances.FirstOrDefault()?.InstanceId,
                Name = response.Instances.FirstOrDefault()?.Properties.Name,
                Description = response.Instances.FirstOrDefault()?.Properties.Number,
            };

            // The favorite flag comes from a second request. If that request returns null, the
            // item keeps IsFavorite false.
            return (await GetFavoritesFromProjects(new List<FavoriteResponseItem> { project }))?.FirstOrDefault();
        }

        /// <summary>
        /// Get a project by its project number.  Uses $top=1 parameter for efficiency based on the assumption that only duplicates are cared about.
        /// </summary>
        public async Task<bool> IsDuplicateNumber(string number)
        {
            // Quotes are doubled first to fit the OData string literal, then the value is
            // percent-encoded. For example, O'Neil becomes O''Neil before encoding. Null is
            // treated as empty.
            var escapedNumber = Uri.EscapeDataString((number ?? string.Empty).Replace("'", "''"));
            string url = m_buddiEndpoints.ProjectEndpoint + $"?$select=Number&$top=1&$filter=Number+eq+'{escapedNumber}'";
            ResponseBody<ItemProperties> response = await m_backendRestClient.MakeWsgHttpRequest<ResponseBody<ItemProperties>>(url);

            // Any instance found means the number is taken. A null response reports false.
            return response?.Instances != null && response.Instances.Any();
        }

        public async Task<int> GetProjectCount(string filter, string isMru = null, string isFavorite = null, string rbacOnly = null)
        {
            string url = GetProjectUrlWithQuery(m_buddiEndpoints.ProjectCountEndpoint, filter, isMru, isFavorite, rbacOnly);
            ResponseBody<CountResponse> countResponse = await m_backendRestClient.MakeWsgHttpRequest<ResponseBody<CountResponse>>(url);

            // -1 means the count could not be read, which is distinct from a real count of 0.
            if (countResponse == null || !countResponse.Instances.Any())
                return -1;

            return countResponse.Instances.FirstOrDefault()?.Properties.Count ?? -1;
        }

        public async Task<bool> UpdateProject(string projectId, bool isFavorite)
        {
            // Only the id, class and schema identify the project. The favorite state travels as a
            // custom option, where bool.ToString gives "True" or "False".
            var requestObject = new RequestItemWithOptions<ItemProperties>()
            {
                Instance = new BaseItemWithRelationshipInstances<ItemProperties>()
                {
                    InstanceId = projectId,
                    ClassName = "Project",
                    SchemaName = "CONNECTEDContext"
                },
                RequestOptions = new RequestOptions
                {
                    CustomOptions = new CustomOptions
                    {
                        IsFavorite = isFavorite.ToString()
                    }
                }
            };

            var baseUrl = m_buddiEndpoints.ProjectEndpoint + "/" + projectId;

            // Null members are left out of the JSON, so the instance is sent without a properties
            // object.
            return await m_backendRestClient.MakeWsgHttpPostRequest(baseUrl, Newtonsoft.Json.JsonConvert.SerializeObject(requestObject,
                new Newtonsoft.Json.JsonSerializerSettings
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                }));
        }

        /// <summary>
        /// Forms a url with a query constructed from given query components
        /// </summary>
        /// <param name="baseUrl">Url to form from</param>
        /// <param name="filter">The OData query string</param>
        /// <param name="isMru">Filter to specify whether to fetch most recent projects</param>
        /// <param name="isFavorite">Filter to specify whether to include favorite projects</param>
        /// <param name="rbacOnly">Filter to specify whether to include additional information about projects</param>
        /// <param name="select">Filter to specify which properties to return, if null is selected returns all properties</param>
        /// <param name="skip">Filter to specify if the response should skip some datasets from the beginning</param>
        /// <param name="top">Filter to specify if there is a maximum amount of responses in the response</param>
        /// <returns>Url with a query constructed from given query components</returns>
        private string GetProjectUrlWithQuery(string baseUrl, string filter, string isMru = null, string isFavorite = null,
            string rbacOnly = null, string select = null, int skip = -1, int top = -1)
        {
            var queryList = new List<string>();

            // The filter is always present and is joined to any caller filter with "and". For
            // example, "Name+eq+'A'" becomes
            // "$filter=Name+eq+'A'+and+SolutionType+eq+'ProjectWise365'".
            var filterPW365 = "SolutionType+eq+'ProjectWise365'";
            var filterList = filter == null ? filterPW365 : filter + "+and+" + filterPW365;
            queryList.Add("$filter=" + filterList);

            if (isMru != null)
                queryList.Add("isMRU=" + isMru);

            if (isFavorite != null)
                queryList.Add("isFavorite=" + isFavorite);

            if (rbacOnly != null)
                queryList.Add("rbacOnly=" + rbacOnly);

            if (select != null)
                queryList.Add("$select=" + select);

            // -1 means the parameter is omitted. Any other value, including 0, is sent as given.
            if (top != -1)
                queryList.Add($"$top={top}");

            if (skip != -1)
                queryList.Add($"$skip={skip}");

            if (queryList.Any())
                baseUrl += "?" + string.Join("&", queryList);

            return baseUrl;
        }
    }
}
