/*
 * Exposes HTTP endpoints that drive the analytical services push and pull workflow and read its
 * settings. Push and Pull copy the request options onto the injected workflow service and record a
 * licensing feature, chosen by whether the change management UI is used. They then run the request
 * and check the service's cancellation flag to pick the response. The getter endpoints read
 * properties of the same service, and SetRepositoryPath writes one, so while that service instance
 * is shared, values set by one call are what later calls see.
 */
namespace Bentley.iTwinServicesAddIn.LocalServer.Controllers
{
  using Bentley.iTwinServicesAddIn.LocalServer.Services;
  using Bentley.iTwinServicesAddIn.LocalServer.Services.AnalyticalServices;
  using Microsoft.AspNetCore.Http;
  using Microsoft.AspNetCore.Mvc;
  using Microsoft.Extensions.Logging;

  using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;

  /// <summary>
  /// Analytical Services workflow controller.
  /// </summary>
  [Route("api/[controller]")]
  [ApiController]
  public class AnalyticalServicesWorkflowController : ControllerBase
  {
    private readonly AnalyticalServicesWorkflowService m_analyticalServicesWorkflowService;
    private readonly DesignRevisionHistoryService m_designRevisionHistoryService;
    private readonly SessionConfigurationService m_sessionConfigurationService;
    private readonly ILogger<LogController> m_logger;

    public AnalyticalServicesWorkflowController(AnalyticalServicesWorkflowService analyticalServicesWorkflowService, DesignRevisionHistoryService designRevisionHistoryService, SessionConfigurationService sessionConfigurationService, ILogger<LogController> logger)
    {
      m_analyticalServicesWorkflowService = analyticalServicesWorkflowService;
      m_designRevisionHistoryService = designRevisionHistoryService;
      m_sessionConfigurationService = sessionConfigurationService;
      m_logger = logger;
    }

    [HttpPost("[action]")]
    [ProducesResponseType(200)]
    public IActionResult Push([FromBody] AnalyticalServicesOperationData data)
    {
      // Options are stored on the service rather than passed to RequestPush, so they must be
      // assigned before it is called.
      m_analyticalServicesWorkflowService.UseChangeManagementUi = data.UseChangeManagementUi;
      // A missing commit message is stored as an empty string, so this assignment never stores
      // null.
      m_analyticalServicesWorkflowService.CommitMessage = data.CommitMessage ?? string.Empty;
      m_analyticalServicesWorkflowService.IsCommitMajor = data.IsCommitMajor;
      // True selects LocalSyncPushWithUI and false selects LocalSyncPush; the feature is marked
      // even if the push later fails or is cancelled.
      Licensing.LicensingFeatures feature = data.UseChangeManagementUi ? Licensing.LicensingFeatures.LocalSyncPushWithUI : Licensing.LicensingFeatures.LocalSyncPush;
      Licensing.MarkFeature(feature);
      bool success = m_analyticalServicesWorkflowService.RequestPush();
      // The cancellation flag is checked after the request returns; a cancelled push answers 499
      // instead of Ok with the result, so the client can tell cancellation apart from failure.
      if (m_analyticalServicesWorkflowService.IsLastOperationCancelled)
      {
        return new StatusCodeResult(StatusCodes.Status499ClientClosedRequest);
      }
      return Ok(success);
    }

    [HttpPost("[action]")]
    [ProducesResponseType(200)]
    public IActionResult Pull([FromBody] AnalyticalServicesOperationData data)
    {
      // Pull sets only the UI option; the commit message and major flag on the service are not
      // touched here.
      m_analyticalServicesWorkflowService.UseChangeManagementUi = data.UseChangeManagementUi;
      Licensing.LicensingFeatures feature = data.UseChangeManagementUi ? Licensing.LicensingFeatures.LocalSyncPullWithUI : Licensing.LicensingFeatures.LocalSyncPull;
      Licensing.MarkFeature(feature);
      bool success = m_analyticalServicesWorkflowService.RequestPull();
      if (m_analyticalServicesWorkflowService.IsLastOperationCancelled)
      {
        return new StatusCodeResult(StatusCodes.Status499ClientClosedRequest);
      }
      return Ok(success);
    }

    [HttpGet("[action]/{timestamp}")]
    [ProducesResponseType(200)]
    public IActionResult GetRepositoryPath(string timestamp)
    {
      return Ok(m_analyticalServicesWorkflowService.RepositoryPath);
    }

    [HttpPost("[action]/")]
    public IActionResult SetRepositoryPath(string path = null)
    {
      // The path binds from the query string; when it is absent, null is stored.
      m_analyticalServicesWorkflowService.RepositoryPath = path;
      return Ok();
    }

    [HttpGet("[action]/{timestamp}")]
    [ProducesResponseType(200)]
    public IActionResult UseChangeManagementUi(string timestamp)
    {
      return Ok(m_analyticalServicesWorkflowService.UseChangeManagementUi);
    }

    [HttpGet("[action]/{timestamp}")]
    [ProducesResponseType(200)]
    public IActionResult DesignRevisionHistory(string timestamp)
    {
      // The history is requested first so that the property read next reflects that request.
      m_designRevisionHistoryService.RequestRevisionHistory();
      return Ok(m_designRevisionHistoryService.DesignRevisionHistory);
    }

    [HttpGet("[action]/{timestamp}")]
    [ProducesResponseType(200)]
    public IActionResult IsCommitMessageSupported(string timestamp)
    {
      return Ok(m_analyticalServicesWorkflowService.IsCommitMessageSupported);
    }
  }
}
