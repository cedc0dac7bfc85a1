/*
 * Holds the references shared by every member this code object builds, and the overridable
 * factories that create the factors, the design code and the seismic design code. The constructor
 * runs these factories. CreateDesignCode calls CreateFactors itself, so the design code and the
 * seismic design code each get their own factors object.
 */
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09
{
    public partial class CCSA_S16_09Code
    {
        private readonly SteelDesign.CResultCalculator mResultCalculator;
        private readonly DesignCode.IDesignCode09 mDesignCode;
        /// <summary>
        /// Stays null when seismic design is excluded, yet CreateMember still hands it to every
        /// member.
        /// </summary>
        private readonly SeismicDesignCode.ISeismicDesignCode09 mSeismicDesignCode;
        private readonly bool mIncludeSeismicDesign = false;
        private readonly SteelDesign.IReferenceConverter m_referenceConverter;

        public SteelDesign.IReferenceConverter ReferenceConverter
        {
            get { return m_referenceConverter; }
        }

        protected virtual CFactors CreateFactors()
        {
            return new DesignCode.CFactors09();
        }

        protected virtual DesignCode.IDesignCode09 CreateDesignCode(SteelDesign.CResultCalculator calculator)
        {
            return new Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode.CDesignCodeCSA_S16_09(CreateFactors(), calculator);
        }

        protected virtual SeismicDesignCode.ISeismicDesignCode09 CreateSeismicDesignCode(CFactors Factors, SteelDesign.CResultCalculator calculator)
        {
            return new Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode.CSeismicDesignCodeCSA_S16_09(Factors, calculator);
        }
    }
}
