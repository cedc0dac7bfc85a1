/*
 * Adds one value, d, to the lipless cold-formed channel and hands ColdFormedCWithLips to its
 * protected constructor, so the shape differs from the plain channel.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed channel with lips of depth d.
    /// </summary>
    internal class CSectionColdFormedCWithLips : CSectionColdFormedCWithoutLips, ISectionColdFormedCWithLips
    {
        private double md;

        public double d => md;

        public CSectionColdFormedCWithLips(string Name, double D, double B, double t, double R, double d)
            : base(Name, D, B, t, R, EShape.ColdFormedCWithLips)
        {
            md = d;
        }
    }
}
