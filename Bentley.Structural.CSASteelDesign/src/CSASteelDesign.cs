/*
 * Static entry point holding one shared CConfiguration, exposed as Configuration, plus factories
 * for the S16-09, S16-14 and S16-19 code objects. Each factory reads IncludeSeismicDesign when
 * called, so changing it later does not affect codes already created.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09;
using Bentley.Structural.CSASteelDesign.CSA_S16_14;
using Bentley.Structural.CSASteelDesign.CSA_S16_19;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign
{
    public static class CSASteelDesign
    {
        private static CConfiguration mConfiguration = new CConfiguration();
        public static ICSA_S16_09Code CreateCSA_S16_09Code()
        {
            return new CCSA_S16_09Code(mConfiguration.IncludeSeismicDesign);
        }
        
        public static ICSA_S16_14Code CreateCSA_S16_14Code()
        {
            return new CCSA_S16_14Code(mConfiguration.IncludeSeismicDesign);
        }

        public static ICSA_S16_19Code CreateCSA_S16_19Code()
        {
            return new CCSA_S16_19Code(mConfiguration.IncludeSeismicDesign);
        }

        public static IConfiguration Configuration
        {
            get { return mConfiguration; }
        }
        
        /// <summary>
        /// Forwards to a static switch on CResultCalculator, so it affects every code created
        /// through this class.
        /// </summary>
        public static void TrackReferences(bool track)
        {
            CResultCalculator.TrackReferences(track);
        }
    }
}
