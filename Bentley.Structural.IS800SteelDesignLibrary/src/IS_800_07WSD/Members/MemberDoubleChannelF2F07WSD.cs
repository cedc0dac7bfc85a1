/*
 * Answers IS 800 working-stress queries for a member made of two channels placed face to face. It
 * forwards section-dependent results to an LSD member built from the same design code, section,
 * material and length. Every override except UpdateDesignCriteria returns the LSD member's answer
 * unchanged. As a result, buckling classes, shear areas and depths, web dimensions, effective
 * section moduli, classification segments, shape and the axial-bending interaction all match the
 * LSD values. Members not overridden here, such as Mndz, Mndy and lateral-torsional buckling
 * applicability, keep their inherited behaviour.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;
using System;
using BucklingClass = Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode.EBucklingClass;
using Member = Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Members
{
    /// <summary>
    /// Double channel face to face IS800-2007 WSD member
    /// </summary>
    internal class MemberDoubleChannelF2F07WSD : IS_800_07WSD.Member.Member07WSD
    {
        #region Data Members

        /// <summary>
        /// Kept as the face-to-face section type so the LSD member can be built from it.
        /// </summary>
        private readonly ISection2CFaceToFace m_section;
        private readonly IDesignCode07WSD m_designCode;
        /// <summary>
        /// Created once in the constructor and never replaced; it answers every forwarded query.
        /// </summary>
        private readonly MemberDoubleChannelF2F07LSD m_memberLSD;

        #endregion Data Members

        #region Read-Only Properties

        #endregion Read-Only Properties

        #region Public Methods


        public override BucklingClass GetBucklingClassZaxis() { return m_memberLSD.GetBucklingClassZaxis(); }

        public override BucklingClass GetBucklingClassYaxis() { return m_memberLSD.GetBucklingClassYaxis(); }

        public override double ShearAreaT() { return m_memberLSD.ShearAreaT(); }

        public override double ShearAreaR() { return m_memberLSD.ShearAreaR(); }

        public override double GetWebThickness() { return m_memberLSD.GetWebThickness(); }

        /// <summary>
        /// Kv goes straight through, so whether shear buckling applies is decided by the LSD member
        /// for this shape.
        /// </summary>
        public override bool IsShearBucklingApply(double Kv) { return m_memberLSD.IsShearBucklingApply(Kv); }

        public override double GetShearBucklingDepthR() { return m_memberLSD.GetShearBucklingDepthR(); }

        public override double GetShearBucklingDepthT() { return m_memberLSD.GetShearBucklingDepthT(); }

        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier) { m_memberLSD.AddSegmentsToClassification(SectionClassifier); }

        public override double ClearDepthOfWeb() { return m_memberLSD.ClearDepthOfWeb(); }

        /// <summary>
        /// The effective section modulus queries pass the moment-sign flag unchanged and can return
        /// null when the LSD member does.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            return m_memberLSD.EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bPositiveMomentr);
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            return m_memberLSD.EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bPositiveMomentr);
        }

        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            return m_memberLSD.EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bPositiveMomentt);
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            return m_memberLSD.EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bPositiveMomentt);
        }

        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            return m_memberLSD.EffectivePlasticSectionModulusMajorExcludingShearArea();
        }

        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            return m_memberLSD.EffectivePlasticSectionModulusMinorExcludingShearArea();
        }

        public override EShape GetShape() { return m_memberLSD.GetShape(); }

        /// <summary>
        /// All ten arguments are passed in the same order; the possibly null interaction value is
        /// the LSD one.
        /// </summary>
        public override double? AxialAndBendingSectionStrengthInteraction(double N, double Nd, double Mz, double My,
            double Mdz, double Mdy, double Mndz, double Mndy, double alpha1, double alpha2)
        {
            return m_memberLSD.AxialAndBendingSectionStrengthInteraction(N, Nd, Mz, My, Mdz, Mdy, Mndz, Mndy, alpha1, alpha2);
        }

        #endregion Public Methods

        #region Constructors

        public MemberDoubleChannelF2F07WSD(IDesignCode07WSD designCode, ISection2CFaceToFace section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_section = section;
            m_designCode = designCode;
            // Same arguments as the base constructor, so forwarded and inherited results refer to
            // one section, material and length.
            m_memberLSD = new MemberDoubleChannelF2F07LSD(designCode, m_section, material, length);
        }

        #endregion Constructors

        #region Overrides

        public override void UpdateDesignCriteria()
        {
            // Hands the inner member to CopyDesignCriteriaTo; this is the only point after
            // construction where that member is given criteria.
            CopyDesignCriteriaTo(m_memberLSD);
        }

        #endregion Overrides
    }
}
