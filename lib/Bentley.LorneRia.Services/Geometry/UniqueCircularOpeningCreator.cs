using System;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Services.Geometry
{
    /// <summary>
    /// Adds circular openings to a collection only where none has its centre and radius within the
    /// tolerance.
    /// </summary>
    public class UniqueCircularOpeningCreator
    {
        private readonly SurfaceCircularOpenings m_openings;
        private readonly double m_tolerance;

        public UniqueCircularOpeningCreator(SurfaceCircularOpenings openings, double tolerance)
        {
            m_openings = openings;
            m_tolerance = tolerance;
        }

        /// <summary>
        /// Adds an opening at center (units of the global unit system) with radius and gives it;
        /// false, with the opening already there, when one matches.
        /// </summary>
        public bool TryAdd(DPoint3d center, double radius, out SurfaceCircularOpening opening)
        {
            opening = m_openings.FirstOrDefault(o => o.Center().Distance(center) <= m_tolerance && Math.Abs(o.Radius.ToDouble() - radius) <= m_tolerance);
            if (opening != null)
            {
                return false;
            }
            var unit = GlobalUnitSystem.Length.Unit;
            opening = m_openings.Add();
            opening.X = Quantity.FromL(center.X, unit);
            opening.Y = Quantity.FromL(center.Y, unit);
            opening.Z = Quantity.FromL(center.Z, unit);
            opening.Radius = Quantity.FromL(radius, unit);
            return true;
        }
    }
}
