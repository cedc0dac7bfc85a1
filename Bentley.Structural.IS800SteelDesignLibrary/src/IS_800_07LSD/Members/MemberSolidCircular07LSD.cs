/*
 * Adapts a solid circular bar to the Member07LSD pipeline and switches off the checks that depend
 * on a web or flanges. Lateral-torsional and shear buckling are reported as not applicable, and
 * shear area comes from the full cross-sectional area. The bar diameter d is returned wherever a
 * plate thickness is asked for. Effective moduli and reduced moment capacities come from
 * IDesignCode07LSD with zeros in place of plate dimensions, and the axial-bending check folds both
 * moments into one resultant. Buckling class is class C about both axes.
 */
using System;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using UnitConversions;
using MathExtensions;
using SteelSectionsLibrary;

using static System.Math;
using static Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode.IDesignCode07LSD;
using static UnitConversions.Stress;
using static MathExtensions.MathEx;
using static Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier.CSectionClassifier;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{
    class MemberSolidCircular07LSD : Member07LSD
    {
        /// <summary>
        /// Assigned in the constructor after base(...) returns.
        /// </summary>
        IDesignCode07LSD m_designCode;
        SteelSectionsLibrary.ISectionCircularBar m_section;
        public override EBucklingClass GetBucklingClassZaxis()
        {
            return EBucklingClass.ClassC;
        }
        public override EBucklingClass GetBucklingClassYaxis()
        {
            return EBucklingClass.ClassC;
        }
        /// <summary>
        /// Returns false for any length or loading.
        /// </summary>
        public override bool IsLateralTortionalBucklingApply()
        {
            return false;
        }
        public override double ShearAreaT()
        {
            // Both directions pass the whole Area to the same formula, so ShearAreaT and
            // ShearAreaR are always equal.
            return m_designCode.ShearAreaForCircularSolidSections(m_section.Area);
        }
        public override double ShearAreaR()
        {
            return m_designCode.ShearAreaForCircularSolidSections(m_section.Area);
        }
        /// <summary>
        /// Because shear buckling is reported as impossible, the buckling depths below are simply
        /// 0.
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
        public override double GetWebThickness()
        {
            // The full diameter d serves as both the web and the flange thickness, since the bar
            // has no separate plates.
            return m_section.d;
        }
        protected override double GetMaxFlangeThickness()
        {
            return m_section.d;
        }
        /// <summary>
        /// There is no web, so the clear depth is 0; this 0 also flows into the major plastic
        /// modulus call below.
        /// </summary>
        public override double ClearDepthOfWeb()
        {
            return 0;
        }
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            // Adds one element at the origin, with both endpoints at the same point and d as both
            // width and thickness, under the circular hollow tube element type. No section type is
            // added first.
            Point pnt = new Point(0, 0);
            SectionClassifier.AddElement(EElementType.Wall_CircularHollowTube, ESegmentType.Wall_CircularHSS, ESegmentOrientation.Horizontal, pnt, pnt, m_section.d, m_section.d);
        }
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            // Uses the same sign pairing as the open shapes: the compression side under a positive
            // moment reads SrrPNeg and the tension side reads SrrPPos. Zeros take the positions
            // where other shapes pass the clear web depth and web thickness.
            if (bPositiveMomentr)
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg, 0, 0, m_section.Tgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos, 0, 0, m_section.Tgc);
            }
        }
        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            if (bPositiveMomentr)
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos, 0, 0, m_section.Tgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg, 0, 0, m_section.Tgc);
            }
        }
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            if (bPositiveMomentt)
            {
                // Nine zeros fill every dimension slot, so only the modulus and Rgc go into these
                // calls.
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos, 0, 0, 0, 0, 0, 0, 0, 0, 0, m_section.Rgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg, 0, 0, 0, 0, 0, 0, 0, 0, 0, m_section.Rgc);
            }
        }
        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            if (bPositiveMomentt)
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg, 0, 0, 0, 0, 0, 0, 0, 0, 0, m_section.Rgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos, 0, 0, 0, 0, 0, 0, 0, 0, 0, m_section.Rgc);
            }
        }
        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            // ClearDepthOfWeb gives 0 here, and d is passed in all three thickness positions.
            return m_designCode.EffectivePlasticSectionModulusMajorExcludingShearArea(this.m_section.Shape, this.m_section.ZrrP,
                ClearDepthOfWeb(), m_section.d, m_section.d, m_section.d, this.m_section.Tgc);
        }
        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            // Passes d in the first four dimension positions and zeros in the rest.
            return m_designCode.EffectivePlasticSectionModulusMinorExcludingShearArea(this.m_section.Shape, this.m_section.ZttP,
              m_section.d, m_section.d, m_section.d, m_section.d, 0, 0, 0, 0, 0, m_section.Rgc);
        }
        public override EShape GetShape()
        {
            return EShape.SolidCircle;
        }
        public override double Mndz(double Mdz, double n)
        {
            // Both axes use the round hollow section and pipe rule, so Mndz and Mndy differ only
            // through their Mdz and Mdy inputs.
            return m_designCode.MndForHSSRoundAndPipe(Mdz, n);
        }
        public override double Mndy(double Mdy, double n)
        {
            return m_designCode.MndForHSSRoundAndPipe(Mdy, n);
        }
        public override double? AxialAndBendingSectionStrengthInteraction(double N, double Nd, double Mz, double My, double Mdz, double Mdy, double Mndz, double Mndy, double alpha1,
          double alpha2)
        {
          IDesignCode07LSD designCode = m_designCode;
            // The two moments are combined into one resultant passed as Mz, with My set to 0,
            // because a round section resists bending equally about any axis. For example, Mz = 30
            // and My = 40 give 50 about a single axis.
            return designCode.CombinedAxialBendingSectionStrengthForPlasticCompactEqn1(Sqrt(Mz * Mz + My * My), 0, Mndz, Mndy, alpha1, alpha2);

        }
        public MemberSolidCircular07LSD(IDesignCode07LSD designCode, SteelSectionsLibrary.ISectionCircularBar section, Material material,double length)
                : base(designCode, section, material,length)
        {
            this.m_designCode = designCode;
            this.m_section = section;
        }
    }
}
