/*
 * Adds d to the lipless cold-formed Z and passes ColdFormedZWithLips to its protected constructor,
 * so the shape differs from the plain Z.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed Z with lips of depth d.
    /// </summary>
    internal class CSectionColdFormedZWithLips : CSectionColdFormedZWithoutLips, ISectionColdFormedZWithLips
    {
        private double md;

        public double d => md;

        public CSectionColdFormedZWithLips(string Name, double D, double B, double t, double R, double d)
            : base(Name, D, B, t, R, EShape.ColdFormedZWithLips)
        {
            md = d;
        }
    }
}
