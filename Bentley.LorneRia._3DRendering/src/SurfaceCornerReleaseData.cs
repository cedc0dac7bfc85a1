using System;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services.ModelData;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a surface corner release.
    /// </summary>
    public class SurfaceCornerReleaseData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="point">Corner release point.</param>
        /// <param name="center">Point center.</param>
        /// <param name="direction">Direction of release.</param>
        /// <param name="restraintType">Restrain type.</param>
        public SurfaceCornerReleaseData(DPoint3d point, DPoint3d center, DVector3d direction, SurfaceCornerRestraint restraintType)
        {
            // The restraint type is not checked here. A value the Color getter does not know still
            // constructs successfully and fails only when Color is read.
            Point = point;
            Center = center;
            Direction = direction;
            RestraintType = restraintType;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Release point.
        /// </summary>
        public DPoint3d Point { get; private set; }

        /// <summary>
        /// Point center.
        /// </summary>
        public DPoint3d Center { get; private set; }

        /// <summary>
        /// Direction of release.
        /// </summary>
        public DVector3d Direction { get; private set; }

        /// <summary>
        /// Restrain type.
        /// </summary>
        public SurfaceCornerRestraint RestraintType { get; private set; }

        /// <summary>
        /// Color of release
        /// </summary>
        public RGBAColor Color
        {
            get
            {
                // The colour is derived from RestraintType on every read and is never stored. Each
                // restraint the drawer draws (free, pinned, fixed) and each released axis gets a
                // fixed colour.
                switch (RestraintType)
                {
                    case SurfaceCornerRestraint.Free:
                    case SurfaceCornerRestraint.ReleasedByX:
                        // This case uses an explicit RGB triple, while the other two use named
                        // colours.
                        return RGBAColor.FromRGB(0, 104, 52);
                    case SurfaceCornerRestraint.Pinned:
                    case SurfaceCornerRestraint.ReleasedByY:
                        return RGBAColor.Maroon;
                    case SurfaceCornerRestraint.Fixed:
                    case SurfaceCornerRestraint.ReleasedByZ:
                        return RGBAColor.Navy;
                    default:
                        // Any other restraint value throws on every read of Color. Callers that
                        // read the colour must first filter those values out.
                        throw new ArgumentException();
                }
            }
        }
        #endregion
    }
}
