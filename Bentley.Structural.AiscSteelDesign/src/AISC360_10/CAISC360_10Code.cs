/*
 * Builds the AISC 360-10 design objects for one design method and seismic setting, then acts as
 * the factory that turns a section, material and length into a member design. The constructor
 * stores the method and seismic flag, creates one result calculator and uses it to build the
 * design-code chain once. Every member later made by CreateMember or CreateTaperedMember gets that
 * same design code and calculator. The design code wraps a 2005 design-code object inside a 2010
 * one, with an optional seismic layer built the same way.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_10
{
    using System ;
    using SteelSectionsLibrary ;
    using Bentley.Structural.SteelDesign ;
    using AiscSteelDesign.AISC360_10.DesignCode ;
    using AiscSteelDesign.AISC360_10.Member ;
    using AiscSteelDesign.AISC360_10.Members ;
    using CMaterial = Bentley.Structural.AiscSteelDesign.CMaterial ;

    public class CAISC360_10Code : IAISC360_10Code
    {
        #region Member Variables
        /// <summary>
        /// Set at construction; it picks the factor set in CreateFactors and is also passed to the
        /// 2005 design code.
        /// </summary>
        private readonly EDesignMethod mDesignMethod ;
        /// <summary>
        /// When true, CreateDesignCode adds the seismic design-code layer and each member from
        /// CreateMember is flagged for seismic recommendation.
        /// </summary>
        private readonly bool mIncludeSeismicProvisions ;
        private readonly IDesignCode2010 mDesignCode2010 ;
        /// <summary>
        /// One instance shared by the design code and by every member and member design this object
        /// creates.
        /// </summary>
        private readonly CResultCalculator mResultCalculator ;
        #endregion

        #region IDesignCode Members

        public IReferenceConverter ReferenceConverter => m_referenceConverter ;

        /// <summary>
        /// Returns LRFD factors for LRFD and ASD factors for ASD, and falls back to LRFD factors
        /// for any other enum value. It is reached from the constructor through CreateDesignCode,
        /// so an override runs before a subclass constructor body and cannot rely on subclass
        /// fields.
        /// </summary>
        protected virtual CFactors CreateFactors()
        {
            switch (mDesignMethod)
            {
                case EDesignMethod.LRFD:
                    return new CFactorsLRFD2010() ;
                case EDesignMethod.ASD:
                    return new CFactorsASD2010() ;
                default:
                    return new CFactorsLRFD2010();
            }
        }

        /// <summary>
        /// Builds one factor set and shares it, together with the given calculator, across the
        /// 2005, seismic and 2010 design-code objects, so all of them use the same factors.
        /// </summary>
        protected virtual IDesignCode2010 CreateDesignCode(CResultCalculator calculator)
        {
            Bentley.Structural.AiscSteelDesign.AISC341_10.DesignCode.IDesignCodeAISC341_10 designCodeSeismic = null;

            CFactors factors = CreateFactors() ;

            // Without seismic provisions designCodeSeismic stays null, and that null is passed on
            // to both the 2005 and the 2010 design codes.
            if (mIncludeSeismicProvisions)
            {
                designCodeSeismic =
                new Bentley.Structural.AiscSteelDesign.AISC341_10.DesignCode.CDesignCodeAISC341_10(
                new Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode.CDesignCodeAISC341_05(factors, calculator), factors, calculator);
            }

            // The as cast gives null instead of throwing if the seismic object does not implement
            // the 2005 seismic interface.
            return new CDesignCodeAISC360_10(
                new Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode.CDesignCodeAISC360_05(
                    designCodeSeismic as Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode.IDesignCodeAISC341_05, factors, calculator, mDesignMethod), designCodeSeismic, factors, calculator);
        }

        #endregion

        #region CDesignCode Constructor
        /// <summary>
        /// CreateDesignCode reads both flags, so they must be assigned before it is called. The
        /// calculator must also exist first, because it is passed in.
        /// </summary>
        public CAISC360_10Code(EDesignMethod DesignMethod, bool IncludeSeismicProvisions)
        {
            mDesignMethod = DesignMethod;
            mIncludeSeismicProvisions = IncludeSeismicProvisions ;
            mResultCalculator = new CResultCalculator();
            mDesignCode2010 = CreateDesignCode(mResultCalculator);
            m_referenceConverter = new CReferencesAISC360_10(new Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode.CReferencesAISC360_05());

        }
        #endregion
        #region IAisc360Code members
        public CMaterial CreateMaterial(string Name)
        {
            return new CMaterial(Name);
        }

        public CForces CreateForces()
        {
            return new CForces();
        }

        /// <summary>
        /// Picks the member class from Section.Shape and casts Section to the matching section
        /// interface. A section whose runtime type does not implement that interface makes the cast
        /// throw InvalidCastException. Any shape not listed reaches the default and throws, so such
        /// sections must be given as EShape.Custom.
        /// </summary>
        public IMemberDesign2010 CreateMember(ISection Section, CMaterial Material, double Length)
        {
            CMember2010 newMember = null;
            switch (Section.Shape)
            {
                case EShape.I:
                    newMember = new CMemberI2010(mDesignCode2010, (ISectionI)Section, Material, Length);
                    break;
                case EShape.Angle:
                    newMember = new CMemberL2010(mDesignCode2010, (ISectionL)Section, Material, Length);
                    break;
                case EShape.BuiltUpI:
                    newMember = new CMemberBuiltUpI2010(mDesignCode2010, (ISectionBuiltUpI)Section, Material, Length);
                    break;
                case EShape.Box:
                    newMember = new CMemberHollowRectangular2010(mDesignCode2010, (ISectionBox)Section, Material, Length);
                    break;
                case EShape.Tee:
                    newMember = new CMemberT2010(mDesignCode2010, (ISectionT)Section, Material, Length);
                    break;
                case EShape.CircularTube:
                    newMember = new CMemberHollowCircular2010(mDesignCode2010, (ISectionCH)Section, Material, Length);
                    break;
                case EShape.Channel:
                    newMember = new CMemberC2010(mDesignCode2010, (ISectionC)Section, Material, Length);
                    break;
                case EShape.SolidRectangle:
                    newMember = new CMemberFlatBar2010(mDesignCode2010, (ISectionRectangularBar)Section, Material, Length);
                    break;
                case EShape.SolidCircle:
                    newMember = new CMemberRoundBar2010(mDesignCode2010, (ISectionCircularBar)Section, Material, Length);
                    break;
                case EShape.DoubleAngle:
                    newMember = new CMemberT2L2010(mDesignCode2010, (ISectionDoubleAngle)Section, Material, Length);
                    break;
                case EShape.I2C:
                    newMember = new CMemberI2C2010(mDesignCode2010, (ISectionI2C)Section, Material, Length);
                    break;
                case EShape.Zed:
                    newMember = new CMemberZ2010(mDesignCode2010, (ISectionZ)Section, Material, Length);
                    break;
                case EShape.IWithChannelCaps:
                    newMember = new CMemberIChannelCap2010(mDesignCode2010, (ISectionIWithChannelCap)Section, Material, Length);
                    break;
                case EShape.IWithCoverPlates:
                    newMember = new CMemberIWithCoverPlate2010(mDesignCode2010, (ISectionIWithCoverPlates)Section, Material, Length);
                    break;
                case EShape.Custom:
                    newMember = new CMemberCustom2010(mDesignCode2010, (ISectionCustom)Section, Material, Length);
                    break;
                default:
                    throw new Exception(string.Format("The section type {0} is not supported by AISC Design.  Unsupported sections must be entered as custom",Section.Shape.ToString()));
            }
            // The shared calculator and seismic flag are set only after the member constructor has
            // run.
            newMember.ResultCalculator = mResultCalculator ;
            newMember.IncludeSeismicRecommendation = mIncludeSeismicProvisions ;
            // CreateMember itself is handed over as a delegate, so any member the wrapper builds
            // through it uses this same design code, calculator and seismic setting.
            return new CMemberDesign2010(mDesignCode2010, mResultCalculator, newMember, mIncludeSeismicProvisions, CreateMember);
        }

        public ITaperedMemberDesign2010 CreateTaperedMember(ISectionBuiltUpI Section, CMaterial Material, double Length)
        {
          var newTaperedMember = new CTaperedMember2010(mDesignCode2010, Section, Material, Length) ;
          newTaperedMember.ResultCalculator = mResultCalculator ;
          return new CTaperedMemberDesign2010(mDesignCode2010, mResultCalculator, newTaperedMember, mIncludeSeismicProvisions, CreateTaperedMember);
        }
        #endregion

        #region IDesignCode Members

        private readonly IReferenceConverter m_referenceConverter ;

        #endregion

    }
}
