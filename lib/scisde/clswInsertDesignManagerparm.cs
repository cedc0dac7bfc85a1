using System.Collections.Generic;
using System.Drawing;

namespace scisde
{
    /// <summary>
    /// A footing as the footing design loop takes it: the column shape and size, and the outline of
    /// a polygonal column.
    /// </summary>
    public class clswInsertDesignManagerparm
    {
        public int NoofEdges { get; set; }
        public double pColB { get; set; }
        public double pColD { get; set; }
        public List<PointF> PolyPoints { get; set; }
        public int ShapeID { get; set; }
    }
}
