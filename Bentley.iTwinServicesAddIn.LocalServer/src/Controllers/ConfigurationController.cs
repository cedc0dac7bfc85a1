/*
 * Serves the front end's configuration, sign-in, file dialog and link endpoints by delegating to
 * injected services. Session settings are read from and written to SessionConfigurationService,
 * sign-in state and tokens come from AccessTokenService, and dialogs and browser windows go
 * through DialogService. Named endpoint URLs and the region come from the resolver. Sign-in
 * endpoints mark the LogUserIn licensing feature before acting, and endpoints where the user can
 * dismiss a dialog answer 499 rather than an error in that case.
 */
namespace Bentley.iTwinServicesAddIn.LocalServer.Controllers
{
  using Bentley.iTwinServicesAddIn.LocalServer.Services;
  using Bentley.iTwinServicesAddIn.Protobuf;
  using Microsoft.AspNetCore.Http;
  using Microsoft.AspNetCore.Mvc;
  using Microsoft.Extensions.Logging;
  using System;
  using System.IO;
  using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
  using System.Net;

  /// <summary>
  /// This controller handles the requests for 'configuration' resource
  /// namely: getting or changing global app configuration and getting or changing session specific configuration.
  /// </summary>
  [Produces("application/json")]
  [Route("api/[controller]")]
  [ApiController]
  public class ConfigurationController : ControllerBase
  {
    private readonly SessionConfigurationService m_sessionConfigurationService;
    private readonly AccessTokenService m_accessTokenService;
    private readonly DialogService m_dialogService;
    private readonly BuddiEndpointsService m_buddiResolver;
    private readonly ILogger<ConfigurationController> m_logger;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="logger">Logger for this class instance.</param>
    /// <param name="sessionConfigurationService">Session configuration service.</param>
    /// <param name="accessTokenService">Access token service.</param>
    /// <param name="dialogService">Dialog window service.</param>
    /// <param name="buddiResolver">Service endpoint resolver.</param>
    public ConfigurationController(ILogger<ConfigurationController> logger, SessionConfigurationService sessionConfigurationService, AccessTokenService accessTokenService, DialogService dialogService, BuddiEndpointsService buddiResolver)
    {
      m_sessionConfigurationService = sessionConfigurationService;
      m_accessTokenService = accessTokenService;
      m_dialogService = dialogService;
      m_buddiResolver = buddiResolver;
      m_logger = logger;
    }

    [HttpGet("[action]")]
    [ProducesResponseType(200)]
    public IActionResult GetConfiguration()
    {
      // The three schema strings are inserted raw, not quoted, so each must already be valid JSON
      // for the result to parse; the doubled braces produce the literal outer braces.
      string configurationJson = $"{{\n\r \"configurationSchema\": {m_sessionConfigurationService.FormSchema}, \"configurationUi\": {m_sessionConfigurationService.UiSchema}, \"dataSchema\": {m_sessionConfigurationService.DataSchema}}}";
      m_logger.LogDebug($"Returning session advanced configuration.");
      // Content with an explicit media type sends the text as is, whereas Ok would serialize it as
      // a JSON string.
      return Content(configurationJson, "application/json");
    }

    [HttpGet("[action]")]
    [ProducesResponseType(200)]
    public IActionResult GetModelOffset()
    {
      m_logger.LogDebug($"Returning model offset value: {m_sessionConfigurationService.ModelOffset}.");
      return Ok(new { ModelOffset = m_sessionConfigurationService.ModelOffset });
    }

    [HttpGet("[action]")]
    [ProducesResponseType(200)]
    public IActionResult GetUserUnits()
    {
      m_logger.LogDebug($"Returning user units value: {m_sessionConfigurationService.UserUnits}.");
      return Ok(new { UserUnits = m_sessionConfigurationService.UserUnits });
    }

    [HttpPost("[action]")]
    [ProducesResponseType(200)]
    public IActionResult UpdateConfiguration([FromBody]SettingsData configuration)
    {
      m_logger.LogDebug($"Getting new data schema: {configuration.DataSchema}");
      // The data schema is stored before the offset check, so it is updated even when the offset
      // is missing.
      m_sessionConfigurationService.DataSchema = configuration.DataSchema;

      // A null offset leaves the stored offset unchanged and still answers 200; only the warning
      // shows that it was skipped.
      if (configuration.ModelOffset == null)
      {
        m_logger.LogWarning("No model offset has been supplied.");
        return Ok();
      }

      m_logger.LogDebug($"Getting new model offset: {configuration.ModelOffset}");
      m_sessionConfigurationService.ModelOffset = configuration.ModelOffset;
      return Ok();
    }

    [HttpGet("[action]/{timestamp}")]
    [ProducesResponseType(200)]
    public IActionResult ReadonlyState(string timeStamp)
    {
      // Returns the flag and its reason together so the client reads both from one response.
      return Ok(new { IsReadonly = m_sessionConfigurationService.IsReadonly, ReadonlyReason = m_sessionConfigurationService.ReadonlyReason });
    }

    [HttpGet("[action]")]
    [ProducesResponseType(200)]
    [ProducesResponseType(500)]
    public IActionResult LogIn()
    {
      Licensing.MarkFeature(Licensing.LicensingFeatures.LogUserIn);
      // Sign-in is done against the resolver's backend authority; a false result maps to 500.
      if (!m_accessTokenService.LogIn(m_buddiResolver.BackendAuthority))
      {
        return StatusCode(StatusCodes.Status500InternalServerError);
      }

      return Ok();
    }

