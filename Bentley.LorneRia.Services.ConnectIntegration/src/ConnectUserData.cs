namespace Bentley.LorneRia.Services.ConnectIntegration 
{
    /// <summary>
    /// Data structure used to return Connect user information.
    /// </summary>
    public struct ConnectUserData 
	{
		/// <summary>
        /// Holds the user's full name.
        /// </summary>
        public readonly string FullName;

        /// <summary>
        /// Holds the user's email.
        /// </summary>     
        public readonly string Email;

        /// <summary>
        /// Holds the user's organization.
        /// </summary>     
        public readonly string Organization;

        /// <summary>
        /// Holds the user's portal URL.
        /// </summary>
        public readonly string PortalUrl;

        /// <summary>
        /// Initialize a Connect user data structure.
        /// </summary>
        /// <param name="fullName">User's full name.</param>
        /// <param name="email">User's email.</param>
        /// <param name="organization">User's organization.</param>
        /// <param name="portalUrl">User's portal URL.</param>
        public ConnectUserData(string fullName, string email, string organization, string portalUrl)
        {
            // Values are stored as given, with no checks. GetUserInformation passes empty strings
            // when no user is logged in, while default(ConnectUserData) has null fields, so
            // callers should handle both.
            FullName = fullName;
            Email = email;
            Organization = organization;
            PortalUrl = portalUrl;
        }
    }
}
