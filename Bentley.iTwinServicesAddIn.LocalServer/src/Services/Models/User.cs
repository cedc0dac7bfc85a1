/*
 * JSON form of one user, as held in iModelSession's Users list, with names, email, avatar link and
 * last access.
 */
using Newtonsoft.Json;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    public class User
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }
        [JsonProperty("firstName")]
        public string FirstName { get; set; }
        [JsonProperty("lastName")]
        public string LastName { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("fullName")]
        public string FullName { get; set; }
        [JsonProperty("avatarUrl")]
        public string AvatarUrl { get; set; }
        /// <summary>
        /// Kept as the raw JSON string, not parsed into a date type.
        /// </summary>
        [JsonProperty("lastAccessedDate")]
        public string LastAccessedDate { get; set; }
    }
}
