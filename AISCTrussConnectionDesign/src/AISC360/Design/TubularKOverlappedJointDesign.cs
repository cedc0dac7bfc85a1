/*
 * Checks an overlapped K joint of tubular members, in which the overlapping branch i rests partly
 * on the overlapped branch j. For each branch it compares the axial demand with an available
 * strength from the design code and with the strength of its weld. The demand is read from the
 * loads object at call time. A round chord uses the K-joint chord plastification, with the overlap
 * passed as a negative gap. A rectangular chord uses the overlap-dependent branch local yielding,
 * scaled for branch j. The public ratio methods feed the design loop,
 * FillCapacitiesForWeldsOptimization registers the two weld checks, and Report writes the limits
 * and all four checks inside one report paragraph.
 */
using System;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.LanguageStrings;
using AISCTrussConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <summary>
    /// The axial checks of an overlapped K pair (AISC 360 K2, Tables K2.1, K2.2) and of its welds
    /// (K5): the overlapping branch i lies on the overlapped branch j over the overlap length
    /// given (a length along the chord face; the overlap ratio Ov is it over Hbi/sinθi).
    /// </summary>
    internal class TubularKOverlappedJointDesign : TubularJointDesignBase
    {
        /// <summary>
        /// Read on every demand call and never cached, so each ratio reflects whatever the loads
        /// object holds at that moment.
        /// </summary>
        private readonly IKOverlappedJointLoadsAISC m_loads;
        private readonly TubularMemberDesignInfo m_overlapped;
        private readonly TubularMemberDesignInfo m_overlapping;
        /// <summary>
        /// Overlap length along the chord face. The ratio Ov is built from it, and round chords
        /// take it with its sign flipped as the gap.
        /// </summary>
        private readonly double m_overlap;
        /// <summary>
        /// Used only in the report title, after the overlapped branch's number held by the base
        /// class.
        /// </summary>
        private readonly string m_overlappingNumber;

        public TubularKOverlappedJointDesign(ConnectionDesigner designer, DesignCodeAISC designCode, IKOverlappedJointLoadsAISC loads, TubularMemberDesignInfo chord,
            TubularMemberDesignInfo overlapped, TubularMemberDesignInfo overlapping, TubularWeldDesignInfo weld, double overlap, int location,
            string overlappedNumber, string overlappingNumber)
            : base(designer, designCode, chord, weld, location, overlappedNumber)
        {
            m_loads = loads;
            m_overlapped = overlapped;
            m_overlapping = overlapping;
            m_overlap = overlap;
            m_overlappingNumber = overlappingNumber;
        }

        /// <summary>
        /// Ov in %.
        /// </summary>
        private double OverlapRatio => m_overlap / (m_overlapping.SectionDepth / MathEx.SinDeg(m_overlapping.SlopeAngle)) * 100.0;

        private double OverlappingDemand()
        {
            return m_loads.OverlappingBranchAxial();
        }

        private double OverlappedDemand()
        {
            return m_loads.OverlappedBranchAxial();
        }

        #region Limit states

        /// <summary>
        /// Never null, because both paths return a value, so the .Value in GetOverlappingForceRatio
        /// always finds one.
        /// </summary>
        private double? OverlappingStrength()
        {
            if (m_chord.IsRoundSection)
            {
                // The negated overlap enters RoundQg as a negative gap, which makes exp(0.5g/t −
                // 1.33) smaller and Qg larger. Qf gets 1.0 where the T, Y and X design passes β.
                return m_designCode.RoundKChordPlastification(m_chord, m_overlapping, -m_overlap, Qf(m_loads.ChordAxial(), m_loads.ChordMoment(), 1.0));
            }
            // false returns Pn,i of the overlapping branch itself; Ov in percent selects the
            // equation, for example 60 % takes the 50–80 % form.
            return m_designCode.RectangularOverlapBranchLocalYielding(m_chord, m_overlapping, m_overlapped, OverlapRatio, false);
        }

        private double? OverlappedStrength()
        {
            if (m_chord.IsRoundSection)
            {
                return m_designCode.RoundKChordPlastification(m_chord, m_overlapped, -m_overlap, Qf(m_loads.ChordAxial(), m_loads.ChordMoment(), 1.0));
            }
            // true scales Pn,i by (Fybj·Abj)/(Fybi·Abi) to give branch j's strength from the same
            // overlap ratio.
            return m_designCode.RectangularOverlapBranchLocalYielding(m_chord, m_overlapping, m_overlapped, OverlapRatio, true);
        }

        /// <summary>
        /// The overlapping branch's weld (K5): its part on the chord and on the overlapped branch,
        /// 2[(1 − Ov/100)(Hbi/sinθi) + (Ov/100)(Hbi/sin(θi + θj))] (times Ov/50 below 50 %), plus
        /// beoi + beov (Bbi + beov from 80 %).
        /// </summary>
        private double OverlappingWeldStrength()
        {
            double length;
            if (m_chord.IsRoundSection)
            {
                // For a round chord the weld length does not depend on the overlap.
                length = m_designCode.RoundWeldLength(m_overlapping);
            }
            else
            {
                // Example: overlap 120, Hbi 100 and θi 30° give Hbi/sinθi = 200, so OverlapRatio =
                // 60 % and ov = 0.6.
                double ov = OverlapRatio / 100.0;
                // The part on branch j runs at θi + θj. With Hbi 100, θi 30°, θj 60° and Ov 60 %,
                // this gives 2(0.4·200 + 0.6·100/sin90°) = 280.
                double sides = 2.0 * ((1.0 - ov) * m_overlapping.SectionDepth / MathEx.SinDeg(m_overlapping.SlopeAngle)
                    + ov * m_overlapping.SectionDepth / MathEx.SinDeg(m_overlapping.SlopeAngle + m_overlapped.SlopeAngle));
                if (OverlapRatio < 50.0)
                {
                    // Below 50 % the sides shrink in proportion. Ov = 40 % gives 2(0.6·200 +
                    // 0.4·100) = 320, times 0.8 = 256.
                    sides *= OverlapRatio / 50.0;
                }
                double beov = m_designCode.OverlapEffectiveWidth(m_overlapping, m_overlapped);
                // Below 80 % the toe on the chord counts as beoi, and from 80 % as the full width
                // Bbi, the same split as in RectangularOverlapBranchLocalYielding.
                length = sides + beov + (OverlapRatio < 80.0 ? m_designCode.EffectiveWidth(m_chord, m_overlapping) : m_overlapping.SectionWidth);
            }
            return m_designCode.WeldStrength(m_weld.Fexx, WeldThroat(m_overlapping), length);
        }

        private double OverlappedWeldStrength()
        {
            // Branch j sits directly on the chord, so its weld length follows the T, Y and X rule.
            double length = m_chord.IsRoundSection ? m_designCode.RoundWeldLength(m_overlapped) : m_designCode.RectangularWeldEffectiveLengthTYX(m_chord, m_overlapped);
            return m_designCode.WeldStrength(m_weld.Fexx, WeldThroat(m_overlapped), length);
        }

        #endregion

        public double GetOverlappingForceRatio()
        {
            return Ratio(OverlappingDemand(), OverlappingStrength().Value);
        }

        public double GetOverlappedForceRatio()
        {
            return Ratio(OverlappedDemand(), OverlappedStrength().Value);
        }

        public double GetWeldOverlappingForceRatio()
        {
            return Ratio(OverlappingDemand(), OverlappingWeldStrength());
        }

        public double GetWeldOverlappedForceRatio()
        {
            return Ratio(OverlappedDemand(), OverlappedWeldStrength());
        }

        private RCapacity ReportOverlappingWeldCapacity()
        {
            // The lambda lets the double-returning weld strength be passed where the limit-state
            // methods, which return double?, are passed.
            return ReportCapacity(LanguageReport.EquationReference.WeldStrength, () => OverlappingWeldStrength(), OverlappingDemand);
        }

        private RCapacity ReportOverlappedWeldCapacity()
        {
            return ReportCapacity(LanguageReport.EquationReference.WeldStrengthOverlapped, () => OverlappedWeldStrength(), OverlappedDemand);
        }

        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            // Registered as delegates, so each call recomputes the capacity from the current weld
            // data and loads.
            procedures.AddCapacity(ReportOverlappingWeldCapacity);
            procedures.AddCapacity(ReportOverlappedWeldCapacity);
        }

        /// <summary>
        /// Limits of an overlapped K joint: 25 % ≤ Ov ≤ 100 %, Bbi/Bbj ≥ 0.75, tbi/tbj ≤ 1.0, the
        /// chord's walls b/t ≤ 30 (rectangular), and each branch's own limits.
        /// </summary>
        public void Report()
        {
            // The title names the overlapped branch, then the overlapping one.
            m_designer.ReportBegin(EParagraphType.Capacity, LanguageReport.KOverlappedJoint + " " + m_branchNumber + " / " + m_overlappingNumber);
            // The finally block closes the paragraph opened by ReportBegin even if a check throws.
            try
            {
                m_designer.ReportDataTable(string.Empty, m_loads.DataTable);
                // Ov is in percent, hence the bounds 25 and 100 and the plain Double type.
                ReportCheck(LanguageReport.OverlapRatio, OverlapRatio, 25.0, 100.0, DataType.Double);
                // tbi/tbj has only an upper bound of 1.0.
                ReportCheck(LanguageReport.BranchThicknessRatio, m_overlapping.Thickness / m_overlapped.Thickness, null, 1.0, DataType.Ratio);
                if (!m_chord.IsRoundSection)
                {
                    // The width ratio Bbi/Bbj is checked only when the chord is rectangular.
                    ReportCheck(LanguageReport.BranchWidthRatio, m_overlapping.SectionWidth / m_overlapped.SectionWidth, 0.75, null, DataType.Ratio);
                }
                // Each branch gets its own limits; the numbers passed depend only on the chord
                // shape.
                ReportBranchLimits(m_overlapping, m_chord.IsRoundSection ? 50.0 : 30.0, m_chord.IsRoundSection ? 0.2 : 0.25);
                ReportBranchLimits(m_overlapped, m_chord.IsRoundSection ? 50.0 : 30.0, m_chord.IsRoundSection ? 0.2 : 0.25);
                if (m_chord.IsRoundSection)
                {
                    ReportCapacity(LanguageReport.EquationReference.RoundChordPlastificationK, OverlappingStrength, OverlappingDemand);
                    ReportCapacity(LanguageReport.EquationReference.RoundChordPlastificationKOverlapped, OverlappedStrength, OverlappedDemand);
                }
                else
                {
                    ReportCapacity(LanguageReport.EquationReference.BranchLocalYieldingOverlapping, OverlappingStrength, OverlappingDemand);
                    ReportCapacity(LanguageReport.EquationReference.BranchLocalYieldingOverlapped, OverlappedStrength, OverlappedDemand);
                }
                // Both weld checks are reported whatever the chord shape.
                ReportOverlappingWeldCapacity();
                ReportOverlappedWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
    }
}
