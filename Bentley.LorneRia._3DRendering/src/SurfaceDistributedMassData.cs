using System.Collections.Generic;
using General.Core.Drawing;
using Bentley.GeometryNET;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// This class contains data of a surface for its distributed mass type load
    /// placed on it. It is used to draw the surface.
    /// </summary>
    public class SurfaceDistributedMassData
    {
        /// <summary>
        /// The surface point list is kept as given, not copied, so later changes the caller makes
        /// to it show in this object.
        /// </summary>
        public SurfaceDistributedMassData(object iD, IReadOnlyList<DPoint3d> surfacePoints, DPoint3d masses, RGBAColor color, bool includeLabel)
        {
            ID = iD;
            SurfacePoints = surfacePoints;
            Masses = masses;
            Color = color;
            IncludeLabel = includeLabel;
        }

        /// <summary>
        /// Uses a transparent color and no label.
        /// </summary>
        public SurfaceDistributedMassData(object iD, IReadOnlyList<DPoint3d> surfacePoints, DPoint3d masses)
            : this(iD, surfacePoints, masses, RGBAColor.Transparent, false)
        {
        }

        public object ID { get; private set; }

        public IReadOnlyList<DPoint3d> SurfacePoints { get; private set; }

        public DPoint3d Masses { get; private set; }

        public RGBAColor Color { get; private set; }

        public bool IncludeLabel { get; private set; }
    }
}
