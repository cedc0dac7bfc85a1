/*
 * Serves api/Project: creates projects and reports billing countries, project templates, and
 * whether iModel creation is enabled for a project. Each call is forwarded to the project or
 * billing country service, and the result is returned as JSON. Only project creation checks the
 * service's success flag; the other actions return whatever the service gives with 200.
 */
using System.Threading.Tasks;
using Bentley.iTwinServicesAddIn.LocalServer.Services;
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
using Microsoft.AspNetCore.Mvc;

namespace Bentley.iTwinServicesAddIn.LocalServer.Controllers
{
    [Produces("application/json")]
    [Route("api/[controller]")]
    [ApiController]
    public class ProjectController : ControllerBase
    {
        private readonly BillingCountryService m_billingCountryService;
        private readonly ProjectService m_projectService;

        public ProjectController(
            BillingCountryService billingCountryService,
            ProjectService projectService)
        {
            m_billingCountryService = billingCountryService;
            m_projectService = projectService;
        }

        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        [HttpPost("[action]")]
        public async Task<IActionResult> CreateProject([FromBody] PW365NewProjectData request)
        {
            // A failed creation gives 500 with an empty string body; on success, only the new
            // ProjectId from Response (asserted non-null) is returned.
            var response = await m_projectService.CreateProjectAsync(request);
            if (!response.IsSuccess)
            {
                return StatusCode(500, "");
            }
            return Ok(response.Response!.ProjectId);
        }

        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        [HttpGet("[action]")]
        public async Task<IActionResult> GetBillingCountries()
        {
            // The country codes come back from the service as is, with no filtering or sorting
            // here.
            var resultItems = await m_billingCountryService.GetBillingCountryCodesAsync();
            return Ok(resultItems);
        }

        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        [HttpGet("[action]")]
        public async Task<IActionResult> GetProjectTemplates()
        {
            var resultItems = await m_projectService.GetProjectTemplatesAsync();
            return Ok(resultItems);
        }

        [ProducesResponseType(200)]
        [ProducesResponseType(500)]
        [HttpGet("[action]")]
        public async Task<IActionResult> IsIModelCreationEnabled(string projectId)
        {
            // projectId comes from the query string and is passed on without checks.
            var resultItem = await m_projectService.IsIModelCreationEnabled(projectId);
            return Ok(resultItem);
        }
    }
}
