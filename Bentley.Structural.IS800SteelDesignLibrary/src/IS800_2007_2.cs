using System;

using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary
{
    public static class IS800_2007_2
    {
        /// <summary>
        /// Each call returns a new code object; no instance is shared between callers.
        /// </summary>
        public static IIS_800_07CodeLSD CreateIS_800_07LSDCode()
        {
            return new IS_800_07CodeLSD();
        }

        public static IIS_800_07CodeWSD CreateIS_800_07WSDCode()
        {
            return new IS_800_07CodeWSD();
        }

        /// <summary>
        /// Causes the IS_800_07 code to keep track of where the formulas were used in the code.  This is used for debugging only.
        /// </summary>
        /// <param name="track"> True or false </param>
        public static void TrackReferences(Boolean track)
        {
            CResultCalculator.TrackReferences(track);
        }
    }
}
