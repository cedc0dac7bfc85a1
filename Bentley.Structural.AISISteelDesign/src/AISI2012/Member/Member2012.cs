/*
 * Provides the shared base for AISI 2012 member checks on top of the 2007 member class. It keeps
 * its own references to the 2012 design code, section, material and length. Shape subclasses wrap
 * a 2007 member and pass it to CopyDesignCriteriaTo. That method writes the 2012
 * distortional-buckling inputs and the shared bracing, bearing, unbraced-length and shear criteria
 * into the target, then lets the base class copy its own. The geometry queries here return zero as
 * fallbacks for subclasses to override. The radius-to-thickness pair combines an overridable bend
 * radius with the design code's maximum ratio.
 */
using SteelSectionsLibrary;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Member;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Member
{
    /// <summary>
    /// Abstract, so only shape subclasses are instantiated. The criteria values read in
    /// CopyDesignCriteriaTo are this object's own properties.
    /// </summary>
    internal abstract class Member2012 : Member2007, IMemberDesignCriteria2012
    {
        private readonly Material m_material;
        private readonly ISection m_section;
        /// <summary>
        /// Kept as the 2012 interface because RadiusToThicknessLimit needs its
        /// MaximumCornerRadiusToThicknessRatio query.
        /// </summary>
        private readonly IDesignCode2012 m_designCode;
        private readonly double m_length;

        #region Constructor
        /// <summary>
        /// The base receives the design code through an as-cast. A code object that does not also
        /// implement IDesignCode2007 therefore reaches the base as null instead of throwing here.
        /// </summary>
        public Member2012(IDesignCode2012 designCode, ISection section, Material material, double length)
            : base(designCode as IDesignCode2007, section, material, length)
        {
            m_section = section;
            m_material = material;
            m_designCode = designCode;
            m_length = length;
        }

        #endregion

        /// <summary>
        /// Takes the 2007 criteria interface so a subclass can pass its wrapped 2007 member. The
        /// 2012-only values such as kPhi and the distortional unbraced length are set through that
        /// same interface, and the target gets whatever was last set on this member.
        /// </summary>
        public void CopyDesignCriteriaTo(IMemberDesignCriteria2007 MemberDesignCriteria)
        {
            //--------------------------------------------------------------------------------------
            #region Assigns Required Design Parameters from CheckListForm         
            MemberDesignCriteria.BracedAgainstDistortionalBuckling = BracedAgainstDistortionalBuckling;// AISI-2012
            MemberDesignCriteria.kPhi = kPhi;// AISI-2012
            MemberDesignCriteria.LmUnbracedLengthDistortionalBuckling = LmUnbracedLengthDistortionalBuckling;// AISI-2012
            // The remaining assignments are not 2012-specific. They cover the web crippling,
            // unbraced length, effective length factor, bending, shear and sidesway inputs.
            MemberDesignCriteria.NSF = NSF;
            MemberDesignCriteria.An = An;
            MemberDesignCriteria.NLengthOfBearing = NLengthOfBearing;
            MemberDesignCriteria.WebCripplingLoadingCondition = WebCripplingLoadingCondition;
            MemberDesignCriteria.FlangeSupportCondition = FlangeSupportCondition;
            MemberDesignCriteria.ContinuousFlexuralTorsionalRestraint = ContinuousFlexuralTorsionalRestraint;
            MemberDesignCriteria.UnbracedLengthCompressionr = UnbracedLengthCompressionr;
            MemberDesignCriteria.UnbracedLengthCompressiont = UnbracedLengthCompressiont;
            MemberDesignCriteria.UnbracedLengthTorsions = UnbracedLengthTorsions;
            MemberDesignCriteria.Kr = Kr;
            MemberDesignCriteria.Kt = Kt;
            MemberDesignCriteria.Ks = Ks;
            MemberDesignCriteria.IsLocalAxisBendingDesign = IsLocalAxisBendingDesign;
            MemberDesignCriteria.IsLocalAxisCompressionDesign = IsLocalAxisCompressionDesign;
            MemberDesignCriteria.ContinuousLateralTorsionalRestraint = ContinuousLateralTorsionalRestraint;
            MemberDesignCriteria.BeamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam =
                    BeamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam;
            MemberDesignCriteria.BeamSpanType = BeamSpanType;
            MemberDesignCriteria.BeamBracedFlange = BeamBracedFlange;
            MemberDesignCriteria.RReductionFactor = RReductionFactor;
            MemberDesignCriteria.LbNeg = LbNeg;
            MemberDesignCriteria.LbPos = LbPos;
            MemberDesignCriteria.IsLocalAxisShear = IsLocalAxisShear;
            MemberDesignCriteria.ClearDistanceBetweenStiffeners = ClearDistanceBetweenStiffeners;
            MemberDesignCriteria.IsBracedAgainstSideSwayAlongLocalMajorAxis = IsBracedAgainstSideSwayAlongLocalMajorAxis;
            MemberDesignCriteria.IsBracedAgainstSideSwayAlongLocalMinorAxis = IsBracedAgainstSideSwayAlongLocalMinorAxis;

            // Runs after the assignments above, so if the base copy writes any of the same
            // properties, its values are the ones that remain.
            base.CopyDesignCriteriaTo(MemberDesignCriteria);
            #endregion
            //--------------------------------------------------------------------------------------
        }

        #region Section 2.4.1 (Shear Strength Wed) Limits of Applicability
        /// <summary>
        /// Returns a zero fallback. The Box, BuiltUpI, C and Custom subclasses override this method
        /// and both shear-area methods by delegating to their 2007 member.
        /// </summary>
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            return 0.0;
        }

        public override double? ShearArear()
        {
            return 0.0;
        }

        public override double? ShearAreat()
        {
            return 0.0;
        }

        #endregion

        #region (2.2.2.3) Section Geometry (Ratio of Distance between Transverse Stiffeners + Corner Radius)

        /// <summary>
        /// Zero fallback. Left as is, RadiusToThicknessRatio evaluates to 0 for any nonzero
        /// thickness, so only shapes that override it yield a real ratio.
        /// </summary>
        public override double GetInsideBendRadiousR()
        {
            return 0.0;
        }

        /// <summary>
        /// The limit comes from the design code and takes no section input, so for a given code it
        /// is the same for every shape.
        /// </summary>
        public double RadiusToThicknessLimit()
        {
            return m_designCode.MaximumCornerRadiusToThicknessRatio();
        }

        /// <summary>
        /// Divides the virtual bend radius by the virtual thickness, so subclass overrides drive
        /// it: a radius of 3.0 and a thickness of 1.5 give 2.0. A zero thickness yields infinity or
        /// NaN under double division, not an exception.
        /// </summary>
        public double RadiusToThicknessRatio()
        {
            return GetInsideBendRadiousR() / GetSectionThickness();
        }
        #endregion

        /// <summary>
        /// Returns zero whichever direction the flag selects; the flag is not read here.
        /// </summary>
        public override double? GetSectionLength(bool bLenInDirection_R)
        {
            return 0.0;
        }

        /// <summary>
        /// Passes straight through to the 2007 base. The shape subclasses replace it with their
        /// wrapped member's section or their own.
        /// </summary>
        public override ISectionCustom GetSectionCustom()
        {
            return base.GetSectionCustom();
        }
    }
}
