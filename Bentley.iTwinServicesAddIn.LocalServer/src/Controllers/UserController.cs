/*
 * Serves api/User: returns the current user and that user's entitlement access level for a
 * project, both read through IUserService, with 404 when the service returns null.
 */
using System.Threading.Tasks;
using Bentley.iTwinServicesAddIn.LocalServer.Services;
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace Bentley.iTwinServicesAddIn.LocalServer.Controllers
{
    [Produces("application/json")]
    [Route("api/[controller]")]
    [ApiController]
    public class UserController : ControllerBase
    {
        private readonly ILogger<UserController> m_logger;
        private readonly IUserService m_userService;

        public UserController(ILogger<UserController> logger, IUserService userService)
        {
            m_logger = logger;
            m_userService = userService; 
        }

        /// <summary>
        /// The timestamp segment is bound to a parameter that the method does not read.
        /// </summary>
        [HttpGet("[action]/{timestamp}")]
        [ProducesResponseType(typeof(User), 200)]
        public IActionResult CurrentUser(string timestamp)
        {

            // The debug message is logged before the null check, so it appears even when no user
            // is found; a found user is wrapped in an object so the JSON carries a user property.
            var user = m_userService.GetCurrentUser();
            m_logger.LogDebug("Received current user.");
            if (user == null)
                return NotFound();
            else
                return Ok(new { user });
        }

        [HttpGet("[action]/{projectId}")]
        [ProducesResponseType(typeof(EntitlementAccessLevel), 200)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> EntitlementAccessLevel(string projectId)
        {
            // A null result gives 404; otherwise its AccessLevel is logged and the object is
            // returned with 200.
            var accessLevel = await m_userService.GetEntitlementAccessLevel(projectId);
            if (accessLevel == null)
                return NotFound();
            else {
                m_logger.LogDebug("Received current user Entitlement Access Level: " + accessLevel.AccessLevel);
                return Ok(accessLevel);
            }
        }
    }
}
