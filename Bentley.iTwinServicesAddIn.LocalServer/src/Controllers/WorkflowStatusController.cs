/*
 * Serves api/WorkflowStatus/GetWorkflowStatuses, reading the statuses held by the workflow status
 * service and returning the Analytical and Submittal entries as two named properties.
 */
using Bentley.iTwinServicesAddIn.LocalServer.Services;
using Microsoft.AspNetCore.Mvc;

namespace Bentley.iTwinServicesAddIn.LocalServer.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class WorkflowStatusController : ControllerBase
    {
        private readonly WorkflowStatusService m_workflowStatusService;

        public WorkflowStatusController(WorkflowStatusService workflowStatusService)
        {
            m_workflowStatusService = workflowStatusService;
        }

        [HttpGet("[action]/{timestamp}")]
        [ProducesResponseType(200)]
        public IActionResult GetWorkflowStatuses(string timestamp)
        {
            var statuses = m_workflowStatusService.GetWorkflowStatuses();
            // Only the Analytical and Submittal entries are read from statuses.
            return Ok(new { Analytical = statuses[Protobuf.Workflow.Analytical], Submittal = statuses[Protobuf.Workflow.Submittal] });
        }
    }
}
