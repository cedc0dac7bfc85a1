/*
 * Adapts a user-defined, segment-based section to the Member2004 design checks. Geometry comes
 * from scanning m_section.Segments. The governing thickness is that of the most slender non-join
 * segment, and the flat depth in the R or T direction comes from the most slender qualifying
 * horizontal or vertical segment, less its corner allowance. Shear areas sum segment areas by
 * orientation. Buckling picks the symmetric-axis or perpendicular-axis formula from the symmetry
 * and shear-centre offsets. Built-up boxes of channels get channel web crippling and a shape
 * factor of 2; other shapes fall back to the base member.
 */
using System;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using MathExtensions;
using SteelSectionsLibrary;
using MathEx = MathExtensions.MathEx;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Members
{
    internal class MemberCustom2004 : Member2004
    {
        private readonly Material m_material;
        private readonly ISectionCustom m_section;
        private readonly IDesignCode2004 m_designCode;

        /// <summary>
        /// Tests ComponentShapes rather than Shape; the result gates ShapeFactor and every
        /// web-crippling override below.
        /// </summary>
        private bool IsBuiltUpBoxMadeWithChannels()
        {
            return m_section.ComponentShapes == EShape.BuiltUpClosedBoxMadeWithChannels;
        }

        /// <summary>
        /// Removes R + thk/2 from the segment length for each assumed corner. There are two corners
        /// when the segment has neighbours on both sides, and for segment 0 only when its end point
        /// coincides with segment 1's start point; otherwise one, including the last segment. E.g.
        /// length 4, R 0.1, thickness 0.06 with two corners gives 4 − 2 × 0.13 = 3.74.
        /// </summary>
        private double GetFlatPortionDepth(int segment)
        {
            var thk = m_section.Segments[segment].Thickness;
            var r = GetInsideBendRadiousR();
            double rMultiplier = 1; //Only one corner availlable

            if (segment - 1 > -1 && segment + 1 < m_section.Segments.Count)
            {
                rMultiplier = 2; //Two corners availlable
            }
            else if (segment + 1 < m_section.Segments.Count)
            {
                // Reached only for segment 0, because any later segment that has a successor takes
                // the first branch.
                if (m_section.Segments[segment].EndPoint == m_section.Segments[segment + 1].StartPoint)
                {
                    rMultiplier = 2;
                }
            }
            else
            {
                rMultiplier = 1;
            }

            return m_section.Segments[segment].Length - rMultiplier * (r + (thk / 2));
        }

        /// <summary>
        /// Returns the index of the candidate with the largest Length/Thickness. The scan starts at
        /// 1, so segment 0 is never compared and is returned only as the default when nothing
        /// qualifies.
        /// </summary>
        private int GetIndexOfSegmentWithMaxWebSlenderness(bool bAlongRDirn) //As custom sections may have complex shape
        {
            var maxSlenderness = 0d; //To find out the segment having maximum slenderness.  The width of this segment will be considered as 'h'
            var index = 0;
			for (int seg = 1; seg < m_section.Segments.Count; seg++)
			{
				// For the R direction vertical segments are skipped and for the T direction
				// horizontal ones; joins and unstiffened segment types are excluded in both cases.
				if (bAlongRDirn && m_section.Segments[seg].Orientation == ESegmentOrientation.Vertical)
					continue;

				if (!bAlongRDirn && m_section.Segments[seg].Orientation == ESegmentOrientation.Horizontal)
					continue;

				if (IsJoin(seg))
					continue;

				if (IsUnstiffened(seg))
					continue;

				if (MathEx.IsGreaterThan(m_section.Segments[seg].Length / m_section.Segments[seg].Thickness, maxSlenderness))
				{
					maxSlenderness = m_section.Segments[seg].Length / m_section.Segments[seg].Thickness;
					index = seg;
				}
			}

            return index;
        }

        public MemberCustom2004(IDesignCode2004 designCode, ISectionCustom section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_section = section;
            m_material = material;
            m_designCode = designCode;
        }

        #region Member Thickness and Dimensions

        /// <summary>
        /// Starts from segment 0's thickness, which is kept when every segment is a join; unlike
        /// the web-slenderness scan, all non-join segments of any orientation or type compete. E.g.
        /// segments 4/0.06 (ratio ≈ 66.7) and 3/0.04 (ratio 75) give 0.04.
        /// </summary>
        public override double GetSectionThickness()
        {
            //As custom sections may have complex shape
            var i = 0;
            var maxSlenderness = 0d; //To find out the segment having maximum slenderness.  The thk of this segment will be considered as governing section thk
            var tMaxSlenderness = m_section.Segments[0].Thickness;
            for (i = 0; i < m_section.Segments.Count; i++)
            {
                if (IsJoin(i))
                {
                    continue;
                }

                var slenderness = m_section.Segments[i].Length / m_section.Segments[i].Thickness;
                if (slenderness > maxSlenderness)
                {
                    maxSlenderness = slenderness;
                    tMaxSlenderness = m_section.Segments[i].Thickness;
                }
            }

            return tMaxSlenderness;
        }

        /// <summary>
        /// DepthOfFlatPortionOfWeb_h always returns a value here, so .Value does not throw; the
        /// flange uses the R direction and the web the T direction.
        /// </summary>
        public override double GetFlatDimensionOfFlange()
        {
            //As custom sections may have complex shape
            return DepthOfFlatPortionOfWeb_h(true).Value;
        }

        public override double GetFlatDimensionOfWeb()
        {
            //As custom sections may have complex shape
            return DepthOfFlatPortionOfWeb_h(false).Value;
        }

        /// <summary>
        /// The first segment starting at a rounded corner supplies the radius for the whole section. Its
        /// centreline fillet radius is reduced by half of segment 0's thickness to get the inside
        /// radius. Returns 0 when no such segment exists.
        /// </summary>
        public override double GetInsideBendRadiousR()
        {
            //As custom sections may have complex shape
            foreach (var segment in m_section.Segments)
            {
                if (segment.StartPoint.FilletRadious > 0)
                {
                    return segment.StartPoint.FilletRadious - m_section.Segments[0].Thickness/2; //Do Not consider the thickness of flat segment
                }
            }

            return 0;
        }

        public override double? GetSectionLength(bool bLenInDirection_R)
        {
            // Abs makes the extent independent of which bound is larger.
            return bLenInDirection_R ? System.Math.Abs(m_section.MaxRP - m_section.MinRP) : System.Math.Abs(m_section.MaxTP - m_section.MinTP);
        }

        public ESegmentType? GetSegmentType(int Segment)
        {
            return m_section.Segments[Segment].SegmentType;
        }

        public bool IsJoin(int Segment)
        {
            return m_section.Segments[Segment].IsJoin;
        }

        /// <summary>
        /// A segment whose type is absent from UNSTIFFENED_SEGMENT_TYPES is not skipped by the
        /// web-slenderness scan, even if it is in neither list.
        /// </summary>
        public bool IsUnstiffened(int Segment)
        {
            return (Array.IndexOf(UNSTIFFENED_SEGMENT_TYPES, GetSegmentType(Segment)) != -1);
        }

        public bool IsStiffened(int Segment)
        {
            return (Array.IndexOf(STIFFENED_SEGMENT_TYPES, GetSegmentType(Segment)) != -1);
        }
        #endregion

        public override ISectionCustom GetSectionCustom()
        {
            // Returns the member's own section object rather than a new one, so changes made
            // through it are seen by this member.
            return m_section;
        }

        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn) //bDepthInRDxn = true: In radius dirn; bDepthInRDxn = false: In tau dirn
        {
            // When no segment qualifies, the governing index falls back to 0 and that segment's
            // flat depth is returned.
            var governSeg = GetIndexOfSegmentWithMaxWebSlenderness(bDepthInRDxn);
            return GetFlatPortionDepth(governSeg);
        }

        /// <summary>
        /// Sums the areas of non-join horizontal segments (running along R).
        /// Returns 0 when none qualify.
        /// </summary>
        public override double? ShearArear()
        {
            // Starts at 0, so a section without qualifying segments yields zero shear area rather
            // than null.
            double? shearAreaAlongR = 0;

            for (var seg = 0; seg < m_section.Segments.Count; seg++)
            {
                if (IsJoin(seg))
                {
                    continue;
                }

                if (m_section.Segments[seg].Orientation != ESegmentOrientation.Horizontal)
                {
                    continue; //Along Radius
                }

                double area = m_section.Segments[seg].Area;
                shearAreaAlongR = shearAreaAlongR + area;
            }

            return shearAreaAlongR;
        }

        /// <summary>
        /// Same rule as ShearArear, but for vertical segments (running along T).
        /// </summary>
        public override double? ShearAreat() //Shear Stresss t-dirn
        {
            // Mirrors ShearArear with vertical segments; joins are likewise left out.
            double? shearAreaAlongtau = 0;

            for (var seg = 0; seg < m_section.Segments.Count; seg++)
            {
                if (IsJoin(seg))
                {
                    continue;
                }

                if (m_section.Segments[seg].Orientation != ESegmentOrientation.Vertical)
                {
                    continue; //Along Tau
                }

                double? area = m_section.Segments[seg].Area;
                shearAreaAlongtau = shearAreaAlongtau + area;
            }

            return shearAreaAlongtau;
        }

        /// <summary>
        /// Forwards the arguments as K, L, r, a, ri, an order different from this method's own
        /// parameters, so callers must pass a and r in the positions named here.
        /// </summary>
        public double GetBuiltUpIModifiedSlendernessRatio(double K, double L, double a, double r, double ri)
        {
            return m_designCode.ModifiedSlendernessForBuiltUpSections(K, L, r, a, ri);
        }

        #region Axial Compression

        public override double? EffectiveSlendernessRatioy(double Ky, double Ly)
        {
            // The six built-up shapes use the modified slenderness with the built-up spacing A and
            // component radius Ri from SectionBuiltUp; every other shape uses the design code's
            // EffectiveSlenderness with Ky, Ly and the RttP radius.
            switch (m_section.Shape)
            {
                case EShape.BuiltUpI:
                case EShape.BuiltUpClosedBoxMadeWithChannels:
                case EShape.QuadAngle:
                case EShape.I2C:
                case EShape.DoubleAngle:
                case EShape.StarAngle:
                    return GetBuiltUpIModifiedSlendernessRatio(Ky, Ly, m_section.SectionBuiltUp.A, GetSectionRttP(),
                                                               m_section.SectionBuiltUp.BuiltUpPropertiest.Ri);
                default:
                    return m_designCode.EffectiveSlenderness(Ky, Ly, GetSectionRttP());
            }
        }

        #endregion

        #region Flexure

        /// <summary>
        /// Neither flange counts as stiffened for custom sections, whatever the moment sign.
        /// </summary>
        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            return false;
        }

        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            return false;
        }

        public override bool LateralTorsionalBucklingApplies()
        {
            // Only unsymmetric sections skip lateral-torsional buckling; singly and doubly
            // symmetric ones are checked.
            return GetSectionSymmetry() != SectionSymmetry.UnSymmetric;
        }

        public override double? Sigmaex(double Kx, double Lx)
        {
            // The x value uses GetRx and the y value GetRy, each with the material's E.
            return m_designCode.ElasticCriticalBucklingStressAboutX(m_material.E, Kx, Lx, GetRx());
        }

        public override double? Sigmaey(double Ky, double Ly)
        {
            return m_designCode.ElasticCriticalBucklingStressAboutY(m_material.E, Ky, Ly, GetRy());
        }

        public override double? EndMomentCoefficient(double M0, double M100, double Mmax)
        {
            // End moments are passed in the given order, without the magnitude reordering
            // MemberC2004 does.
            return m_designCode.CTFEndMomentCoefficient(M0, M100, Mmax);
        }

        public override double? Sigmat(double Kt, double Lt, double ro)
        {
            // Combines material G and E with the section's J, Cw and area.
            return m_designCode.TorsionalBucklingStress(m_material.G, m_section.J, m_material.E, m_section.Cw,
                                                        m_section.Area, ro, Kt, Lt);
        }

        public override double? CsxCoefficient(bool PositiveMoment)
        {
            // The positive-moment flag tests the offset RscP here and TscP in CsCoefficient; zero
            // is scaled by the inch unit.
            return m_designCode.CsCoefficientForLTB(PositiveMoment && m_section.RscP < MathEx.ZERO*UnitConversions.Length.In); //if moment is positive and Scp - negative
        }

        public override double? CsCoefficient(bool PositiveMoment)
        {
            return m_designCode.CsCoefficientForLTB(PositiveMoment && m_section.TscP < MathEx.ZERO*UnitConversions.Length.In); //if moment is positive and Scp - negative
        }

        public override double? Fex(double? Cb, double? ro, double? Sf, double? Sigmaey, double? Sigmat, double? Ky, double? Ly, double? Lu, double? Cs, double? CTF)
        {
            // The symmetric-axis formula serves doubly symmetric sections and singly symmetric
            // ones with TscP zero. Otherwise the perpendicular-axis formula applies with Cs, CTF
            // and JrrP. The stress passed in both branches is Sigmaey, and the arguments each
            // branch reads through .Value must not be null.
            if (GetSectionSymmetry() == SectionSymmetry.DoublySymmetric || (GetSectionSymmetry() == SectionSymmetry.SinglySymmetric && MathEx.IsZero(m_section.TscP))) //Doubly or Singly but SCP ==0
            {
                return m_designCode.FeForSinglyAndDoublySymmetricOpenSectionsBendingAboutTheSymmetryAxis(Cb.Value, ro.Value, m_section.Area, Sf.Value, Sigmaey.Value, Sigmat.Value);
            }
            else
            {
                return m_designCode.FeForSinglySymmetricSectionsBendingAboutAxisPerpendicularToTheAxisOfSymmetry(Cs.Value, m_section.Area, Sigmaey.Value, CTF.Value, Sf.Value, m_section.JrrP, ro.Value, Sigmat.Value);
            }
        }

        public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)
        {
            // Mirrors Fex: the zero test uses RscP, and the perpendicular-axis branch uses JttP
            // and Sigmaex.
            if (GetSectionSymmetry() == SectionSymmetry.DoublySymmetric || (GetSectionSymmetry() == SectionSymmetry.SinglySymmetric && MathEx.IsZero(m_section.RscP))) //Doubly or Singly but SCP ==0
            {
                return m_designCode.FeForSinglyAndDoublySymmetricOpenSectionsBendingAboutTheSymmetryAxis(Cb.Value, ro.Value, m_section.Area, Sf.Value, Sigmaex.Value, Sigmat.Value);
            }
            else
            {
                return m_designCode.FeForSinglySymmetricSectionsBendingAboutAxisPerpendicularToTheAxisOfSymmetry(Cs.Value, m_section.Area, Sigmaex.Value, CTF.Value, Sf.Value, m_section.JttP, ro.Value, Sigmat.Value);
            }
        }
        #endregion

        #region Shear
        public override double ShapeFactor()
        {
            // A built-up box of channels gets 2 and every other custom section gets 1.
            return IsBuiltUpBoxMadeWithChannels() ? 2 : 1;
        }
        #endregion

        #region Web Crippling
        //Web crippling need to be checked only for built up of C sections or sections composed of inverted C (MC8, MC10 etc)
        public override bool IsWebCripplingApply(double? R_t_Limit)
        {
            // R_t_Limit is not consulted; only the built-up channel box shape decides.
            return IsBuiltUpBoxMadeWithChannels();
        }

        public override double? CoefficientC()
        {
            // This and the coefficient methods below use the channel routines, fed by this class's
            // governing R and thickness, for a built-up box of channels, and otherwise fall back
            // to the base member's implementation.
            return IsBuiltUpBoxMadeWithChannels() ? m_designCode.CoefficientCforChannel(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness()) : base.CoefficientC();
        }

        public override double InsideBendRadiusCoefficientCR()
        {
            return IsBuiltUpBoxMadeWithChannels() ? m_designCode.InsideBendRadiusCoefficientCRforChannel(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness()) : base.InsideBendRadiusCoefficientCR();
        }

        public override double BearingLengthCoefficientCN()
        {
            return IsBuiltUpBoxMadeWithChannels() ? m_designCode.BearingLengthCoefficientCNforChannel(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness()) : base.BearingLengthCoefficientCN();
        }

        public override double WebSlendernessCoefficientCh()
        {
            return IsBuiltUpBoxMadeWithChannels() ? m_designCode.WebSlendernessCoefficientChforChannel(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness()) : base.WebSlendernessCoefficientCh();
        }

        public override double GetR_by_t_limit()
        {
            return IsBuiltUpBoxMadeWithChannels() ? m_designCode.R_by_t_LimitForChannel(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition) : base.GetR_by_t_limit();
        }

        public override double ApplyPhiOmegaWebCrippling()
        {
            return IsBuiltUpBoxMadeWithChannels() ? m_designCode.ApplyPhiOmegaWebCripplingChannelSection(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness()) : base.ApplyPhiOmegaWebCrippling();
        }

        public override double GetPhiOmegaWebCrippling()
        {
            return IsBuiltUpBoxMadeWithChannels() ? m_designCode.GetPhiOmegaWebCripplingChannelSection(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness()) : base.GetPhiOmegaWebCrippling();
        }
        #endregion
    }
}
