/*
 * Builds the AISI 2012 design objects for one design method. It picks a factor set by that method,
 * nests several reference converters, and creates one design code and one result calculator that
 * every member design made here shares. The constructor must set the method and create the
 * calculator before the design code, because building the code reads both. CreateMember picks a
 * member class from the section's shape and wraps it in a MemberDesign2012. It also hands that
 * wrapper its own CreateMember, so a later copy with a new section goes back through the same
 * dispatch.
 */
using System;

using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Members;
using Bentley.Structural.AISISteelDesign.AISI2012.Designers;
using Bentley.Structural.AISISteelDesign.AISI2012.Results;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2012
{
    public class AISI_2012Code : IAISI_2012Code
    {
        private readonly EDesignMethod              m_designMethod;
        private readonly IDesignCode2012            m_designCode;
        private readonly CResultCalculator          m_resultCalculator;
        private readonly IReferenceConverter        m_referenceConverter;

        /// <summary>
        /// Any method value other than LRFD or ASD falls back to the LRFD 2012 factors. This runs
        /// from the constructor through CreateDesignCode, so an override executes before a derived
        /// class's constructor body has run.
        /// </summary>
        protected virtual Factors CreateFactors()
        {
            switch (m_designMethod)
            {
                case EDesignMethod.LRFD:
                    return new FactorsLRFD2012();
                case EDesignMethod.ASD:
                    return new FactorsASD2012();
            }
            return new FactorsLRFD2012();
        }

        protected virtual References2012 CreateReferences()
        {
            // The 2004 converter is nested in the 2007 one, which is nested in the 2012 one, and
            // the outer object is what ReferenceConverter returns.
            return new References2012(new Bentley.Structural.AISISteelDesign.AISI2007.DesignCode.References2007(new Bentley.Structural.AISISteelDesign.AISI2004.DesignCode.References2004()));
        }

        protected virtual IDesignCode2012 CreateDesignCode(CResultCalculator calculator)
        {
            return new DesignCode2012(CreateFactors(), calculator);
        }

        public AISI_2012Code(EDesignMethod designMethod)
        {
            m_designMethod = designMethod;
            // Created before the design code because CreateDesignCode receives it; the same
            // calculator is later given to each MemberDesign2012.
            m_resultCalculator = new CResultCalculator();
            m_referenceConverter = CreateReferences();
            m_designCode = CreateDesignCode(m_resultCalculator);
        }

        public Material CreateMaterial(string name)
        {
            return new Material(name);
        }

        public Forces CreateForces()
        {
            return new Forces();
        }

        /// <summary>
        /// Lipped and unlipped variants of a shape share one member class, and the section is cast
        /// to that shape's interface. A ColdFormedCWithLips section becomes a MemberC2012 only if
        /// it implements ISectionColdFormedCWithoutLips; otherwise the cast throws
        /// InvalidCastException. Shapes not listed throw an Exception telling the caller to enter
        /// them as custom.
        /// </summary>
        public IMemberDesign2012 CreateMember(ISection section, Material material, double length)
        {
            Member2012  member = null;
            
            switch (section.Shape)
            {
                case EShape.ColdFormedC:
                case EShape.ColdFormedCWithLips:
                    member = new MemberC2012(m_designCode, (ISectionColdFormedCWithoutLips)section, material, length);
                    break;
                case EShape.ColdFormedZWithoutLips:
                case EShape.ColdFormedZWithLips:
                    member = new MemberZ2012(m_designCode, (ISectionColdFormedZWithoutLips)section, material, length);
                    break;
                case EShape.ColdFormedHatWithLips:
                case EShape.ColdFormedHat:
                    member = new MemberHat2012(m_designCode, (ISectionColdFormedHatWithoutLips)section, material, length);
                    break;
                case EShape.ColdFormedRectangularTube:
                case EShape.ColdFormedSquareTube:
                    member = new MemberBox2012(m_designCode, (ISectionColdFormedRectangularTube)section, material, length);
                    break;
                case EShape.ColdFormedI2C:
                case EShape.ColdFormedI2CWithoutLips:
                    member = new MemberBuiltUpI2012(m_designCode, (ISectionColdFormedI2CWithoutLips)section, material, length);
                    break;
                case EShape.ColdFormedCylindricalTube:
                    member = new MemberTubular2012(m_designCode, (ISectionColdFormedCylindricalTube)section, material, length);
                    break;
                case EShape.ColdFormedEqualLegAnglesWithoutLips:
                case EShape.ColdFormedEqualLegAngles:
                    member = new MemberL2012(m_designCode, (ISectionColdFormedEqualLegAnglesWithoutLips)section, material, length);
                    break;
                case EShape.Custom:
                    member = new MemberCustom2012(m_designCode, (ISectionCustom)section, material, length);
                    break;
                default:
                    throw new Exception(string.Format("The section type {0} is not supported by the current AISI 2012 Design. Unsupported sections must be entered as custom", section.Shape.ToString()));
            }
            // The method group becomes the clone factory that MemberDesign2012 calls with a new
            // section, material and length.
            return new MemberDesign2012(m_designCode, m_resultCalculator, member, CreateMember);
        }

        public IReferenceConverter ReferenceConverter
        {
            get { return m_referenceConverter; }
        }

        public IEffectiveSectionManager CreateEffectiveSectionManger()
        {
            return new EffectiveSectionManager();
        }
    }
}
