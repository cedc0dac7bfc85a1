/*
 * One vertex row of an irregular surface load, keyed by load case, item and vertex ID, with X and
 * Z coordinates.
 */
namespace DataManaged.Common
{
    public class IrregularSurfaceLoadVertices
    {
        public int LoadCaseID { get; set; }
        public int ItemID { get; set; }
        public int VertexID { get; set; }
        public double XCoor { get; set; }
        public double ZCoor { get; set; }
    }
}
