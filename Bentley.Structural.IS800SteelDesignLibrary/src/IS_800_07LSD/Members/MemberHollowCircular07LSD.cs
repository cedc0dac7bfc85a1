/*
 * Represents a circular hollow tube member, where one wall thickness t plays the part of both web
 * and flange and the outer diameter D is used for both axes. Buckling class is A about both axes,
 * lateral-torsional buckling and shear buckling are switched off, and the shear area in each
 * direction comes from the full cross-section area. Modulus and reduced-moment queries pass D and
 * t to the design code, and the interaction check combines the two applied moments into one
 * resultant before calling the same equation the channel member uses.
 */
using System;
using UnitConversions;
using MathExtensions;
using SteelSectionsLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{

    /// <summary>
    /// Member class for hollow circular crossection
    /// </summary>
    internal class MemberHollowCircular07LSD : Member.Member07LSD
    {
        //-------------------------------------------------------------
        #region Constant

        #endregion

        //-------------------------------------------------------------
        #region Members

        private readonly IDesignCode07LSD m_designCode;
        /// <summary>
        /// Typed section giving D, t, Area and the moduli read by the overrides.
        /// </summary>
        private readonly ISectionCH m_section;
        #endregion



        //-------------------------------------------------------------
        #region Calculation Methods

        public override EBucklingClass GetBucklingClassZaxis() { return EBucklingClass.ClassA; }

        public override EBucklingClass GetBucklingClassYaxis() { return EBucklingClass.ClassA; }

        /// <summary>
        /// Lateral-torsional buckling is never checked for this shape.
        /// </summary>
        public override bool IsLateralTortionalBucklingApply()
        {
            return false;
        }

        public override double ShearAreaT()
        {
            // Both directions use the same rule on total area, so ShearAreaT and ShearAreaR are
            // always equal.
            return m_designCode.ShearAreaForCircularHollowSections(m_section.Area);
        }

        public override double ShearAreaR()
        {
            return m_designCode.ShearAreaForCircularHollowSections(m_section.Area);
        }

        /// <summary>
        /// Shear buckling is ruled out entirely; the depths below are 0 to match.
        /// </summary>
        public override bool IsShearBucklingPossible()
        {
            return false;
        }
        public override double GetShearBucklingDepthR()
        {
            return 0;
        }

        public override double GetShearBucklingDepthT()
        {
            return 0;
        }

        /// <summary>
        // Returns the thickness of web
        /// </summary>
        /// <returns></returns>
        public override double GetWebThickness()
        {
            // The single wall thickness t serves as web thickness and, below, as flange thickness.
            return m_section.t;
        }

        /// <summary>
        /// Returns the maximum thickness of flange
        /// </summary>
        /// <returns></returns>
        protected override double GetMaxFlangeThickness()
        {
            return m_section.t;
        }

        public override double ClearDepthOfWeb()
        {
            // For D = 168.3 and t = 6 this gives 156.3, the inside diameter; it is passed as the
            // clear depth to the major-axis modulus calls.
            return m_section.D - 2.0 * m_section.t;
        }

        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            CSectionClassifier.Point Zero = new CSectionClassifier.Point(0, 0);
            // One element covers the whole tube: both end points are the origin, width is D and
            // thickness t.
            SectionClassifier.AddElement(EElementType.Wall_CircularHollowTube, ESegmentType.Wall_CircularHSS, ESegmentOrientation.Horizontal, Zero, Zero, m_section.D, m_section.t);
        }

        /// <summary>
        /// Same sign pairing as the channel member's major axis: compression reads SrrPNeg for a
        /// positive moment, while the tension method reads SrrPPos.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            if (bPositiveMomentr)
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg,
                    ClearDepthOfWeb(), m_section.t, m_section.Tgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos,
                   ClearDepthOfWeb(), m_section.t, m_section.Tgc);
            }
        }
        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            if (bPositiveMomentr)
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos,
                    ClearDepthOfWeb(), m_section.t, m_section.Tgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg,
                   ClearDepthOfWeb(), m_section.t, m_section.Tgc);
            }
        }

        /// <summary>
        /// D and t fill both flange slots of the minor-axis formula, with fixed zeros for the rest.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            if (bPositiveMomentt)
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos,
                    m_section.D, m_section.D, m_section.t, m_section.t, 0, 0, 0, 0, 0, m_section.Rgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg,
                   m_section.D, m_section.D, m_section.t, m_section.t, 0, 0, 0, 0, 0, m_section.Rgc);
            }
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            if (bPositiveMomentt)
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg,
                    m_section.D, m_section.D, m_section.t, m_section.t, 0, 0, 0, 0, 0, m_section.Rgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos,
                   m_section.D, m_section.D, m_section.t, m_section.t, 0, 0, 0, 0, 0, m_section.Rgc);
            }
        }


        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            // t fills all three thickness slots.
            return m_designCode.EffectivePlasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.ZrrP,
                   ClearDepthOfWeb(), m_section.t, m_section.t, m_section.t, m_section.Tgc);
        }

        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            return m_designCode.EffectivePlasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.ZttP,
                   m_section.D, m_section.D, m_section.t, m_section.t, 0, 0, 0, 0, 0, m_section.Rgc);
        }

        public override EShape GetShape()
        {
            return EShape.CircularTube;
        }

         public override double Mndz(double Mdz, double n)
        {
            // Reduced moment under axial ratio n uses the round HSS rule; Mndy below applies the
            // same rule to Mdy.
            return m_designCode.MndForHSSRoundAndPipe(Mdz, n);
        }

        public override double Mndy(double Mdy, double n)
        {
            return m_designCode.MndForHSSRoundAndPipe(Mdy, n);
        }



        /// <summary>
        /// Computes the Axial and bending interaction
        /// </summary>
        public override double? AxialAndBendingSectionStrengthInteraction(double N, double Nd, double Mz, double My, double Mdz, double Mdy, double Mndz, double Mndy, double alpha1, double alpha2)
        {
            // Combines the two moments into a resultant, e.g. Mz = 30 and My = 40 give 50, which
            // is passed as the major moment with 0 for the minor. N, Nd, Mdz and Mdy are not read.
            double _M = Math.Sqrt(Mz * Mz + My * My);
            return m_designCode.CombinedAxialBendingSectionStrengthForPlasticCompactEqn1(_M, 0, Mndz, Mndy, alpha1, alpha2);
        }
        #endregion

        /// <summary>
        /// The base gets the same design code and section; the fields hold the circular-section
        /// type.
        /// </summary>
        public MemberHollowCircular07LSD(IDesignCode07LSD designCode, ISectionCH section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_designCode = designCode;
            m_section = section;
        }
    }

}
