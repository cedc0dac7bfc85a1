/*
 * Creates AISC 360 (2005, 2010) and AISC 341 (2005, 2010) design-code objects for a chosen design
 * method, and holds one configuration shared by the whole process. The two AISC 360 factories read
 * the seismic-provisions flag from that configuration when they are called. The flag must
 * therefore be set through Configuration before the code object is created. The AISC 341 factories
 * do not take the flag. TrackReferences only forwards its switch to CResultCalculator.
 */
using Bentley.Structural.SteelDesign;
using System;

namespace Bentley.Structural.AiscSteelDesign
{
    public static class AISCSteelDesign
    {
        //Factory methods
        public static AISC360_05.IAISC360_05Code CreateAISC360_05Code(EDesignMethod DesignMethod)
        {
            // The flag's current value is passed in, so later changes to Configuration do not
            // reach a code object that already exists.
            return new AISC360_05.CAISC360_05Code(DesignMethod, mConfiguration.IncludeSeismicProvisions);
        }

        public static AISC360_10.IAISC360_10Code CreateAISC360_10Code(EDesignMethod DesignMethod)
        {
            return new AISC360_10.CAISC360_10Code(DesignMethod, mConfiguration.IncludeSeismicProvisions);
        }

        public static AISC341_05.IAISC341Code_05 CreateAISC341_05Code(EDesignMethod DesignMethod)
        {
            return new AISC341_05.CAISC341Code_05(DesignMethod);
        }

        public static AISC341_10.IAISC341Code_10 CreateAISC341_10Code(EDesignMethod DesignMethod)
        {
            return new AISC341_10.CAISC341Code_10(DesignMethod);
        }

        /// <summary>
        /// One static instance serves every caller, so setting IncludeSeismicProvisions through
        /// Configuration affects every AISC 360 code created after that.
        /// </summary>
        private static CConfiguration mConfiguration = new CConfiguration();
        public static IConfiguration Configuration
        {
            get { return mConfiguration; }
        }

        public static void TrackReferences(bool track)
        {
            CResultCalculator.TrackReferences(track);
        }
    }

    internal class CConfiguration : IConfiguration
    {
        /// <summary>
        /// Seismic provisions stay off until a caller turns them on.
        /// </summary>
        private Boolean mIncludeSeismicProvisions = false;

        public double Version
        {
            get
            {
                // Only the major part of the assembly version is returned, widened to a double;
                // for example, version 3.2.1 gives 3.0.
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major;
            }
        }

        public bool IncludeSeismicProvisions
        {
            get
            {
                return mIncludeSeismicProvisions;
            }
            set
            {
                mIncludeSeismicProvisions = value;
            }
        }
    }
}
