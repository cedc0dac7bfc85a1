// Stand-in for the desktop sign-in client's API (not to be had here): the signed-in user's profile.
using System;

namespace Bentley.Connect.Client.API.V1.Interface
{
    public interface IUserInfo
    {
        Guid UserId { get; }
        string UserName { get; }
        string UserFullName { get; }
        string UserEmail { get; }
        string Organization { get; }
        string UserCountry { get; }
        string UserLanguage { get; }
        string UserUltimateSite { get; }
        bool HasSelect { get; }
        bool IsBentleyEmployee { get; }
        bool IsMarketingProspect { get; }
    }
}
