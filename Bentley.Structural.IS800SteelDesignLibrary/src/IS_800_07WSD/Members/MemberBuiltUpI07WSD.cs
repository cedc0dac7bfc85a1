using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;
using System.Linq;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Members
{
    /// <summary>
    /// A class that stores the design data of an I-shaped member designed
    /// under the Working Stress Method of the IS 800:2007 code of practice.
    /// </summary>
    internal class MemberBuiltUpI07WSD : Member07WSD
    {
        /// <summary>
        /// The base class keeps its fields private, so this class holds its own code and section to
        /// build the delegate.
        /// </summary>
        private readonly IDesignCode07WSD m_designCode;
        private readonly ISectionBuiltUpI m_section;
        /// <summary>
        /// Almost every calculation below is forwarded to this limit-state member, built from the
        /// same section, material and length. Both methods therefore share one set of geometry and
        /// classification rules.
        /// </summary>
        private readonly MemberBuiltUpI07LSD m_memberLSD;

        /// <summary>
        /// A function to get buckling class for local axis Zaxis.
        /// </summary>
        /// <returns>Buckling class of the member about the local minor axis.</returns>
        public override EBucklingClass GetBucklingClassZaxis()
        {
            // Buckling classes come from the limit-state member, not from a fixed class as in the
            // channel member.
            return m_memberLSD.GetBucklingClassZaxis(); ;            
        }

        /// <summary>
        /// A function to get buckling class for local axis Yaxis.
        /// </summary>
        /// <returns>Buckling class of the member about the local minor axis.</returns>
        public override EBucklingClass GetBucklingClassYaxis()
        {
            return m_memberLSD.GetBucklingClassYaxis(); 
        }

        /// <summary>
        /// Area resisting shear parallel to minor (t) axis account for arguments 
        /// such as bending
        /// Eurocode refer is Av,T = Max(Area of web under torsion, Area of web under shear)
        /// </summary>
        /// <remarks>
        /// <para>Reference from IS 800-2007 : Clause 8.4.1</para>
        /// </remarks>
        /// <returns>Area resisting shear in the minor axis direction, including requirements
        /// that consider bending, mm^2.</returns>
        public override double ShearAreaT()
        {
            // Shear areas come unchanged from the limit-state member, so the working-stress shear
            // check uses the same area as the limit-state one, in mm^2.
            return m_memberLSD.ShearAreaT();
        }

        /// <summary>
        /// Area resisting shear parallel to major (R) axis account for arguments 
        /// such as bending
        /// Eurocode refer is Av,T = Max(Area of web under torsion, Area of web under shear)
        /// </summary>
        /// <remarks>
        /// <para>Reference from IS 800-2007 : Clause 8.4.1</para>
        /// </remarks>
        /// <returns>Area resisting shear in the major axis direction, including requirements
        /// that consider bending, mm^2.</returns>
        public override double ShearAreaR()
        {
            return m_memberLSD.ShearAreaR();
        }

        /// <summary>
        /// Thickness of the web of the section.
        /// </summary>
        /// <returns>Web thickness, mm.</returns>
        public override double GetWebThickness()
        {
            return m_memberLSD.GetWebThickness();
        }

        /// <summary>
        /// Checks whether shear buckling is to be considered or not.
        /// </summary>
        /// <param name="Kv">Shear buckling coefficient.</param>
        /// <returns>True if shear buckling is to be considered, otherwise false.</returns>
        public override bool IsShearBucklingApply(double Kv)
        {
            // Kv is computed by the caller. Whether buckling governs is decided by the limit-state
            // member's web rules.
            return m_memberLSD.IsShearBucklingApply(Kv);
        }

        /// <summary>
        /// Gets the depth of the web used in shear buckling about the major axis.
        /// </summary>
        /// <returns>Depth of the web, mm.</returns>
        public override double GetShearBucklingDepthR()
        {
            // Depth and GetWebThickness both come from the same limit-state member, so they always
            // describe the same web.
            return m_memberLSD.GetShearBucklingDepthR();
        }

        /// <summary>
        /// Gets the depth of the web used in shear buckling about the minor axis.
        /// </summary>
        /// <returns>Depth of the web, mm.</returns>
        public override double GetShearBucklingDepthT()
        {
            return m_memberLSD.GetShearBucklingDepthT();
        }

        /// <summary>
        /// Function to create the segments of the section and add them to the 
        /// section classifier.
        /// </summary>
        /// <param name="SectionClassifier">SectionClassifier where the flange and 
        /// web elements are to be added.</param>
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            // The limit-state member adds the flange and web segments, so the classifier sees the
            // same elements under both methods.
            m_memberLSD.AddSegmentsToClassification(SectionClassifier);
        }

        /// <summary>
        /// Function to get the clear depth of the web.
        /// </summary>
        /// <returns>Clear depth of web, mm.</returns>
        public override double ClearDepthOfWeb()
        {
            return m_memberLSD.ClearDepthOfWeb();
        }

        /// <summary>
        /// A function to get the elastic section modulus of the compression flange excluding shear area,
        /// about the major axis.
        /// </summary>
        /// <param name="bPositiveMomentr"></param>
        /// <returns>The elastic section modulus of compression flange about major axis.</returns>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            // Whatever the limit-state member returns, including null, is passed through
            // unchanged. Callers must handle a null modulus.
            return m_memberLSD.EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bPositiveMomentr);
        }

        /// <summary>
        /// A function to get the elastic section modulus of the tension flange excluding shear area,
        /// about the major axis.
        /// </summary>
        /// <param name="bPositiveMomentr"></param>
        /// <returns>The elastic section modulus of tension flange about major axis.</returns>
        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            return m_memberLSD.EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bPositiveMomentr); ;
        }

        /// <summary>
        /// A function to get the elastic section modulus of the compression flange excluding shear area,
        /// about the minor axis.
        /// </summary>
        /// <param name="bPositiveMomentt"></param>
        /// <returns>The elastic section modulus of compression flange about minor axis.</returns>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            return m_memberLSD.EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bPositiveMomentt);
        }

        /// <summary>
        /// A function to get the elastic section modulus of the tension flange excluding shear area,
        /// about the minor axis.
        /// </summary>
        /// <param name="bPositiveMomentt"></param>
        /// <returns>The elastic section modulus of tension flange about minor axis.</returns>
        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            return m_memberLSD.EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bPositiveMomentt);
        }

        /// <summary>
        /// A function to get the section modulus excluding shear  area, about the major axis, 
        /// for a shear lag factor of 1 (Beff=B).
        /// </summary>
        /// <returns>The plastic section modulus about major axis.</returns>
        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            // Plastic moduli exclude the shear area. A null here means the limit-state member
            // returned no value.
            return m_memberLSD.EffectivePlasticSectionModulusMajorExcludingShearArea();
        }

        /// <summary>
        /// A function to get the section modulus excluding shear  area, about the minor axis, 
        /// for a shear lag factor of 1 (Beff=B).
        /// </summary>
        /// <returns>The plastic section modulus about minor axis.</returns>
        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            return m_memberLSD.EffectivePlasticSectionModulusMinorExcludingShearArea();
        }

        #region IMember07LSD Members

        /// <summary>
        /// A function to check if member can be deisgned for bending or not.
        /// Section class should be <= Section class 2 to be designed for bending.
        /// </summary>
        /// <param name="secClass">Section Class.</param>
        /// <returns>True of member can be designed for bending.</returns>
        public override bool IsBendingDesignPermitted(ICombinedForcesSectionClassificationCapacities07LSD secClass)
        {
            // The class limit is decided by the limit-state member from limit-state classification
            // capacities. The working-stress design therefore applies the same bending rule.
            return m_memberLSD.IsBendingDesignPermitted(secClass);
        }

        /// <summary>
        /// Elastic section modulus of compression flange about major axis.
        /// </summary>
        /// <param name="bPositiveMomentr"></param>
        /// <param name="secClass">Section classification.</param>
        /// <returns>Elastic section modulus, mm^3.</returns>
        public override double Zer_compFlange(bool bPositiveMomentr, ESlendernessClassification secClass)
        {
            // The modulus returned depends on secClass, which is passed on unchanged. Supply the
            // class found for the load case being checked.
            return m_memberLSD.Zer_compFlange(bPositiveMomentr, secClass);
        }

        /// <summary>
        /// Elastic section modulus of tension flange about major axis.
        /// </summary>
        /// <param name="bPositiveMomentr"></param>
        /// <param name="secClass">Section classification.</param>
        /// <returns>Elastic section modulus, mm^3.</returns>
        public override double Zer_tenFlange(bool bPositiveMomentr, ESlendernessClassification secClass)
        {
            return m_memberLSD.Zer_tenFlange(bPositiveMomentr, secClass);
        }

        /// <summary>
        /// Plastic section modulus about major axis.
        /// </summary>
        /// <param name="secClass">Section classification.</param>
        /// <returns>Plastic section modulus, mm^3.</returns>
        public override double Zpr(ESlendernessClassification secClass)
        {
            return m_memberLSD.Zpr(secClass);
        }

        /// <summary>
        /// Elastic section modulus of compression flange about minor axis.
        /// </summary>
        /// <param name="bPositiveMomentt"></param>
        /// <param name="secClass">Section classification.</param>
        /// <returns>Elastic section modulus, mm^3.</returns>
        public override double Zet_compFlange(bool bPositiveMomentt, ESlendernessClassification secClass)
        {
            return m_memberLSD.Zet_compFlange(bPositiveMomentt, secClass);
        }

        /// <summary>
        /// Elastic section modulus of tension flange about minor axis.
        /// </summary>
        /// <param name="bPositiveMomentt"></param>
        /// <param name="secClass">Section classification.</param>
        /// <returns>Elastic section modulus, mm^3.</returns>
        public override double Zet_tenFlange(bool bPositiveMomentt, ESlendernessClassification secClass)
        {
            return m_memberLSD.Zet_tenFlange(bPositiveMomentt, secClass);
        }

        /// <summary>
        /// Plastic sectoin modulus about the minor axis.
        /// </summary>
        /// <param name="secClass">Section classification.</param>
        /// <returns>Plastic sectoin modulus, mm^3.</returns>
        public override double Zpt(ESlendernessClassification secClass)
        {
            return m_memberLSD.Zpt(secClass);
        }

        #endregion

        /// <summary>
        /// A function to get the shape of the member.
        /// </summary>
        /// <returns>Member shape.</returns>
        public override EShape GetShape()
        {
            // Reports the limit-state member's shape for the same section.
            return m_memberLSD.GetShape();
        }

        #region IMember07LSD Members

        /// <summary>
        /// Strength in bending of the section considering influence of axial force.
        /// </summary>
        /// <param name="Mdz">Design strength in bending about the major (z) axis, N-mm.</param>
        /// <param name="n">Factor used for axial forces taken as positive in tension and negative in compression
        /// as A.Fy * (1-n), where A = area of cross-section, Fy = yield strength.</param>
        /// <returns>Strength in bending of the section considering influence of axial force.</returns>
        public override double Mndz(double Mdz, double n)
        {
            // n is passed on unchanged, so it must follow the convention above: positive in
            // tension, negative in compression.
            return m_memberLSD.Mndz(Mdz, n);
        }

        /// <summary>
        /// Strength in bending of the section about minor axis considering influence of
        /// axial force.
        /// </summary>
        /// <param name="Mdy">Design strength in bending about minor axis, N-mm.</param>
        /// <param name="n">Factor used for axial forces taken as positive in tension and negative in compression
        /// as A.Fy * (1-n), where A = area of cross-section, Fy = yield strength.</param>
        /// <returns>Strength in bending of the mebmer about minor axis.</returns>
        public override double Mndy(double Mdy, double n)
        {
            return m_memberLSD.Mndy(Mdy, n);
        }

        /// <summary>
        /// A function to perform the axial yield strength and bending yield strength interaction
        /// for cross sections without torsion.
        /// </summary>
        /// <param name="N">Axial load, +ve is Tension and -ve is Compression, N.</param>
        /// <param name="Nd">Axial yield strength, N.</param>
        /// <param name="Mz">Bending about the z-axis, N-mm.</param>
        /// <param name="My">Bending about the y-axis, N-mm.</param>
        /// <param name="Mdz">Design strength in bending about the z-axis, N-mm.</param>
        /// <param name="Mdy">Design strength in bending about the y-axis, N-mm.</param>
        /// <param name="Mndz">Strength in bending of the I-section about the major axis considering influence of
        /// the axial forces, N-mm.</param>
        /// <param name="Mndy">Strength in bending of the I-section about the minor axis considering influence of
        /// the axial forces, N-mm.</param>
        /// <param name="alpha1">Factor to indicate the direction for the function F.A. Zender.</param>
        /// <param name="alpha2">Factor to indicate the direction for the function F.A. Zender.</param>
        /// <returns>A factor of the interaction of axial force and bending, unitless. Usually
        /// a value closer to 1 determines whether the member is stressed to its capacity or 
        /// not. If this is more than 1 then the member is overstressed.</returns>
        public override double? AxialAndBendingSectionStrengthInteraction(double N, double Nd,
            double Mz, double My, double Mdz, double Mdy, double Mndz, double Mndy,
            double alpha1, double alpha2)
        {
            // All ten arguments are doubles in the limit-state signature's order. A swap still
            // compiles, so keep the order exact. A null result is passed through.
            return m_memberLSD.AxialAndBendingSectionStrengthInteraction(N, Nd, Mz, My,
                Mdz, Mdy, Mndz, Mndy, alpha1, alpha2);
        }

        #endregion

        public MemberBuiltUpI07WSD(IDesignCode07WSD designCode, ISectionBuiltUpI section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_designCode = designCode;
            m_section = section;
            // Assigned only here, after the base constructor has finished. Every forwarding
            // override dereferences this field, so none of them can run before this point.
            m_memberLSD = new MemberBuiltUpI07LSD(m_designCode, m_section, material, length);
        }

        public override void UpdateDesignCriteria()
        {
            // The limit-state member keeps its own copy of the criteria. Call this after changing
            // this member's criteria, or every forwarded result uses the values the copy had
            // before.
            CopyDesignCriteriaTo(m_memberLSD);
        }
    }
}
