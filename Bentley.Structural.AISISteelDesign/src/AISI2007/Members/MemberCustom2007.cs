/*
 * Adapts a custom-section member to the 2007 member interface by building a MemberCustom2004 from
 * the same design code, section, material and length, then forwarding nearly every calculation to
 * it. Only GetSectionCustom answers from this class's own field, and UpdateDesignCriteria hands
 * the wrapped member to the inherited CopyDesignCriteriaTo. All other overrides return whatever
 * the 2004 member computes, with arguments passed through unchanged, nulls included. The wrapped
 * member is a separate object, so UpdateDesignCriteria is what links it to criteria set on this
 * member after construction.
 */
#region namespaces

using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Members;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using SteelSectionsLibrary;

#endregion

namespace Bentley.Structural.AISISteelDesign.AISI2007.Members
{
    /// <summary>
    /// Each override here replaces the Member2007 behaviour with a call into the 2004 custom
    /// member, so a change to a 2004 custom-section formula also changes results produced through
    /// this class.
    /// </summary>
    internal class MemberCustom2007 : Member.Member2007
    {
        #region Fields

        /// <summary>
        /// This is the same section instance that goes to the base constructor and to the 2004
        /// member, and GetSectionCustom returns it directly.
        /// </summary>
        private readonly ISectionCustom m_section;
        /// <summary>
        /// Kept under the 2007 interface; the constructor converts it to the 2004 interface for the
        /// wrapped member.
        /// </summary>
        private readonly IDesignCode2007 m_designCode;
        /// <summary>
        /// Created once in the constructor and read-only afterwards; almost every override forwards
        /// to it.
        /// </summary>
        private readonly MemberCustom2004 m_member2004;

        #endregion // Fields

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="designCode"></param>
        /// <param name="section"></param>
        /// <param name="material"></param>
        /// <param name="length"></param>
        public MemberCustom2007(IDesignCode2007 designCode,
            ISectionCustom section,
            Material material,
            double length)
            : base(designCode,
                section,
                material,
                length)
        {
            // These fields are set only after the base constructor has already run with the same
            // arguments, so any base code executed during construction sees them unassigned.
            m_section = section;
            m_designCode = designCode;
            // The as cast yields null rather than throwing when designCode does not also implement
            // IDesignCode2004, and MemberCustom2004 then receives that null.
            m_member2004 = new MemberCustom2004(m_designCode as IDesignCode2004,
                section,
                material,
                length);
        }

        #endregion // Constructor

        #region Overrides of Member2007

        /// <summary>
        /// Call this after criteria on this member change, because the delegated overrides compute
        /// from the separate 2004 object rather than from this one.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            CopyDesignCriteriaTo(m_member2004);
        }

        /// <summary>
        /// Thickness, inside bend radius and the flat flange and web widths all come from the 2004
        /// member, which was built from the same section.
        /// </summary>
        public override double GetSectionThickness()
        {
            return m_member2004.GetSectionThickness();
        }

        public override double GetInsideBendRadiousR()
        {
            return m_member2004.GetInsideBendRadiousR();
        }

        public override double GetFlatDimensionOfFlange()
        {
            return m_member2004.GetFlatDimensionOfFlange();
        }

        public override double GetFlatDimensionOfWeb()
        {
            return m_member2004.GetFlatDimensionOfWeb();
        }

