/*
 * Wraps iModelHub WSG REST calls that list, read and create iModels, read changeset history and
 * create named versions. Every request URL is built from the endpoints service's API domain plus a
 * repository path scoped either to a context (project) or to one iModel. Responses are mapped into
 * ResponseItem or HistoryResponse models. History pages are built by joining changesets with the
 * iModel's named versions by changeset id. CreateNamedVersionByLatest chains GetIModelHistory and
 * CreateNamedVersion, so it can only name the newest changeset.
 */
using Bentley.iTwinServicesAddIn.LocalServer.Services.Http;
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
using static Bentley.iTwinServicesAddIn.LocalServer.Startup;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services
{
    public class IModelHubService
    {
        private readonly BuddiEndpointsService m_buddiEndpoints;
        private readonly RestClient m_httpClient;

        public IModelHubService(BuddiEndpointsService buddiEndpoints, RestClientResolver restClientResolver)
        {
            m_buddiEndpoints = buddiEndpoints;
            // The resolver is called once, with true, and the same client is reused for every
            // request this service makes.
            m_httpClient = restClientResolver(true);
        }

        public async Task<IEnumerable<ResponseItem>> GetIModels(string projectId)
        {
            // The context-scoped repository lists every iModel in the project, and each instance's
            // WSG InstanceId becomes the item Id.
            var requestUrl = $"{m_buddiEndpoints.IModelHubApiDomain}/sv1.1/Repositories/Context--{projectId}/ContextScope/iModel";
            var response = await m_httpClient.MakeWsgHttpRequest<ResponseBody<ItemProperties>>(requestUrl);
            var responseItems = new List<ResponseItem>();
            foreach (var instance in response.Instances)
            {
                responseItems.Add(new ResponseItem
                {
                    Name = instance.Properties.Name,
                    Id = instance.InstanceId,
                    Description = instance.Properties.Description
                });
            }

            return responseItems;
        }

        public async Task<ResponseItem> GetIModel(string iModelId)
        {
            var requestUrl = $"{m_buddiEndpoints.IModelHubApiDomain}/sv1.1/Repositories/iModel--{iModelId}/iModelScope/iModel";
            var response = await m_httpClient.MakeWsgHttpRequest<ResponseBody<ItemProperties>>(requestUrl);
            // A null response and an empty instance list both return null rather than an empty
            // item.
            if (response?.Instances.Any() != true)
            {
                return null;
            }

            // After the check above the first instance exists, so only its name, id and
            // description are copied and any further instances are ignored.
            return new ResponseItem { Name = response.Instances.FirstOrDefault()?.Properties.Name, Id = response.Instances.FirstOrDefault()?.InstanceId, Description = response.Instances.FirstOrDefault()?.Properties.Description };
        }

        public async Task<bool> CreateNamedVersionByLatest(string modelId, string name, string description)
        {
            // Asks for a single history entry, and because history is ordered by Index descending,
            // that entry is the newest changeset.
            var response = await GetIModelHistory(modelId, null, 1);
            // Returns false without posting when the iModel has no changesets or its newest one is
            // already named. For example, naming twice without a new push returns false the second
            // time.
            if (response.History.FirstOrDefault() == null || response.History.First().IsNamedVersion)
            {
                return false;
            }

            var namedVersion = new NamedVersionRequest
            {
                IModelId = modelId,
                ChangesetId = response.History.First().Id,
                Name = name,
                Description = description
            };
            return await CreateNamedVersion(namedVersion);
        }

        public async Task<bool> CreateNamedVersion(NamedVersionRequest namedVersion)
        {
            var requestUrl = $"{m_buddiEndpoints.IModelHubApiDomain}/sv1.1/Repositories/iModel--{namedVersion.IModelId}/iModelScope/Version";
            var wsgNamedVersion = new RequestItem<NamedVersionProperties>
            {
                Instance = new BaseItemWithRelationshipInstances<NamedVersionProperties>
                {
                    SchemaName = "iModelScope",
                    ClassName = "Version",
                    Properties = new NamedVersionProperties
                    {
                        ChangeSetId = namedVersion.ChangesetId,
                        Name = namedVersion.Name,
                        Description = namedVersion.Description
                    }
                }
            };

            // Null properties, such as a missing description, are left out of the JSON body
            // instead of being sent as null. The boolean from the POST is returned unchanged.
            var postResponse = await m_httpClient.MakeWsgHttpPostRequest(requestUrl, JsonConvert.SerializeObject(wsgNamedVersion, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            return postResponse;
        }

        private async Task<ResponseBody<NamedVersionProperties>> GetNamedVersions(string imodelId, string filter = null)
        {
            // Named versions come back newest first, with the creator's user info expanded so that
            // HasCreatorInfo relationship instances arrive with each version.
            var requestUrl = $"{m_buddiEndpoints.IModelHubApiDomain}/sv1.1/Repositories/iModel--{imodelId}/iModelScope/Version?$orderby=CreatedDate+desc&$select=*,HasCreatorInfo-forward-UserInfo.*";
            if (!string.IsNullOrEmpty(filter))
            {
                // The filter is appended verbatim as a WSG $filter clause, and null or empty
                // fetches all named versions.
                requestUrl += $"&$filter={filter}";
            }

            var getResponse = await m_httpClient.MakeWsgHttpRequest<ResponseBody<NamedVersionProperties>>(requestUrl);
            return getResponse;
        }

        public async Task<HistoryResponse> GetIModelNamedVersions(string id, string filter = null)
        {
            var namedVersions = await GetNamedVersions(id, filter);
            var response = new HistoryResponse { History = new List<HistoryResponseItem>() };
            foreach (var instance in namedVersions.Instances)
            {
                // Relationship properties are turned into strings as they are, and a missing
                // relationship leaves the field null.
                var createdByApplication = instance.RelationshipInstances?.FirstOrDefault(x => x.ClassName == "CreatedByApplication")?.RelatedInstance?.Properties?.ToString();
                var createdByUser = instance.RelationshipInstances?.FirstOrDefault(x => x.ClassName == "HasCreatorInfo")?.RelatedInstance?.Properties?.ToString();
                response.History.Add(new HistoryResponseItem
                {
                    Name = instance.Properties.Name,
                    Id = instance.Properties.ChangeSetId,
                    Description = instance.Properties.Description,
                    Date = instance.Properties.CreatedDate.ToLocalTime().ToShortDateString(),
                    CreatedByApplication = createdByApplication,
                    CreatedByUser = createdByUser,
                    IsNamedVersion = true,
                });
            }
            return response;
        }

        public async Task<HistoryResponse> GetIModelHistory(string imodelId, string skip, int? top)
        {
            var requestUrl = $"{m_buddiEndpoints.IModelHubApiDomain}/sv1.1/Repositories/iModel--{imodelId}/iModelScope/ChangeSet?";
            // top defaults to 20 when null. For example, top 1 sends $top=1 and receives only the
            // highest Index.
            requestUrl += string.Format(@"$select=Description,Index,PushDate,UserCreated,HasCreatorInfo-forward-UserInfo.*,CreatedByApplication-forward-Application.*&$orderby=Index+desc&$top={0}", top ?? 20);
            // skip is handed to the client for paging, and the client's returned Skip value is
            // copied onto the response below.
            var changeSetsResponse = await m_httpClient.MakeHttpRequestWithSkip<ChangeSetProperties>(requestUrl, skip);

            var response = new HistoryResponse
            {
                History = new List<HistoryResponseItem>()
            };

            // With no changesets, History stays empty, Skip stays unset and the named-version
            // query is never sent.
            if (changeSetsResponse?.Instances == null || !changeSetsResponse.Instances.Any())
            {
                return response;
            }
            response.Skip = changeSetsResponse.Skip;

            // Fetches the named versions once, unfiltered, and matches each changeset against them
            // in memory, so each page costs one extra request.
            var namedVersions = await GetNamedVersions(imodelId);
            foreach (var responseInstance in changeSetsResponse.Instances)
            {
                var namedVersion = namedVersions?.Instances?.FirstOrDefault(x => x.Properties.ChangeSetId == responseInstance.InstanceId);
                var namedVersionDescription = namedVersion?.Properties.Description;
                // A named version's own description wins. When it is null or empty, or there is no
                // named version, the changeset's description is used instead.
                if (string.IsNullOrEmpty(namedVersionDescription))
                {
                    namedVersionDescription = responseInstance.Properties.Description;
                }
                var createdByApplication = responseInstance.RelationshipInstances?.FirstOrDefault(x => x.ClassName == "CreatedByApplication")?.RelatedInstance?.Properties?.ToString();
                var createdByUser = responseInstance.RelationshipInstances?.FirstOrDefault(x => x.ClassName == "HasCreatorInfo")?.RelatedInstance?.Properties?.ToString();
                response.History.Add(new HistoryResponseItem
                {
                    Name = namedVersion?.Properties.Name,
                    Id = responseInstance.InstanceId,
                    Description = namedVersionDescription,
                    Date = responseInstance.Properties.PushDate.ToLocalTime().ToShortDateString(),
                    CreatedByApplication = createdByApplication,
                    CreatedByUser = createdByUser,
                    IsNamedVersion = namedVersion != null,
                    Index = responseInstance.Properties.Index
                });
            }
            return response;
        }

        public async Task<string> CreateIModel(string projectId, IModelProperties iModel)
        {
            var requestUrl = $"{m_buddiEndpoints.IModelHubApiDomain}/sv1.1/Repositories/Context--{projectId}/ContextScope/iModel";
            var request = new RequestItem<IModelProperties>
            {
                Instance = new BaseItemWithRelationshipInstances<IModelProperties>
                {
                    SchemaName = "ContextScope",
                    ClassName = "iModel",
                    Properties = iModel
                }
            };
            var response = await m_httpClient.MakeWsgHttpPostRequest<ChangedResponse<ChangedInstance<BaseItem<IModelProperties>>>>(requestUrl, JsonConvert.SerializeObject(request, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            // Returns the new iModel's InstanceId on success and an empty string on failure. It
            // can return null if a successful response lacks the changed instance.
            return response.IsSuccess ? response.Response?.ChangedInstance?.InstanceAfterChange?.InstanceId : "";
        }
    }
}
