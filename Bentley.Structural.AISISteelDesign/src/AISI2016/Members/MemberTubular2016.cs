/*
 * Makes a 2016-code cold-formed cylindrical tube member by wrapping a MemberTubular2012 built from
 * the same design code, section, material and length. Every override simply forwards to that inner
 * member and returns its result unchanged, so all tube calculations here run in the 2012 class.
 * The only shared state is the inner member itself. Call UpdateDesignCriteria after changing
 * criteria on this object, so that the inner member sees them before any query.
 */
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Members;
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Members
{
    /// <summary>
    /// Represents Cold formed steel tubular member
    /// </summary>
    internal class MemberTubular2016 : Member.Member2016
    {
        SteelSectionsLibrary.ISectionColdFormedCylindricalTube m_section;

        /// <summary>
        /// Inner member that does all the calculation for this class; it is created once in the
        /// constructor and never replaced.
        /// </summary>
        MemberTubular2012 m_member2012;

        public MemberTubular2016(IDesignCode2016 designCode, SteelSectionsLibrary.ISectionColdFormedCylindricalTube section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_section = section;
            // The design code reaches the 2012 member through an `as` cast to IDesignCode2012, and
            // it gets the same section, material and length as the base, so both objects describe
            // one member.
            m_member2012 = new MemberTubular2012(designCode as IDesignCode2012, section, material, length);
        }


        public override void UpdateDesignCriteria()
        {
            // CopyDesignCriteriaTo must run before the inner update, because the inner member
            // updates from whatever criteria it holds; if the order were swapped it would
            // recompute with stale values.
            CopyDesignCriteriaTo(m_member2012);
            m_member2012.UpdateDesignCriteria();
        }

        public override double GetSectionThickness()
        {
            return m_member2012.GetSectionThickness();
        }

        public override double GetInsideBendRadiousR()
        {
            return m_member2012.GetInsideBendRadiousR();
        }

        public override SteelSectionsLibrary.ISectionCustom GetSectionCustom()
        {
            return m_member2012.GetSectionCustom();
        }

        public override bool IsEffectiveSectionCalculationApply()
        {
            return m_member2012.IsEffectiveSectionCalculationApply();
        }

        /// <summary>
        /// The flag is passed through untouched, so its meaning is whatever the 2012 member gives
        /// it.
        /// </summary>
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            return m_member2012.DepthOfFlatPortionOfWeb_h(bDepthInRDxn);
        }

        public override double? ShearArear()
        {
            return m_member2012.ShearArear();
        }

        public override double? ShearAreat()
        {
            return m_member2012.ShearAreat();
        }

        public override double Fv(double kv, double DepthOfFlatPortionOfWeb_h)
        {
            return m_member2012.Fv(kv, DepthOfFlatPortionOfWeb_h);
        }

        #region F3.4 Bending

        /// <summary>
        /// Results in this region are nullable and returned exactly as the inner member gives them,
        /// null included.
        /// </summary>
        public override double? ReducedAreaAo()
        {
            return m_member2012.ReducedAreaAo();
        }

        public override double? CoefficientR(double Fe)
        {
            return m_member2012.CoefficientR(Fe);
        }

        /// <summary>
        /// Ao and R come from the caller, not from the two methods above; this wrapper does not
        /// chain them.
        /// </summary>
        public override double? AeForCyllindricalTubularMembers(double Ao, double R)
        {
            return m_member2012.AeForCyllindricalTubularMembers(Ao, R);
        }
        #endregion

        #region Torsional Buckling
        public override bool TorsionalOrFlexuralTorsionalBucklingApply()
        {
            return m_member2012.TorsionalOrFlexuralTorsionalBucklingApply();
        }
        #endregion
        #region Combined Bending and Shear
        public override bool SectionYieldingApplies()
        {
            return m_member2012.SectionYieldingApplies();
        }
        #endregion
        #region Uniform Lateral,Torsional and Axial
        public override bool LateralTorsionalBucklingApplies()
        {
            return m_member2012.LateralTorsionalBucklingApplies();
        }
        #endregion
        #region F5.2.3
        public override bool ClosedCyllindricalTubularStrenghtApplies()
        {
            return m_member2012.ClosedCyllindricalTubularStrenghtApplies();
        }

        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            return m_member2012.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);
        }

        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            return m_member2012.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);
        }

        /// <summary>
        /// A null Fe is forwarded as null; this class does not check it.
        /// </summary>
        public override double? Fc(double? Fe)
        {
            return m_member2012.Fc(Fe);
        }

        public override double? MnClosedCyllindricalTubular(double? Fc, double? Sf)
        {
            return m_member2012.MnClosedCyllindricalTubular(Fc, Sf);
        }
        #endregion

    }


}
