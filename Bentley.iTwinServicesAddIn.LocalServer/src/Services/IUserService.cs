/*
 * Contract for reading the current user and a project's entitlement access level, which may be
 * null.
 */
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
using System.Threading.Tasks;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services
{
    public interface IUserService
    {
        User GetCurrentUser();

        Task<EntitlementAccessLevel?> GetEntitlementAccessLevel(string projectId);
    }
}
