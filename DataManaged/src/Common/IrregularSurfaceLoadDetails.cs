/*
 * Header record for an irregular surface load, with a vertex count, one Y coordinate, a pressure
 * and its unit names.
 */
namespace DataManaged.Common
{
    public class IrregularSurfaceLoadDetails
    {
        public int LoadCaseID { get; set; }
        public int ItemID { get; set; }
        /// <summary>
        /// IrregularSurfaceLoadVertices carries the same LoadCaseID and ItemID fields together with
        /// per-vertex X and Z values.
        /// </summary>
        public int NumberOfVertices { get; set; }
        public double YCoor { get; set; }
        public double Pressure { get; set; }
        public string ForceUnit { get; set; }
        public string LengthUnit { get; set; }
    }
}
