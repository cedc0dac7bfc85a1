/*
 * Lets the front end write messages into the server log at error or debug level through two POST
 * endpoints.
 */
namespace Bentley.iTwinServicesAddIn.LocalServer.Controllers
{
  using Microsoft.AspNetCore.Mvc;
  using Microsoft.Extensions.Logging;

  /// <summary>
  /// Logging controller.
  /// </summary>
  [Route("api/[controller]")]
  [ApiController]
  public class LogController : ControllerBase
  {
    private readonly ILogger<LogController> m_logger;

    public LogController(ILogger<LogController> logger)
    {
      m_logger = logger;
    }

    [HttpPost("[action]")]
    [ProducesResponseType(200)]
    public IActionResult Error(string message = null)
    {
      // The message binds from the query string; a null or empty message is dropped silently, and
      // the call still answers 200.
      if (!string.IsNullOrEmpty(message))
      {
        m_logger.LogError(message);
      }
      return Ok();
    }

    [HttpPost("[action]")]
    [ProducesResponseType(200)]
    public IActionResult Debug(string message = null)
    {
      if (!string.IsNullOrEmpty(message))
      {
        m_logger.LogDebug(message);
      }
      return Ok();
    }
  }
}
