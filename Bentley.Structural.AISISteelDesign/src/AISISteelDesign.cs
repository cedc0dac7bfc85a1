/*
 * Provides static factories that build a design-code object for the 2004, 2007, 2012 or 2016
 * edition from a chosen design method, and holds settings shared by the whole process.
 * Configuration returns one CConfiguration, created when the class is first used. Its unit setting
 * reads and writes the global Units.Current, so a change made through it affects every code
 * object.
 */
using System;
using System.Reflection;

using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.AISISteelDesign.AISI2007;
using Bentley.Structural.AISISteelDesign.AISI2012;
using Bentley.Structural.AISISteelDesign.AISI2016;
using Bentley.Structural.SteelDesign;

using UnitConversions;

namespace Bentley.Structural.AISISteelDesign
{
    public static class AISISteelDesign
    {
        #region Create Methods

        public static IAISI_2004Code CreateAISI_2004Code(EDesignMethod designMethod)
        {
            return new AISI_2004Code(designMethod);
        }

        public static IAISI_2007Code CreateAISI_2007Code(EDesignMethod designMethod)
        {
            return new AISI_2007Code(designMethod);
        }

		public static IAISI_2012Code CreateAISI_2012Code(EDesignMethod designMethod)
		{
			return new AISI_2012Code(designMethod);
		}

		public static IAISI_2016Code CreateAISI_2016Code(EDesignMethod designMethod)
		{
			return new AISI_2016Code(designMethod);
		}

		#endregion

		#region Configuration Methods

		public static IConfiguration Configuration => mConfiguration;

		/// <summary>
		/// Passes the flag straight to the static CResultCalculator, so reference tracking is
		/// switched for the whole process rather than for one code object.
		/// </summary>
		public static void TrackReferences(Boolean track)
		{
			CResultCalculator.TrackReferences(track);
		}

		#endregion

		#region Internal Members

		private static CConfiguration mConfiguration = new CConfiguration();

		#endregion
	}

	internal class CConfiguration : IConfiguration
	{
        /// <summary>
        /// Only the major part of this assembly's version is reported, converted to Double; the
        /// minor, build and revision parts are dropped.
        /// </summary>
        public Double Version => Assembly.GetExecutingAssembly().GetName().Version.Major;

        public EUnits CurrentUnits
        {
            get
            {
                return Units.Current;
            }
            set
            {
                Units.Current = value;
            }
        }
	}
}
