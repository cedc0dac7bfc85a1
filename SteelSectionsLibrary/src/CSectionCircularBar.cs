/*
 * Solid round section holding one dimension, d, set once by the constructor, with the shape fixed
 * as SolidCircle.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Round bar of diameter d.
    /// </summary>
    internal class CSectionCircularBar : CSection, ISectionCircularBar
    {
        private double md;

        public double d => md;

        public CSectionCircularBar(string Name, double d)
            : base(Name, EShape.SolidCircle)
        {
            md = d;
        }
    }
}
