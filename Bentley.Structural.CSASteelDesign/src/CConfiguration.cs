/*
 * Holds library-wide settings: the assembly's major version, the unit system (read and written
 * through the shared Units.Current), and whether seismic design is included.
 */
using UnitConversions;

namespace Bentley.Structural.CSASteelDesign
{
    internal class CConfiguration : IConfiguration
    {
        public CConfiguration()
        {
        }

        public double Version
        {
            get { return (double)System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major; }
        }

        public EUnits CurrentUnits
        {
            get { return Units.Current; }
            // Setting this changes Units.Current for all code that reads it, not only this
            // instance.
            set { Units.Current = value; }
        }

        private bool mIncludeSeismicDesign = false;
        public bool IncludeSeismicDesign
        {
            get { return mIncludeSeismicDesign; }
            set { mIncludeSeismicDesign = value; }
        }
    }
}
