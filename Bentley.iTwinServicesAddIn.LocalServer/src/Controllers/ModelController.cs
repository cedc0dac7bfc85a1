/*
 * Exposes the add-in's local HTTP API under api/Model. Project and iModel queries are forwarded to
 * the context registry and iModel hub services, and their results are returned as JSON. Browser
 * actions build a web address through the endpoints service and launch it with OpenBrowserWindow.
 * Model workflow actions (new, push, pull, get and set configuration) go through the model
 * service. Workflow actions write the change-management flag and commit message onto the shared
 * workflow service, call the model service, then read that service's cancellation flag, so these
 * steps must stay in that order. Many actions record a licensing feature before doing the work.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Bentley.iTwinServicesAddIn.LocalServer.Services;
using Bentley.iTwinServicesAddIn.LocalServer.Services.AnalyticalServices;
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Bentley.iTwinServicesAddIn.LocalServer.Controllers
{
    /// <summary>
    /// Routes resolve to api/Model/&lt;action&gt;; for example, GetProjects is served at GET
    /// api/Model/GetProjects/{timestamp}, with top, skip and the filters taken from the query
    /// string.
    /// </summary>
    [Produces("application/json")]
    [Route("api/[controller]")]
    [ApiController]
    public class ModelController : ControllerBase
    {
        /// <summary>
        /// The model and workflow services hold model and operation state that several actions
        /// write and then read in sequence.
        /// </summary>
        private readonly ContextRegistryService m_contextRegistryService;
        private readonly IModelHubService m_iModelHubService;
        private readonly ModelService m_modelService;
        private readonly AnalyticalServicesWorkflowService m_analyticalServicesWorkflowService;
        private readonly BuddiEndpointsService m_buddiService;

        /// <summary>
        /// ASP.NET Core's dependency injection creates the controller for each request and supplies
        /// every service.
        /// </summary>
        public ModelController(
            ContextRegistryService contextRegistryService,
            IModelHubService iModelHubService,
            ModelService modelService,
            AnalyticalServicesWorkflowService analyticalServicesWorkflowService,
            BuddiEndpointsService buddiService)
        {
            m_buddiService = buddiService;
            m_contextRegistryService = contextRegistryService;
            m_iModelHubService = iModelHubService;
            m_modelService = modelService;
            m_analyticalServicesWorkflowService = analyticalServicesWorkflowService;
        }

        /// <summary>
        /// The {timestamp} route segment is required in the URL, but no parameter reads it.
        /// </summary>
        [HttpGet("[action]/{timestamp}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> GetProjects(int top, int skip, string? filter = null, string? isMru = null, string? isFavorite = null, string? rbacOnly = null)
        {
            // Only the first, unfiltered page (skip 0 and no filter) marks the licensing feature,
            // so paging or searching through the list does not mark it again.
            if (skip == 0 && string.IsNullOrEmpty(filter)){
                Licensing.MarkFeature(Licensing.LicensingFeatures.IModelHubGetProjects);
            }
            // Spaces in the filter become '+' before forwarding; for example, "bridge deck" is
            // passed as "bridge+deck", and a null filter stays null.
            filter = filter?.Replace(' ', '+');
            var resultItems = await m_contextRegistryService.GetProjectsAsync(top, skip, filter, isMru, isFavorite, rbacOnly);
            return Ok(resultItems);
        }

        [HttpGet("[action]/{timestamp}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> GetProject(string id)
        {
            var resultItem = await m_contextRegistryService.GetProjectAsync(id);
            return Ok(resultItem);
        }

        [HttpGet("[action]")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> IsProjectDuplicate(string number)
        {
            // Answers whether the given project number is already in use, returning the service
            // result unchanged.
            var result = await m_contextRegistryService.IsDuplicateNumber(number);
            return Ok(result);
        }

        [HttpGet("[action]/{timestamp}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> GetProjectCount(string? filter = null, string? isMru = null, string? isFavorite = null, string? rbacOnly = null)
        {
            // Applies the same space-to-'+' replacement as GetProjects, so the count uses the same
            // filter text as the list.
            filter = filter?.Replace(' ', '+');
            var resultItem = await m_contextRegistryService.GetProjectCount(filter, isMru, isFavorite, rbacOnly);
            return Ok(resultItem);
        }

        [HttpPost("[action]")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        public IActionResult OpenProjectUrl(string projectId)
        {
            // An empty or missing id is rejected before any licensing mark or browser launch.
            if (string.IsNullOrEmpty(projectId))
            {
                return BadRequest();
            }
            Licensing.MarkFeature(Licensing.LicensingFeatures.OpenBrowser_Project);
            // The address comes from the endpoints service; a 500 means no process was started,
            // not that the page failed to load.
            var isSuccessful = OpenBrowserWindow(m_buddiService.GetProjectWebpage(projectId));
            if (!isSuccessful)
            {
                return StatusCode(500);
            }
            return Ok();
        }

        [HttpPost("[action]")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        public async Task<IActionResult> UpdateProject(string projectId, bool isFavorite)
        {
            if (string.IsNullOrEmpty(projectId))
            {
                return BadRequest();
            }
            Licensing.MarkFeature(Licensing.LicensingFeatures.ChangeProjectFavorability);
            // The service returns a success flag, and false becomes a bare 500.
            var isSuccessful = await m_contextRegistryService.UpdateProject(projectId, isFavorite);
            return isSuccessful ? Ok() : StatusCode(500);
        }

        [HttpPost("[action]")]
        [ProducesResponseType(200)]
        public IActionResult OpenProjectsUrl()
        {
            Licensing.MarkFeature(Licensing.LicensingFeatures.OpenBrowser_Projects);
            // This action has no input to check, so the feature is always marked before the
            // launch.
            var isSuccessful = OpenBrowserWindow(m_buddiService.ProjectsWebpage);
            if (!isSuccessful)
            {
                return StatusCode(500);
            }
            return Ok();
        }

        [HttpGet("[action]/{timestamp}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> GetIModels(string projectId)
        {
            Licensing.MarkFeature(Licensing.LicensingFeatures.IModelHubGetIModels);
            // Marked on every call, unlike GetProjects, which marks only the first unfiltered
            // page.
            var resultItems = await m_iModelHubService.GetIModels(projectId);
            return Ok(resultItems);
        }

        [HttpGet("[action]/{timestamp}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> GetIModel(string id)
        {
            var resultItem = await m_iModelHubService.GetIModel(id);
            return Ok(resultItem);
        }

        [HttpGet("[action]/{timestamp}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> GetIModelHistory(string id, string skip, int? top)
        {
            // skip is passed as a string and top may be null; both reach the hub service
            // unchanged.
            var resultItem = await m_iModelHubService.GetIModelHistory(id, skip, top);
            return Ok(resultItem);
        }

        [HttpGet("[action]/{timestamp}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> GetIModelNamedVersions(string id, string filter)
        {
            var resultItem = await m_iModelHubService.GetIModelNamedVersions(id, filter);
            return Ok(resultItem);
        }

        [HttpPost("[action]")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> NewNamedVersion([FromBody] NamedVersionRequest namedVersion)
        {
            Licensing.MarkFeature(Licensing.LicensingFeatures.IModelHubCreateNamedVersion);
            // Returns 200 with no body on success, otherwise a bare 500.
            var isSuccessful = await m_iModelHubService.CreateNamedVersion(namedVersion);
            return isSuccessful ? Ok() : new StatusCodeResult(500);
        }

        [HttpPost("[action]")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        public IActionResult OpeniModelUrl(string projectId, string iModelId)
        {
            // Both ids are required, and either one empty yields 400.
            if (string.IsNullOrEmpty(iModelId) || string.IsNullOrEmpty(projectId))
            {
                return BadRequest();
            }
            Licensing.MarkFeature(Licensing.LicensingFeatures.OpenBrowser_iModel);
            var isSuccessful = OpenBrowserWindow(m_buddiService.GetPW365IModelUrl(projectId, iModelId));
            if (!isSuccessful)
            {
                return StatusCode(500);
            }
            return Ok();
        }

        [HttpPost("[action]")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        public IActionResult OpenIModelChangeSetUrl(string projectId, string iModelId, string changeSetId)
        {
            // All three ids are required to build the changeset address.
            if (string.IsNullOrEmpty(iModelId) || string.IsNullOrEmpty(projectId) || string.IsNullOrEmpty(changeSetId))
            {
                return BadRequest();
            }
            Licensing.MarkFeature(Licensing.LicensingFeatures.OpenBrowser_iModelViewer);
            var isSuccessful = OpenBrowserWindow(m_buddiService.GetPW365ChangesetUrl(projectId, iModelId, changeSetId));
            if (!isSuccessful)
            {
                return StatusCode(500);
            }
            return Ok();
        }

        [HttpPost("[action]")]
        [ProducesResponseType(200)]
        public IActionResult OpeniModelsUrl(string projectId)
        {
            Licensing.MarkFeature(Licensing.LicensingFeatures.OpenBrowser_iModels);
            // projectId is not checked here, so an empty id still reaches the endpoints service.
            var isSuccessful = OpenBrowserWindow(m_buddiService.GetiModelsWebpage(projectId));
            if (!isSuccessful)
            {
                return StatusCode(500);
            }
            return Ok();
        }

        [HttpPost("[action]/{projectId}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> CreateIModel(string projectId, [FromBody]IModelProperties data)
        {
            // The hub service returns a string that decides the status: null or empty is treated
            // as failure and sent as the 500 body, while any other value goes back with 200.
            var ret = await m_iModelHubService.CreateIModel(projectId, data);
            return string.IsNullOrEmpty(ret) ? StatusCode(500, ret) : Ok(ret);
        }

        [HttpGet("[action]/{timestamp}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> StartGetModels()
        {
            Licensing.MarkFeature(Licensing.LicensingFeatures.IModelHubGetModels);
            // Only starts the model request; the 200 response carries no data from it.
            m_modelService.RequestModels();
            return Ok();
        }

        [HttpGet("[action]/{timestamp}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> Cancel()
        {
            Licensing.MarkFeature(Licensing.LicensingFeatures.IModelHubCancel);
            // RequestCancel's boolean decides the status: true gives 200, false gives 500.
            return m_modelService.RequestCancel() ? Ok() : new StatusCodeResult(500);
        }

        [HttpPost("[action]")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> New([FromBody]AnalyticalServicesOperationData data)
        {
            // These options must be stored on the shared workflow service before RequestNewModel
            // runs; a null commit message is stored as an empty string.
            m_analyticalServicesWorkflowService.UseChangeManagementUi = data.UseChangeManagementUi;
            m_analyticalServicesWorkflowService.CommitMessage = data.CommitMessage ?? string.Empty;
            Licensing.MarkFeature(data.UseChangeManagementUi
                ? Licensing.LicensingFeatures.IModelHubNewWithUI
                : Licensing.LicensingFeatures.IModelHubNew);
            // Cancellation is checked after the request: a cancelled operation returns 499,
            // otherwise the response holds the model service's current Model.
            m_modelService.RequestNewModel();
            return m_analyticalServicesWorkflowService.IsLastOperationCancelled
                ? new StatusCodeResult(499)
                : Ok(m_modelService.Model);
        }

        [HttpPost("[action]")]
        [ProducesResponseType(200)]
        public async Task<IActionResult> Push([FromBody]AnalyticalServicesOperationData data)
        {
            m_analyticalServicesWorkflowService.UseChangeManagementUi = data.UseChangeManagementUi;
            // Push stores the named version text, not CommitMessage, as the commit message.
            m_analyticalServicesWorkflowService.CommitMessage = data.NamedVersion ?? string.Empty;
            Licensing.MarkFeature(data.UseChangeManagementUi
                ? Licensing.LicensingFeatures.IModelHubPushWithUI
                : Licensing.LicensingFeatures.IModelHubPush);
            // The cancellation check comes before any named version work, so a cancelled push
            // returns 499 and creates nothing.
            var pushSuccess = m_modelService.RequestPush();
            var nvSuccess = false;
            if (m_analyticalServicesWorkflowService.IsLastOperationCancelled)
            {
                return new StatusCodeResult(499);
            }
            // A named version is created only when the push succeeded and a name was given; for
            // example, a successful push with no name yields { pushSuccess: true, nvSuccess: false
            // }.
            if (pushSuccess && !string.IsNullOrEmpty(data.NamedVersion))
            {
                // Uses the IModelId of the model service's current Model, asserted non-null, to
                // name the iModel for the latest-state version.
                nvSuccess = await m_iModelHubService.CreateNamedVersionByLatest(m_modelService.Model!.IModelId, data.NamedVersion, data.Description);
            }
            return Ok(new { pushSuccess, nvSuccess });
        }

        [HttpPost("[action]")]
        [ProducesResponseType(200)]
        public IActionResult Pull([FromBody]AnalyticalServicesOperationData data)
        {
            m_analyticalServicesWorkflowService.UseChangeManagementUi = data.UseChangeManagementUi;
            m_analyticalServicesWorkflowService.CommitMessage = data.CommitMessage ?? string.Empty;
            Licensing.MarkFeature(data.UseChangeManagementUi
                ? Licensing.LicensingFeatures.IModelHubPullWithUI
                : Licensing.LicensingFeatures.IModelHubPull);
            // Returns the success flag as the body, unless the operation was cancelled, which
            // gives 499.
            var success = m_modelService.RequestPull();
            return m_analyticalServicesWorkflowService.IsLastOperationCancelled
                ? new StatusCodeResult(499)
                : Ok(success);
        }

        [HttpGet("[action]/{timestamp}")]
        [ProducesResponseType(200)]
        public IActionResult ModelInfo()
        {
            // RequestGetModel runs first and Model is read afterwards, so the response holds
            // whatever that request left in Model.
            m_modelService.RequestGetModel();
            return Ok(m_modelService.Model);
        }

        [HttpPost("[action]")]
        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        public async Task<IActionResult> ModelConfiguration([FromBody]ModelRequest? model)
        {
            // Copies the request into a new ModelInfo, turning null strings into empty strings
            // except Description, which is passed as given.
            m_modelService.Model = new Protobuf.ModelInfo()
            {
                ProjectId = model!.ProjectId ?? string.Empty,
                IModelId = model.IModelId ?? string.Empty,
                ProjectName = model.ProjectName ?? string.Empty,
                IModelName = model.IModelName ?? string.Empty,
                Id = model.Id ?? string.Empty,
                Name = model.Name ?? string.Empty,
                Description = model.Description,
            };
            // The new Model must be assigned before RequestSetModel, which takes no arguments.
            m_modelService.RequestSetModel();
            return Ok();
        }

        [HttpGet("[action]/{timestamp}")]
        [ProducesResponseType(200)]
        public async Task<IActionResult> ValidateConfiguration()
        {
            // Loads the stored configuration, then checks its ids against the services in order:
            // project first, then iModel.
            m_modelService.RequestGetModel();
            var model = m_modelService.Model!;
            // An unknown project clears the whole configuration and returns at once, so the iModel
            // check is skipped.
            if (!string.IsNullOrEmpty(model.ProjectId) && await m_contextRegistryService.GetProjectAsync(model.ProjectId) is null)
            {
                m_modelService.Model = new Protobuf.ModelInfo()
                {
                    ProjectId = string.Empty,
                    IModelId = string.Empty,
                    ProjectName = string.Empty,
                    IModelName = string.Empty,
                    Id = string.Empty,
                    Name = string.Empty,
                };
                m_modelService.RequestSetModel();
                return Ok();
            }
            // An unknown iModel keeps the project id and name and clears the iModel and model
            // fields; for example, project P1 with missing iModel I9 becomes P1 with an empty
            // iModel id.
            if (!string.IsNullOrEmpty(model.IModelId) && await m_iModelHubService.GetIModel(model.IModelId) is null)
            {
                m_modelService.Model = new Protobuf.ModelInfo()
                {
                    ProjectId = model.ProjectId,
                    IModelId = string.Empty,
                    ProjectName = model.ProjectName,
                    IModelName = string.Empty,
                    Id = string.Empty,
                    Name = string.Empty,
                };
                m_modelService.RequestSetModel();
            }
            // When the ids are empty or found, nothing is written and 200 is returned.
            return Ok();
        }

        /// <summary>
        /// Open URL in the default browser.
        /// </summary>
        /// <param name="url">URL to open</param>
        /// <returns>true if the operation succeeded</returns>
        private static bool OpenBrowserWindow(string url)
        {
            // "rundll32 url,OpenURL URL" works better than normal URL open becase certificate warning dialog from the browser appears topmost.
            var browsersProcess = Process.Start(new ProcessStartInfo
            {
                FileName = "rundll32",
                Arguments = $"url,OpenURL \"{url}\"",
                CreateNoWindow = true
            });
            // True whenever Process.Start returned a process; the call does not wait for rundll32
            // or check that a browser opened.
            return browsersProcess != null;
        }
    }
}
