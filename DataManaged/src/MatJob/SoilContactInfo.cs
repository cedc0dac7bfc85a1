/*
 * Holds two float areas per job and LoadCase: fAreaInContact and fAreaOutOfContact.
 */
namespace DataManaged.MatJob
{
    public class SoilContactInfo
    {
        public int JobID { get; set; }
        public int LoadCase { get; set; }
        public string JobName { get; set; }
        public float fAreaInContact { get; set; }
        public float fAreaOutOfContact { get; set; }
    }
}
