/*
 * Builds the S16-19 design objects. The constructor makes one result calculator, shared by the
 * design code and, when seismic design is on, the seismic code, plus a reference converter.
 * CreateMember wraps the section in the member class matching its shape. It hands that member,
 * with the shared code and calculator, to a CMemberDesign19. That object also receives
 * CreateMember itself, so it can rebuild members for another section. Protected virtual factories
 * let a subclass substitute factors, design code or seismic code.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Members;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using System;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19
{
    public class CCSA_S16_19Code: ICSA_S16_19Code
    {
        private readonly CResultCalculator mResultCalculator;
        private readonly IDesignCode19 mDesignCode;
        private readonly ISeismicDesignCode19 mSeismicDesignCode;
        private readonly bool mIncludeSeismicDesign;
        private readonly IReferenceConverter m_referenceConverter;

        public IReferenceConverter ReferenceConverter
        {
            get { return m_referenceConverter; }
        }

        /// <summary>
        /// Called from the constructor, so an override runs before a subclass's own constructor
        /// body and must not rely on that subclass's fields.
        /// </summary>
        protected virtual CFactors CreateFactors()
        {
            return new CFactors19();
        }

        /// <summary>
        /// Calls CreateFactors again, so the design code gets a different factors instance from the
        /// one the constructor passes to the seismic code.
        /// </summary>
        protected virtual IDesignCode19 CreateDesignCode(CResultCalculator calculator)
        {
            return new CDesignCodeCSA_S16_19(CreateFactors(), calculator);
        }

        protected virtual ISeismicDesignCode19 CreateSeismicDesignCode(CFactors Factors, CResultCalculator calculator)
        {
            return new CSeismicDesignCodeCSA_S16_19(Factors, calculator);
        }

        /// <summary>
        /// The calculator must exist before either code is created so that both receive the same
        /// instance.
        /// </summary>
        public CCSA_S16_19Code(bool IncludeSeismicDesign)
        {
            var Factors = CreateFactors();
            mResultCalculator = new CResultCalculator();
            mDesignCode = CreateDesignCode(mResultCalculator);
            m_referenceConverter = new CReferencesCSA_S16_19();
            mIncludeSeismicDesign = IncludeSeismicDesign;
            // With seismic design off, mSeismicDesignCode stays null, and that null is passed to
            // every member constructor.
            if (IncludeSeismicDesign) mSeismicDesignCode = CreateSeismicDesignCode(Factors, mResultCalculator);
        }

        public CMaterial CreateMaterial(string Name)
        {
            return new CMaterial(Name);
        }

        public CForces CreateForces()
        {
            return new CForces();
        }

        /// <summary>
        /// Each case casts Section to the interface for its shape, so a Shape value that does not
        /// match the object's type throws InvalidCastException. Shapes with no case throw, and must
        /// be entered as Custom instead.
        /// </summary>
        public IMemberDesign19 CreateMember(ISection Section, CMaterial Material, double Length)
        {
            CMember19 MyMember = null;
            switch (Section.Shape)
            {
                case EShape.I:
                    MyMember = new CMemberI19(mDesignCode, mSeismicDesignCode, (ISectionI)Section, Material, Length);
                    break;

                case EShape.Angle:
                    MyMember = new CMemberL19(mDesignCode, mSeismicDesignCode, (ISectionL)Section, Material, Length);
                    break;

                case EShape.BuiltUpI:
                    MyMember = new CMemberBuiltUpI19(mDesignCode, mSeismicDesignCode, (ISectionBuiltUpI)Section, Material, Length);
                    break;

                case EShape.Box:
                    MyMember = new CMemberHollowRectangular19(mDesignCode, mSeismicDesignCode, (ISectionBox)Section, Material, Length);
                    break;

                case EShape.Tee:
                    MyMember = new CMemberT19(mDesignCode, mSeismicDesignCode, (ISectionT)Section, Material, Length);
                    break;

                case EShape.CircularTube:
                    MyMember = new CMemberHollowCircular19(mDesignCode, mSeismicDesignCode, (ISectionCH)Section, Material, Length);
                    break;

                case EShape.Channel:
                    MyMember = new CMemberC19(mDesignCode, mSeismicDesignCode, (ISectionC)Section, Material, Length);
                    break;


                case EShape.SolidRectangle:
                    MyMember = new CMemberFlatBar19(mDesignCode, mSeismicDesignCode, (ISectionRectangularBar)Section, Material, Length);
                    break;

                case EShape.SolidCircle:
                    MyMember = new CMemberRoundBar19(mDesignCode, mSeismicDesignCode, (ISectionCircularBar)Section, Material, Length);
                    break;

                case EShape.I2C:
                    MyMember = new CMemberI2C19(mDesignCode, mSeismicDesignCode, (ISectionI2C)Section, Material, Length);
                    break;

                case EShape.DoubleAngle:
                    MyMember = new CMemberT2L19(mDesignCode, mSeismicDesignCode, (ISectionDoubleAngle)Section, Material, Length);
                    break;

                case EShape.IWithCoverPlates:
                    MyMember = new CMemberIWithCoverPlates19(mDesignCode, mSeismicDesignCode, (ISectionIWithCoverPlates)Section, Material, Length);
                    break;

                case EShape.Zed:
                    MyMember = new CMemberZ19(mDesignCode, mSeismicDesignCode, (ISectionZ)Section, Material, Length);
                    break;

                case EShape.Custom:
                    MyMember = new CMemberCustom19(mDesignCode, mSeismicDesignCode, (ISectionCustom)Section, Material, Length);
                    break;

                default:
                    throw new Exception(string.Format("The section type {0} is not supported by CSA Design.  Unsupported sections must be entered as custom", Section.Shape.ToString()));
            }

            // CreateMember is passed as a delegate so the result can build replacement members
            // with the same code, calculator and seismic setting.
            return new CMemberDesign19(mDesignCode, mResultCalculator, MyMember, mIncludeSeismicDesign, CreateMember);
        }
    }
}
