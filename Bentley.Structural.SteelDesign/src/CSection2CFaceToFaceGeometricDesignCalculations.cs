/*
 * Supplies flange geometry for the face-to-face double-channel section from its depth d, flange
 * thickness tf and web thickness tw; other queries fall through to the base helper.
 */
using SteelSectionsLibrary;

namespace Bentley.Structural.SteelDesign
{
    internal class CSection2CFaceToFaceGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISection2CFaceToFace mSection;

        public CSection2CFaceToFaceGeometricDesignCalculations(ISection2CFaceToFace Section)
            : base(Section)
        {
            mSection = Section;
        }

        /// <summary>
        /// For d = 300 and tf = 15 this gives 270 clear depth, and the centroid distance below
        /// gives 285.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return mSection.d - 2 * mSection.tf;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.d - mSection.tf;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.tf;
        }

        public override double GetMaxSectionThickness()
        {
            return System.Math.Max(mSection.tf, mSection.tw);
        }
    }
}
