/*
 * Lets the front end record licensing feature usage through Licensing.MarkFeature, with one POST
 * endpoint per feature, and logs each call at debug level. The endpoints take no body; the feature
 * marked is fixed by the endpoint called.
 */
namespace Bentley.iTwinServicesAddIn.LocalServer.Controllers
{
  using Bentley.iTwinServicesAddIn.LocalServer.Services;
  using Microsoft.AspNetCore.Http;
  using Microsoft.AspNetCore.Mvc;
  using Microsoft.Extensions.Logging;

  /// <summary>
  /// Feature tracking controller.
  /// </summary>
  [Produces("application/json")]
  [Route("api/[controller]")]
  [ApiController]
  public class FeatureTrackingController : ControllerBase
  {
    private readonly ILogger<FeatureTrackingController> m_logger;

    public FeatureTrackingController(ILogger<FeatureTrackingController> logger)
    {
      m_logger = logger;
    }

    [HttpPost("[action]")]
    [ProducesResponseType(200)]
    [ProducesResponseType(500)]
    public IActionResult MarkLaunchSessionFeature()
    {
      m_logger.Log(LogLevel.Debug, $"Marking launch session feature from front-end.");
      bool success = Licensing.MarkFeature(Licensing.LicensingFeatures.LaunchSession);
      // Only the launch session endpoint reports a marking failure to the client, as 500.
      if (!success)
      {
        return StatusCode(StatusCodes.Status500InternalServerError);
      }

      return Ok();
    }

    [HttpPost("[action]")]
    [ProducesResponseType(200)]
    public IActionResult MarkShowUISettingToggledFeature()
    {
      m_logger.Log(LogLevel.Debug, $"Mark 'Show change management' setting toggle feature from front-end.");
      bool success = Licensing.MarkFeature(Licensing.LicensingFeatures.ShowUISettingToggle);
      // A failure here is logged as an error, but the client still gets 200, unlike
      // MarkLaunchSessionFeature.
      if (!success)
      {
        m_logger.LogError("Unable to mark 'Show change management' setting toggle feature");
      }

      return Ok();
    }

    [HttpPost("[action]")]
    [ProducesResponseType(200)]
    public IActionResult MarkSettingsPanelToggledFeature()
    {
      m_logger.Log(LogLevel.Debug, $"Mark Settings panel toggle feature from front-end.");
      bool success = Licensing.MarkFeature(Licensing.LicensingFeatures.SettingsPanelToggle);
      // Works the same as the toggle above: a failure is logged and 200 is returned regardless.
      if (!success)
      {
        m_logger.LogError("Unable to mark Settings panel toggle feature");
      }

      return Ok();
    }
  }
}
