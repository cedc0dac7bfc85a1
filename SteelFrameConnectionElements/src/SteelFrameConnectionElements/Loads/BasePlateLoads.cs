using System.Linq;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// A base plate's loads per load case: axial force, and shear and moment about each axis.
    /// </summary>
    public abstract class BasePlateLoadsBase
    {
        public abstract double Axial(int LoadIndex);

        public abstract double Shear(BasePlateAxis Axis, int LoadIndex);

        public abstract double Moment(BasePlateAxis Axis, int LoadIndex);
    }

    /// <summary>
    /// The loads at a base plate's locations (the column and the gussets' connectors) brought to
    /// the plate's centre: the axial forces added; the shears added along each axis (V2 for the
    /// major axis, V3 for the weak); the moments added with each location's axial force times its
    /// distance from the centre (y for the major axis, x for the weak).
    /// </summary>
    public class BasePlateUniaxialLoads : BasePlateLoadsBase
    {
        private readonly TLocationLoadsFiller mLoads;
        private readonly double mCenterX;
        private readonly double mCenterY;

        public BasePlateUniaxialLoads(TLocationLoadsFiller Loads, bool SeismicProvisions, BasePlateBaseAnalysisGeometryInfo Geometry, BasePlateBaseAnalysisGeometryInfo TransposedGeometry, BasePlateAnalysisInfo Analysis)
        {
            mLoads = Loads;
            if (Geometry != null && Geometry.Plate != null && Geometry.Plate.Length > 0)
            {
                mCenterX = Geometry.Plate.Average(p => p.x);
                mCenterY = Geometry.Plate.Average(p => p.y);
            }
        }

        private static bool IsMajor(BasePlateAxis Axis) => Axis != BasePlateAxis.WeakAxis;

        public override double Axial(int LoadIndex)
        {
            return Enumerable.Range(0, mLoads.LocationsCount).Sum(l => mLoads.Axial(l, LoadIndex));
        }

        public override double Shear(BasePlateAxis Axis, int LoadIndex)
        {
            return Enumerable.Range(0, mLoads.LocationsCount).Sum(l => IsMajor(Axis) ? mLoads.V2(l, LoadIndex) : mLoads.V3(l, LoadIndex));
        }

        public override double Moment(BasePlateAxis Axis, int LoadIndex)
        {
            return Enumerable.Range(0, mLoads.LocationsCount).Sum(l => IsMajor(Axis)
                ? mLoads.M33(l, LoadIndex) + mLoads.Axial(l, LoadIndex) * (mLoads.Y(l) - mCenterY)
                : mLoads.M22(l, LoadIndex) + mLoads.Axial(l, LoadIndex) * (mLoads.X(l) - mCenterX));
        }
    }
}
