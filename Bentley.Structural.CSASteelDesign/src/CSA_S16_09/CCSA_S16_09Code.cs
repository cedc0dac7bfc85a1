/*
 * Assembles the code object around one result calculator. The design code shares that calculator
 * and, when IncludeSeismicDesign is true, so does the seismic design code, so both record their
 * references into the same place.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using Bentley.Structural.SteelDesign;

using SteelSectionsLibrary;

using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09
{
    public partial class CCSA_S16_09Code : ICSA_S16_09Code
    {
        public CCSA_S16_09Code(bool IncludeSeismicDesign)
        {
            // These factors go only to the seismic design code; CreateDesignCode builds its own.
            CFactors Factors = CreateFactors();
            mResultCalculator = new SteelDesign.CResultCalculator();
            mDesignCode = CreateDesignCode(mResultCalculator);
            m_referenceConverter = new DesignCode.CReferencesCSA_S16_09();
            mIncludeSeismicDesign = IncludeSeismicDesign;
            // With the flag off, mSeismicDesignCode keeps its null default.
            if (IncludeSeismicDesign)
                mSeismicDesignCode = CreateSeismicDesignCode(Factors, mResultCalculator);
        }
    }
}