        /// <summary>
        /// Method
        /// </summary>
        /// <param name="bDepthInRDxn"></param>
        /// <returns></returns>
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            // The flag is forwarded untouched; the 2004 member decides which depth it selects.
            return m_member2004.DepthOfFlatPortionOfWeb_h(bDepthInRDxn);
        }

        /// <summary>
        /// Method
        /// </summary>
        /// <returns></returns>
        public override double? ShearArear()
        {
            // Shear areas come from the 2004 member with no 2007 adjustment.
            return m_member2004.ShearArear();
        }

        /// <summary>
        /// Method
        /// </summary>
        /// <returns></returns>
        public override double? ShearAreat()
        {
            return m_member2004.ShearAreat();
        }

        public override ISectionCustom GetSectionCustom()
        {
            // Returns the constructor's section itself rather than asking the 2004 member, so
            // callers get back the object that was passed in.
            return m_section;
        }

        /// <summary>
        /// Method
        /// </summary>
        /// <param name="IsPositiveMoment"></param>
        /// <returns></returns>
        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            // Flange stiffening for either axis and either moment sign is judged by the 2004
            // member.
            return m_member2004.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);
        }

        /// <summary>
        /// Method
        /// </summary>
        /// <param name="IsPositiveMoment"></param>
        /// <returns></returns>
        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            return m_member2004.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);
        }

        public override bool LateralTorsionalBucklingApplies()
        {
            // Whether lateral-torsional buckling is checked is decided entirely by the 2004 custom
            // member.
            return m_member2004.LateralTorsionalBucklingApplies();
        }

        public override double? Sigmaex(double Kx,
            double Lx)
        {
            // Sigmaex, Sigmaey and Sigmat forward the effective-length factors, lengths and ro
            // unchanged, so any unit or range rules are the 2004 member's.
            return m_member2004.Sigmaex(Kx,
                Lx);
        }

        public override double? Sigmaey(double Ky,
            double Ly)
        {
            return m_member2004.Sigmaey(Ky,
                Ly);
        }

        /// <summary>
        ///    CALCULATION OF END MOMENT COEFFICIENT Cex
        /// </summary>
        /// <param name="M0"></param>
        /// <param name="M100"></param>
        /// <param name="Mmax"></param>
        /// <returns></returns>
        public override double? EndMomentCoefficient(double M0,
            double M100,
            double Mmax)
        {
            return m_member2004.EndMomentCoefficient(M0,
                M100,
                Mmax);
        }

        public override double? Sigmat(double Kt,
            double Lt,
            double ro)
        {
            return m_member2004.Sigmat(Kt,
                Lt,
                ro);
        }

        public override double? CsxCoefficient(bool PositiveMoment)
        {
            // CsxCoefficient and CsCoefficient both forward the moment-sign flag untouched, so
            // positive and negative bending each get whatever the 2004 member returns.
            return m_member2004.CsxCoefficient(PositiveMoment);
        }

        /// <summary>
        ///    CALCULATION OF Cs COEFFICIENT
        /// </summary>
        /// <param name="PositiveMoment"></param>
        /// <returns></returns>
        public override double? CsCoefficient(bool PositiveMoment)
        {
            return m_member2004.CsCoefficient(PositiveMoment);
        }

        /// <summary>
        /// Formula - Page7 14-  pdf 28 Elastic Flexural Buckling Stress for Beam
        /// </summary>
        /// <param name="Cb"></param>
        /// <param name="ro"></param>
        /// <param name="Sf"></param>
        /// <param name="Sigmaey"></param>
        /// <param name="Sigmat"></param>
        /// <param name="Ky"></param>
        /// <param name="Ly"></param>
        /// <param name="Lu"></param>
        /// <param name="Cs"></param>
        /// <param name="CTF"></param>
        /// <returns></returns>
        public override double? Fex(double? Cb,
            double? ro,
            double? Sf,
            double? Sigmaey,
            double? Sigmat,
            double? Ky,
            double? Ly,
            double? Lu,
            double? Cs,
            double? CTF)
        {
            // Nullable inputs pass through as they are, so a null Cb or Lu reaches the 2004 Fex
            // unchanged and is handled there.
            return m_member2004.Fex(Cb,
                ro,
                Sf,
                Sigmaey,
                Sigmat,
                Ky,
                Ly,
                Lu,
                Cs,
                CTF);
        }

        /// <summary>
        /// Formula - Page8 15-  pdf 29 Elastic Flexural Buckling Stress for Beam
        /// </summary>
        /// <param name="Cb"></param>
        /// <param name="ro"></param>
        /// <param name="Sf"></param>
        /// <param name="Sigmaex"></param>
        /// <param name="Sigmat"></param>
        /// <param name="CTF"></param>
        /// <param name="Cs"></param>
        /// <param name="Kx"></param>
        /// <param name="Lx"></param>
        /// <param name="Lu"></param>
        /// <returns></returns>
        public override double? Fey(double? Cb,
            double? ro,
            double? Sf,
            double? Sigmaex,
            double? Sigmat,
            double? CTF,
            double? Cs,
            double? Kx,
            double? Lx,
            double? Lu)
        {
            // Fey takes CTF and Cs before the lengths, unlike Fex, which takes them last; every
            // argument is double?, so a swapped pair would still compile, and the order here must
            // match the 2004 signature one to one.
            return m_member2004.Fey(Cb,
                ro,
                Sf,
                Sigmaex,
                Sigmat,
                CTF,
                Cs,
                Kx,
                Lx,
                Lu);
        }

        public override double ShapeFactor()
        {
            return m_member2004.ShapeFactor();
        }

        /// <summary>
        /// Method
        /// </summary>
        /// <param name="R_t_Limit"></param>
        /// <returns></returns>
        public override bool IsWebCripplingApply(double? R_t_Limit)
        {
            // The web-crippling members from here down (applicability by R/t limit, coefficients
            // C, CR, CN and Ch, the R/t limit and the phi/omega factor) forward to the 2004 member
            // with no 2007-specific change.
            return m_member2004.IsWebCripplingApply(R_t_Limit);
        }

        public override double? CoefficientC()
        {
            return m_member2004.CoefficientC();
        }

        /// <summary>
        /// Method
        /// </summary>
        /// <returns></returns>
        public override double InsideBendRadiusCoefficientCR()
        {
            return m_member2004.InsideBendRadiusCoefficientCR();
        }

        public override double BearingLengthCoefficientCN()
        {
            return m_member2004.BearingLengthCoefficientCN();
        }

        /// <summary>
        /// Method
        /// </summary>
        /// <returns></returns>
        public override double WebSlendernessCoefficientCh()
        {
            return m_member2004.WebSlendernessCoefficientCh();
        }

        /// <summary>
        /// Method
        /// </summary>
        /// <returns></returns>
        public override double GetR_by_t_limit()
        {
            return m_member2004.GetR_by_t_limit();
        }

        /// <summary>
        /// Method
        /// </summary>
        /// <returns></returns>
        public override double ApplyPhiOmegaWebCrippling()
        {
            return m_member2004.ApplyPhiOmegaWebCrippling();
        }

        /// <summary>
        /// Method
        /// </summary>
        /// <returns></returns>
        public override double GetPhiOmegaWebCrippling()
        {
            return m_member2004.GetPhiOmegaWebCrippling();
        }

        #endregion
    }
}
