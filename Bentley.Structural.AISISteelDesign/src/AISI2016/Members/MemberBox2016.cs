/*
 * Fits a cold-formed rectangular tube member to the 2016 member base by handing its section and
 * strength queries to a MemberBox2012. That MemberBox2012 is built from the same design code,
 * section, material and length. The constructor creates this delegate once, and each forwarding
 * override returns the delegate's result unchanged, nullable values included. Criteria set on this
 * object reach the delegate only through UpdateDesignCriteria, which copies them across before the
 * delegate recomputes, so that call has to follow any criteria change and come before the
 * forwarded checks. IsOpenCrossSection is the only answer this class decides itself.
 */
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.Member;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Members;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Members
{
    /// <summary>
    /// Callers can treat this as a 2016 member, while every override but IsOpenCrossSection defers
    /// to the 2012 delegate.
    /// </summary>
    internal class MemberBox2016 : Member2016
    {
        private readonly ISectionColdFormedRectangularTube m_section;
        /// <summary>
        /// Readonly delegate that does the 2012 calculations; it lives as long as this object and
        /// gets this object's criteria only through UpdateDesignCriteria.
        /// </summary>
        private readonly MemberBox2012 m_member2012;

        public MemberBox2016(IDesignCode2016 designCode, ISectionColdFormedRectangularTube section, Material material, double length) : base(designCode, section, material, length)
        {
            m_section = section;
            // The design code is viewed as IDesignCode2012 through an as cast, which hands the
            // delegate null when the object does not implement that interface.
            m_member2012 = new MemberBox2012(designCode as IDesignCode2012, section, material, length);

        }

        override public void UpdateDesignCriteria()
        {
            // Copying first lets the delegate's update see this object's current criteria; with
            // the two calls swapped, it would update from whatever it held before this call.
            CopyDesignCriteriaTo(m_member2012);
            m_member2012.UpdateDesignCriteria();
            return;
        }




        public override ISectionCustom GetSectionCustom()
        {
           return m_member2012.GetSectionCustom();
        }


        public override double GetSectionThickness()
        {
            return m_member2012.GetSectionThickness();
        }


        public override double GetInsideBendRadiousR()
        {
            return m_member2012.GetInsideBendRadiousR();
        }


        public override double GetFlatDimensionOfFlange()
        {

            // This is also true for box shape with returned value from SteelSectionAPI as 
            // h, D will be the flat dimension of flange or web
            return m_member2012.GetFlatDimensionOfFlange();

        }


        public override double GetFlatDimensionOfWeb()
        {
            // This is also true for box shape, h and D will be the flat dimension of web or flange
            return m_member2012.GetFlatDimensionOfWeb();

        }


        public override bool IsOpenCrossSection()
        {
            // Fixed at false, so the tube is reported as a closed section whatever its dimensions.
            return false;
        }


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


        public override  bool TorsionalOrFlexuralTorsionalBucklingApply()

        {

            return m_member2012.TorsionalOrFlexuralTorsionalBucklingApply();
 
        }


        // C4.1 (2) saied stiffed flange
        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)

        {
            return m_member2012.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);

        }


        // C4.1 (2) saied stiffed flange
        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)

        {
            return m_member2012.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);

        }



        public override double? LimitUnbracedLengthForLTBDueBendingAboutX(double? Cb, double? Sf)

        {
            return m_member2012.LimitUnbracedLengthForLTBDueBendingAboutX(Cb, Sf);

        }


        public override double? LimitUnbracedLengthForLTBDueBendingAboutY(double? Cb, double? Sf)

        {
            return m_member2012.LimitUnbracedLengthForLTBDueBendingAboutY(Cb, Sf);

        }


        // See box section in Table 2.2-1 P11
        public override double? Fex(double? Cb, double? ro,double? Sf, double? Sigmaey, double? Sigmat, double? Ky, double? Ly, double? Lu, double? Cs, double? CTF)

        {

            // Fex and Fey take their ten nullable arguments in different orders: Fex ends with Ky,
            // Ly, Lu, Cs, CTF and Fey with CTF, Cs, Kx, Lx, Lu. Since all are double?, a
            // reordering here would still compile and would pass the wrong values without any
            // error.
            return m_member2012.Fex(Cb, ro, Sf, Sigmaey, Sigmat, Ky, Ly, Lu,  Cs,  CTF);
 
        }


        public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)

        {

            return m_member2012.Fey(Cb, ro, Sf,  Sigmaex,  Sigmat, CTF, Cs, Kx, Lx, Lu);
 
        }



        // Check to see whether section for beam-column subject to axial compression and bending
        // need to consider Lateral Torsional Buckling
        // See C5.2.1-1, C5.2.1-2 and C5.2.1-3, P48
        public override bool LateralTorsionalBucklingApplies(double? Fe)
        {
   
            return m_member2012.LateralTorsionalBucklingApplies(Fe);

        }


    }

}
