// Stand-in for the desktop sign-in client's API (not to be had here): the user the client signs
// in, from the "User.<Property>" lines of the settings file.
using System;
using Bentley.Connect.Client.API.V1.Interface;

namespace Bentley.Connect.Client.API.V1
{
    internal class UserInfo : SettingsRecord, IUserInfo
    {
        public UserInfo(ConnectClientSettings settings) : base(settings, "User.")
        {
        }

        public Guid UserId => Identifier(nameof(UserId));
        public string UserName => Text(nameof(UserName));
        public string UserFullName => Text(nameof(UserFullName));
        public string UserEmail => Text(nameof(UserEmail));
        public string Organization => Text(nameof(Organization));
        public string UserCountry => Text(nameof(UserCountry));
        public string UserLanguage => Text(nameof(UserLanguage));
        public string UserUltimateSite => Text(nameof(UserUltimateSite));
        public bool HasSelect => Flag(nameof(HasSelect));
        public bool IsBentleyEmployee => Flag(nameof(IsBentleyEmployee));
        public bool IsMarketingProspect => Flag(nameof(IsMarketingProspect));
    }
}
