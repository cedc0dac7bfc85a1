/*
 * Designs a closed cold-formed rectangular tube under the 2007 code. It holds a MemberBox2004
 * built from the same design code, section, material and length, and forwards section geometry,
 * shear areas, flange stiffness, lateral-torsional buckling limits and Fex/Fey to it. The delegate
 * keeps its own copy of the design criteria. UpdateDesignCriteria must therefore run after
 * criteria are set here and before any forwarded calculation; otherwise the 2004 member computes
 * with the criteria it held before. Distortional buckling comes unchanged from Member2007.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Member;
using SteelSectionsLibrary;
using Bentley.Structural.AISISteelDesign.AISI2004.Members;

namespace Bentley.Structural.AISISteelDesign.AISI2007.Members
{
    internal class MemberBox2007 : Member2007
    {
        #region Private Data

        private readonly ISectionColdFormedRectangularTube m_section;
        private readonly IDesignCode2007 m_designCode;
        /// <summary>
        /// Separate 2004 member that does the tube calculations. It shares inputs with this object
        /// but not criteria state.
        /// </summary>
        private readonly MemberBox2004 m_member2004;
        #endregion

        #region Constructors
        public MemberBox2007(IDesignCode2007 designCode, ISectionColdFormedRectangularTube section, Material material, double length)
            : base(designCode, section, material, length) 
        {
            m_section = section;
            m_designCode = designCode;
            // Receives the same section, material and length. The as-cast hands it null if the
            // design code does not implement the 2004 interface.
            m_member2004 = new MemberBox2004(m_designCode as Bentley.Structural.AISISteelDesign.AISI2004.DesignCode.IDesignCode2004, section, material, length);
        }
        #endregion

        /// <summary>
        /// Copies the 2004-level criteria onto the delegate; kPhi, Lm and the distortional bracing
        /// flag are not passed on.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            base.CopyDesignCriteriaTo(m_member2004);
        }
        public override ISectionCustom GetSectionCustom()
        {
            return m_member2004.GetSectionCustom();
        }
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
        /// A tube is a closed section, so this answer comes from here rather than from the
        /// delegate.
        /// </summary>
        public override bool IsOpenCrossSection()
        {
            return false;
        }
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            return m_member2004.DepthOfFlatPortionOfWeb_h(bDepthInRDxn);
        }
        public override double? ShearArear()
        {
            return m_member2004.ShearArear();
        }
        public override double? ShearAreat()
        {
            return m_member2004.ShearAreat();
        }
        public override bool TorsionalOrFlexuralTorsionalBucklingApply()
        {
            return m_member2004.TorsionalOrFlexuralTorsionalBucklingApply();
        }
        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            return m_member2004.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);
        }
        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            return m_member2004.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);
        }
        /// <summary>
        /// The lateral-torsional buckling limits and elastic buckling stresses below are answered
        /// by the delegate, using the criteria last copied by UpdateDesignCriteria.
        /// </summary>
        public override double? LimitUnbracedLengthForLTBDueBendingAboutX(double? Cb, double? Sf)
        {
            return m_member2004.LimitUnbracedLengthForLTBDueBendingAboutX(Cb, Sf);
        }
        public override double? LimitUnbracedLengthForLTBDueBendingAboutY(double? Cb, double? Sf)
        {
            return m_member2004.LimitUnbracedLengthForLTBDueBendingAboutY(Cb, Sf);
        }
        /// <summary>
        /// Arguments pass through in the same order. Fex takes the y-direction terms Sigmaey, Ky
        /// and Ly, while Fey takes the x-direction ones.
        /// </summary>
        public override double? Fex(double? Cb, double? ro, double? Sf, double? Sigmaey, double? Sigmat, double? Ky, double? Ly, double? Lu, double? Cs, double? CTF)
        {
            return m_member2004.Fex(Cb, ro, Sf, Sigmaey, Sigmat, Ky, Ly, Lu, Cs, CTF);
        }
        public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)
        {
            return m_member2004.Fey(Cb, ro, Sf, Sigmaex, Sigmat, CTF, Cs, Kx, Lx, Lu);
        }
        public override bool LateralTorsionalBucklingApplies(double? Fe)
        {
            return m_member2004.LateralTorsionalBucklingApplies(Fe);
        }
    }
}
