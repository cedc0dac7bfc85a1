/*
 * Groups descriptive project details as settable strings with no defaults or checks, so any
 * property left unset stays null.
 */
namespace DataManaged.Common
{
    public class ProjectDetails
    {
        public string ProjectID { get; set; }
        public string ProjectName { get; set; }
        public string SiteLocation { get; set; }
        public string Organization { get; set; }
        public string Contact { get; set; }
        public string PhoneNo { get; set; }
        public string FaxNo { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string Designer { get; set; }
        public string Supervisor { get; set; }
        /// <summary>
        /// Both dates are kept as strings; nothing here parses them or checks their format or
        /// order.
        /// </summary>
        public string StartDate { get; set; }
        public string TargetDate { get; set; }
    }
}
