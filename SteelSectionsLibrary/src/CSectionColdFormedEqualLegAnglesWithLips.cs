/*
 * Adds d to the lipless angle and passes ColdFormedEqualLegAngles to the base's protected
 * constructor, while the lipless angle's public constructor uses
 * ColdFormedEqualLegAnglesWithoutLips.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed equal-leg angle with lips of depth d.
    /// </summary>
    internal class CSectionColdFormedEqualLegAnglesWithLips : CSectionColdFormedEqualLegAnglesWithoutLips, ISectionColdFormedEqualLegAnglesWithLips
    {
        private double md;

        public double d => md;

        public CSectionColdFormedEqualLegAnglesWithLips(string Name, double B, double t, double R, double d)
            : base(Name, B, t, R, EShape.ColdFormedEqualLegAngles)
        {
            md = d;
        }
    }
}
