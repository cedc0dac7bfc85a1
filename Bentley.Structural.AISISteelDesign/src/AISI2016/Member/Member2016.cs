using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using MathExtensions;
using SteelSectionsLibrary;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Member
{
    /// <summary>
    /// Adds the 2016 strength and stability calculations on top of Member2012. Each method leaves
    /// the formula to the design code object and supplies this member's section and material
    /// values.
    /// </summary>
    internal abstract class Member2016 : Member2012, IMemberDesignCriteria2016
    {

        private readonly Material m_material;
        private readonly ISection m_section;
        private readonly IDesignCode2016 m_designCode;
        private readonly double m_length;

        // Advanced option - Story Height 
        private double m_storyHeight;

        private AnalysisType m_analysisType;
        private bool m_amplifiedFirstOrderAnalysisMethod;

        /// <summary>
        /// The design code reaches the base through an 'as' cast, so it must also implement
        /// IDesignCode2012 or the base receives null. The section, material, code and length are
        /// also kept here for the 2016 methods.
        /// </summary>
        public Member2016(IDesignCode2016 designCode,
                                ISection section,
                                Material material,
                                double length)
            : base(designCode as IDesignCode2012, section, material, length)
        {
            this.m_section = section;
            this.m_material = material;
            this.m_designCode = designCode;
            this.m_length = length;
        }

        /// <summary>
        /// Copies the design criteria to the input member.
        /// </summary>
        /// <param name="memberDesignCriteria">The input member.</param>
        public void CopyDesignCriteriaTo(IMemberDesignCriteria2012 memberDesignCriteria)
        {
            memberDesignCriteria.BracedAgainstDistortionalBuckling = this.BracedAgainstDistortionalBuckling;
            memberDesignCriteria.kPhi = this.kPhi;
            memberDesignCriteria.LmUnbracedLengthDistortionalBuckling = this.LmUnbracedLengthDistortionalBuckling;

            memberDesignCriteria.NSF = this.NSF;
            memberDesignCriteria.An = this.An;
            memberDesignCriteria.NLengthOfBearing = this.NLengthOfBearing;
            memberDesignCriteria.WebCripplingLoadingCondition = this.WebCripplingLoadingCondition;
            memberDesignCriteria.FlangeSupportCondition = this.FlangeSupportCondition;
            memberDesignCriteria.ContinuousFlexuralTorsionalRestraint = this.ContinuousFlexuralTorsionalRestraint;
            memberDesignCriteria.UnbracedLengthCompressionr = this.UnbracedLengthCompressionr;
            memberDesignCriteria.UnbracedLengthCompressiont = this.UnbracedLengthCompressiont;
            memberDesignCriteria.UnbracedLengthTorsions = this.UnbracedLengthTorsions;
            memberDesignCriteria.Kr = this.Kr;
            memberDesignCriteria.Kt = this.Kt;
            memberDesignCriteria.Ks = this.Ks;
            memberDesignCriteria.IsLocalAxisBendingDesign = this.IsLocalAxisBendingDesign;
            memberDesignCriteria.IsLocalAxisCompressionDesign = this.IsLocalAxisCompressionDesign;
            memberDesignCriteria.ContinuousLateralTorsionalRestraint = this.ContinuousLateralTorsionalRestraint;
            memberDesignCriteria.BeamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam = this.BeamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam;
            memberDesignCriteria.BeamSpanType = this.BeamSpanType;
            memberDesignCriteria.BeamBracedFlange = this.BeamBracedFlange;
            memberDesignCriteria.RReductionFactor = this.RReductionFactor;
            memberDesignCriteria.LbNeg = this.LbNeg;
            memberDesignCriteria.LbPos = this.LbPos;
            memberDesignCriteria.IsLocalAxisShear = this.IsLocalAxisShear;
            memberDesignCriteria.ClearDistanceBetweenStiffeners = this.ClearDistanceBetweenStiffeners;
            memberDesignCriteria.IsBracedAgainstSideSwayAlongLocalMajorAxis = this.IsBracedAgainstSideSwayAlongLocalMajorAxis;
            memberDesignCriteria.IsBracedAgainstSideSwayAlongLocalMinorAxis = this.IsBracedAgainstSideSwayAlongLocalMinorAxis;

            // The base copy runs after the assignments above. Any property that the base method
            // also writes therefore ends up with the base value.
            base.CopyDesignCriteriaTo(memberDesignCriteria);

        }

        /// <summary>
        /// Snc
        /// Nomimal flexural strength of the cross section of a flexural member considering local buckling in accordance with 
        /// Section 2.3.2.2 or 2.3.2.3 as applicable (kip-in)
        /// </summary>
        /// <returns></returns>
        public double? LocalBucklingWithEffectiveWidthMethod(double? Se, double? Fn, double? Set)
        {
            // Only Fn is tested for null. Se and Set are read with .Value, so they must have
            // values whenever Fn does, or an InvalidOperationException is thrown.
            return Fn == null ? (double?)null : m_designCode.FlexureLocalBucklingWithEffectiveWidthMethod(
                                                                    Se.Value,
                                                                    Fn.Value,
                                                                    Set.Value,
                                                                    GetMaterialFy());
        }

        /// <summary>
        /// Sfc - Elastic section modulus for the extreme tension and compression fibers calculated at Mny when first-yield is 
        /// reached by a compression fiber
        /// </summary>
        /// <returns></returns>
        public double? LocalBucklingWithEffectiveWidthMethodAtFy(double? effectiveSectionModulusAtFy)
        {
            // A missing effective modulus gives null rather than zero, so callers can tell an
            // absent result from a zero strength.
            if (effectiveSectionModulusAtFy.HasValue)
            {
                // This takes two steps: the modulus and Fy are first turned into an effective
                // value, which is then converted into the local buckling strength.
                double effectiveFy = m_designCode.FlexureLocalBucklingWithEffectiveWidthMethodAtFy(
                    effectiveSectionModulusAtFy.Value,
                    GetMaterialFy());

                return m_designCode.DesignFlexureStrengthLocalBuckling(effectiveFy);
            }

            return null;
        }

        /// <summary>
        /// MneSyGn
        /// Nominal par-yield moment or nominal first-yield moment strength of the cross section of a flexural member as 
        /// applicable (kip-in)
        /// </summary>
        /// <returns></returns>
        public double? FlexureYieldingAndGlobalBucklingStrength(double? Sf, double? Fn, double? Sfy)
        {
            // My stays 0 when no first-yield modulus Sfy is given, and that zero is still
            // passed to the strength calculation when Fn has a value.
            double My = 0.00;
            if (Sfy != null)
                My = m_designCode.FlexureYieldmomentStrength(Sfy.Value, GetMaterialFy());

            // Sf is read with .Value once Fn has a value, so it must not be null in that case.
            if (Fn != null)
                return m_designCode.FlexureYieldingAndGlobalBucklingStrength(Sf.Value, Fn.Value, My);
            else
                return null;

        }

        /// <summary>
        /// Check if shear reinforcement can be used. If true, the strengt depends on the adjacent web panel.
        /// </summary>
        /// <returns>True if the member supports shear reinforcemnt.</returns>
        public virtual bool ShearReinforcementApplicable()
        {
            // Defaults to no shear reinforcement. The method is virtual so that a derived member
            // can return true and use the reinforced web strength.
            return false;
        }

        /// <summary>
        /// Calculate the nominal strength of an axially loaded compression member.
        /// </summary>
        /// <param name="Fn">Smallest of MeGfY, ME, FyGn.</param>
        /// <param name="Ag">The full unreduced cross-sectional areaof the member.</param>
        /// <returns>The nominal strength.</returns>
        public double? PnNominalYieldingAndGlobalBucklingStrength(double Fn, double Ag)
        {
            return m_designCode.CompressiveYieldingAndGlobalBucklingStrength(Ag, Fn);
        }

        /// <summary>
        /// Determine if the member behavior at local buckling needs to be verified, based on the
        ///current section and the applicable design method.
        /// </summary>
        /// <returns>True if local buckling behavior needs to be checked.</returns>
        public virtual bool LocalBucklingInCompressionApplies()
        {
            // Defaults to true, so local buckling in compression is checked unless a derived
            // member overrides this method.
            return true;
        }

        /// <summary>
        /// Calculate the nominal compressive strength for a section where the local buckling needs to
        /// be taken into consideration.
        /// </summary>
        /// <param name="Fn">Smallest of MeGfY, ME, FyGn.</param>
        /// <param name="Pne"> Nominal axial compressive strength determined in accordance with
        /// Section C3.1.1 solely on the basis of global member bucking.</param>
        /// <returns></returns>
        public double? PnNominalCompressionLocalBucklingStrength(double Fn, double Pne)
        {
            // This overload uses the gross section area. The overload below takes Ae for sections
            // whose area is based on effective widths.
            return m_designCode.CompressiveLocalBucklingWithEffectiveWidthMethod(GetSectionArea(), Fn, Pne);
        }

        /// <summary>
        /// Calculate the nominal compressive strength for a section where the local buckling needs to
        /// be taken into consideration.
        /// </summary>
        /// <param name="Fn">Smallest of MeGfY, ME, FyGn.</param>
        /// <param name="Ae">Gross cross-sectional area of the productbased on the effective widths Wti, of the individual plate elements</param>
        /// <param name="Pne"> Nominal axial compressive strength determined in accordance with
        /// Section C3.1.1 solely on the basis of global member bucking.</param>
        /// <returns></returns>
        public double? PnNominalCompressionLocalBucklingStrength(double Fn, double Ae, double Pne)
        {
            return m_designCode.CompressiveLocalBucklingWithEffectiveWidthMethod(Ae, Fn, Pne);
        }

        /// <summary>
        /// Determine if the member behavior at local buckling in flexure needs to be verified, based on the
        ///current section and the applicable design method.
        /// </summary>
        /// <returns>True if local buckling behavior needs to be checked.</returns>
        public virtual bool LocalBucklingInFlexureApplies()
        {
            // Defaults to true, so local buckling in flexure is checked unless a derived member
            // overrides this method.
            return true;
        }

        /// <summary>
        /// Calculate the reinfoced shear strength.
        /// </summary>
        /// <param name="DepthOfFlatPortionOfWeb_h">The depth of the flat portion of the web measured along the plane of the web.</param>
        /// <param name="kv">Is 5.34 for unreinforced stiffeners and if a = h, 4.00 + 5.50/(ah/h)^2 when a/h ≤ 1; 5.50 + 4.00/(a/h)^2 when a/h &gt; 1;
	    /// if a/h &lt; 4 and h/t &lt; 7.5, kv = 5.34 + 4*(bo/h)^2</param>
        /// <param name="Vy">Vy - In kips Yield shear force of the web taken as 0.6AwF y</param>
        /// <param name="Vcr">Wherever Vcr&lt;=0.767*Vy, then the nominal shear strength Vll is taken equal to Vy.</param>
        /// <returns></returns>
        public double? VnNominalReinforcedShearStrength(double DepthOfFlatPortionOfWeb_h, double kv, double Vy, double Vcr)
        {
            return m_designCode.NominalShearReinforcedWebVn(
                DepthOfFlatPortionOfWeb_h,
                GetSectionThickness(),
                GetMaterialE(),
                GetMaterialFy(),
                kv,
                Vy,
                Vcr);
        }

        /// <summary>
        /// Kv - kv is 5.34 for an unreinforced web and if a = h, 4.00 + 5.50/(ah/h)^2 when a/h &lt;= 1, 5.50 + 4.00/(a/h)^2 when a/h &gt; 1; kv is 5.00 when a/h &gt; 3
        /// </summary>
        /// <returns></returns>
        public double? Kv_Unreinforced()
        {
            return m_designCode.Kv_Unreinforced();
        }

        /// <summary>
        /// Vy - The yield shear strength, kips
        /// </summary>
        /// <returns></returns>
        public double? Vy_YieldShearForce()
        {
            // Vy, Vcr and Fcr all return null when the section gives no shear area, so the shear
            // values are missing together rather than partly computed.
            if (ShearAreat() != null)
            {
                return m_designCode.Vy_YieldShearForce(
                    ShearAreat().Value,
                    GetMaterialFy());
            }

            return null;
        }

        /// <summary>
        /// Vcr - The shear strength in the inelastic buckling range, kips
        /// </summary>
        /// <returns></returns>
        public double? Vcr_Unreinforced(double DepthOfFlatPortionOfWeb_h)
        {
            if (ShearAreat() != null)
            {
                return m_designCode.Vcr_Unreinforced(
                GetMaterialE(),
                GetSectionThickness(),
                DepthOfFlatPortionOfWeb_h,
                ShearAreat().Value);
            }

            return null;
        }

        /// <summary>
        /// Vcr - The shear strength in the inelastic buckling range, kips
        /// </summary>
        /// <returns></returns>
        public double? Vcr(double DepthOfFlatPortionOfWeb_h, double kv)
        {
            if (ShearAreat() != null)
            {
                return m_designCode.Vcr(
                GetMaterialE(),
                GetSectionThickness(),
                DepthOfFlatPortionOfWeb_h,
                ShearAreat().Value,
                kv);
            }

            return null;
        }

        /// <summary>
        /// Fcr The critical stress for shear calculation
        /// </summary>
        /// <returns>Fcr The critical stress for shear calculation</returns>
        public double? Fcr(double DepthOfFlatPortionOfWeb_h, double kv)
        {
            // Fcr does not pass the shear area on, but it still returns null without one. This
            // keeps it in step with Vy and Vcr.
            if (ShearAreat() != null)
            {
                return m_designCode.Fcr(
                    GetMaterialE(),
                    GetSectionThickness(),
                    DepthOfFlatPortionOfWeb_h,
                    kv);
            }

            return null;
        }


        public double? ElasticCriticalBucklingx(double Pbar)
        {
            // Calculating modified moment of inertia
            double bracingReductionFactor = m_designCode.SectionStiffenessReductionFactor();
            // Tau depends on Pbar together with the area and Fy, so the result changes with the
            // axial load passed in.
            double tauFactor = m_designCode.SectionStiffenessTauRedudcitonFactor(Pbar, GetSectionArea(), GetMaterialFy());

            // The reduced inertia feeds Pe1, not the gross inertia. The r-axis inertia pairs with
            // Kx here, and the t-axis inertia pairs with Ky in ElasticCriticalBucklingy; keep the
            // two methods matched.
            double reducedMomentOfInertia = m_designCode.StabilityReducedSectionMomentOfInertia(
                GetSectionIrrP(),
                bracingReductionFactor,
                tauFactor);

            return m_designCode.Pe1(
                GetMaterialE(),
                reducedMomentOfInertia,
                this.Length, 
                Kx());
        }

        public double? ElasticCriticalBucklingy(double Pbar)
        {
            // Calculating modified moment of inertia
            double bracingReductionFactor = m_designCode.SectionStiffenessReductionFactor();
            double tauFactor = m_designCode.SectionStiffenessTauRedudcitonFactor(Pbar, GetSectionArea(), GetMaterialFy());

            double reducedMomentOfInertia = m_designCode.StabilityReducedSectionMomentOfInertia(
                GetSectionIttP(),
                bracingReductionFactor,
                tauFactor);

            return m_designCode.Pe1(
                GetMaterialE(),
                reducedMomentOfInertia,
                this.Length,
                Ky());
        }

        public override double? GetSectionLength(bool bLenInDirection_R)
        {
            return 0.00;
        }

        public override ISectionCustom GetSectionCustom()
        {
            return base.GetSectionCustom();
        }



        /// <summary>
        /// Gets or sets the story height; the member length is used when it is zero
        /// </summary>
        public double StoryHeight
        {
            get
            {
                // MathEx.IsZero treats the unset field (0) as no story height, so the member
                // length is reported until a non-zero value is assigned. Assigning 0 again
                // restores that fallback.
                return MathEx.IsZero(m_storyHeight) ? Length : m_storyHeight;
            }
            set
            {
                m_storyHeight = value;
            }
        }

        /// <summary>
        /// Gets or sets the analysis type
        /// </summary>
        public AnalysisType AnalysisType
        {
            get
            {
                return m_analysisType;
            }
            set
            {
                m_analysisType = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the amplified first-order analysis method is used
        /// </summary>
        public bool AmplifiedFirstOrderAnalysisMethod
        {
            get
            {
                return m_amplifiedFirstOrderAnalysisMethod;
            }
            set
            {
                m_amplifiedFirstOrderAnalysisMethod = value;
            }
        }
    }
}
