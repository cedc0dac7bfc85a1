/*
 * Two property bags for project and user records. The project record starts with its dialog flag
 * already set, and every other member keeps the language default until a caller assigns it. No
 * method here checks, parses or converts any value, so dates, status and location arrive and leave
 * as raw strings.
 */
using System;

namespace DataManaged.Common
{
    public class BentleyCONNECTProjectInfo
    {
        /// <summary>
        /// Only ShowAssignDialogAgain gets a non-default start value; every other member stays
        /// null, false or zero.
        /// </summary>
        public BentleyCONNECTProjectInfo()
        {
            ShowAssignDialogAgain = 1;
        }

        /// <summary>
        /// An Int32 rather than a bool, so values other than 0 and 1 can be stored; nothing here
        /// limits the range.
        /// </summary>
        public Int32 ShowAssignDialogAgain { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Active { get; set; }
        public string AssetType { get; set; }
        public string Industry { get; set; }
        /// <summary>
        /// Kept as text; comparing or sorting these dates needs parsing by the caller.
        /// </summary>
        public string LastModified { get; set; }
        public string Location { get; set; }
        public string Number { get; set; }
        public string RegisteredDate { get; set; }
        public string Status { get; set; }
        public bool eBBacked { get; set; }
        public int AssetTypeId { get; set; }
        public int IndustryId { get; set; }
        /// <summary>
        /// Latitude and Longitude default to 0.0, which cannot be told apart from a real position
        /// at 0,0 without LocationIsUsingLatLong.
        /// </summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public bool LocationIsUsingLatLong { get; set; }
        public bool IsFavorite { get; set; }
        public bool IsMRU { get; set; }
        public string CountryCode { get;  set; }
    }

    public class BentleyCONNECTUserInfo
    {
        /// <summary>
        /// The empty constructor leaves every string null and every flag false.
        /// </summary>
        public BentleyCONNECTUserInfo()
        {

        }
        public bool HasSelect { get; set; }
        public bool IsBentleyEmployee { get; set; }
        public bool IsMarketingProspect { get; set; }
        public string Organization { get; set; }
        public string UserCountry { get; set; }
        public string UserEmail { get; set; }
        public string UserFullName { get; set; }
        public string UserLanguage { get; set; }
        public string UserName { get; set; }
        public string UserUltimateSite { get; set; }
        public string UserBPID { get; set; }
        public string UserId { get; set; }
    }
}