    [HttpGet("[action]")]
    [ProducesResponseType(200)]
    [ProducesResponseType(500)]
    public IActionResult Token()
    {
      Licensing.MarkFeature(Licensing.LicensingFeatures.LogUserIn);
      m_accessTokenService.IsLoggedIn();
      // No token is requested unless IsLoggedIn reports true; otherwise the client gets 500.
      if (!m_accessTokenService.IsLoggedIn())
      {
        return StatusCode(StatusCodes.Status500InternalServerError);
      }

      // The token is wrapped in an anonymous object so it is sent as a named property rather than
      // a bare string.
      return Ok(new { AccessToken = m_accessTokenService.GetBackendAccessToken(false) });
    }

    [HttpGet("[action]")]
    [ProducesResponseType(200)]
    [ProducesResponseType(500)]
    public IActionResult IsLoggedIn()
    {
      Licensing.MarkFeature(Licensing.LicensingFeatures.LogUserIn);
      return Ok(m_accessTokenService.IsLoggedIn());
    }

    [HttpGet("[action]")]
    [ProducesResponseType(200)]
    public IActionResult OpenFileDialog(string filter = null, string currentDirectory = null)
    {
      string filePath = m_dialogService.OpenFileDialog(filter, currentDirectory);
      // A null path is taken to mean the dialog was closed without a choice, and the endpoint
      // answers 499.
      if (filePath == null)
      {
        return new StatusCodeResult(StatusCodes.Status499ClientClosedRequest);
      }
      return Ok(filePath);
    }

    [HttpGet("[action]")]
    public IActionResult SaveFileDialog(string filter = null, string currentDirectory = null)
    {
      string filePath = m_dialogService.SaveFileDialog(filter, currentDirectory);
      if (filePath == null)
      {
        return new StatusCodeResult(StatusCodes.Status499ClientClosedRequest);
      }
      return Ok(filePath);
    }

    [HttpPost("[action]")]
    [ProducesResponseType(200)]
    [ProducesResponseType(400)]
    public IActionResult ExportWarningsCsv([FromBody] CSVReport report)
    {
      // A null report or empty data answers 400 before any dialog is shown.
      if (String.IsNullOrEmpty(report?.Data))
      {
        return BadRequest();
      }

      bool success = m_dialogService.TryExportAsCsv(report.Data, out bool wasCanceled);
      // Cancellation is checked before success, so a cancelled save answers 499 whatever success
      // holds.
      if (wasCanceled)
      {
        return new StatusCodeResult(StatusCodes.Status499ClientClosedRequest);
      }

      if (!success)
      {
        return new StatusCodeResult(StatusCodes.Status500InternalServerError);
      }

      return Ok();
    }

    [HttpGet("[action]")]
    public IActionResult GetUserLanguage()
    {
      return Ok(LifetimeService.Locale);
    }

    [HttpGet("[action]/{timestamp}")]
    public IActionResult FileExists(string path = null)
    {
      // File.Exists returns false rather than throwing for a null, empty or malformed path, or for
      // one the process cannot access.
      return Ok(System.IO.File.Exists(path));
    }

    [HttpPost("[action]/{encodedUrl}")]
    [ProducesResponseType(200)]
    [ProducesResponseType(400)]
    public IActionResult OpenUrl(string encodedUrl)
    {
      if (String.IsNullOrEmpty(encodedUrl))
      {
        return BadRequest();
      }
      // HTML entities are decoded first and percent escapes second; for example, &amp; becomes &
      // and %3A becomes a colon.
      string url = Uri.UnescapeDataString(WebUtility.HtmlDecode(encodedUrl));
      // Only absolute http or https URLs reach the browser; relative text or any other scheme,
      // such as file, answers 400.
      if (!Uri.TryCreate(url, UriKind.Absolute, out Uri parsedUrl) ||
          (parsedUrl.Scheme != Uri.UriSchemeHttp && parsedUrl.Scheme != Uri.UriSchemeHttps))
      {
        return BadRequest();
      }
      // AbsoluteUri passes the parsed, normalized form rather than the decoded input string.
      m_dialogService.OpenBrowserWindow(parsedUrl.AbsoluteUri);
      return Ok();
    }

    [HttpPost("[action]/{buddiName}")]
    [ProducesResponseType(200)]
    [ProducesResponseType(400)]
    public IActionResult OpenBuddiUrl(string buddiName)
    {
      if (string.IsNullOrEmpty(buddiName))
      {
        return BadRequest();
      }

      // The name is turned into a URL by the resolver and opened directly.
      string url = m_buddiResolver.ResolveBuddiUrl(buddiName);
      m_dialogService.OpenBrowserWindow(url);
      return Ok();
    }

    [HttpGet("[action]/{buddiName}")]
    [ProducesResponseType(200)]
    [ProducesResponseType(400)]
    public IActionResult GetBuddiUrl(string buddiName)
    {
      if (string.IsNullOrEmpty(buddiName))
      {
        return BadRequest();
      }

      // Resolution works the same as in OpenBuddiUrl, but the URL is returned as a Url property
      // instead of being opened.
      string url = m_buddiResolver.ResolveBuddiUrl(buddiName);
      return Ok(new { Url = url });
    }

    [HttpGet("[action]")]
    [ProducesResponseType(200)]
    [ProducesResponseType(400)]
    public IActionResult GetBuddiRegion()
    {
      string expectedBuddiRegion = m_buddiResolver.ResolveBuddiRegion();
      return Ok(new { Region = expectedBuddiRegion });
    }
  }
}
