/*
 * Checks one branch of a gapped K joint. Up to three chord and branch limit states are worked out
 * from the loads, the chord and branch sections, the gap and βeff. The least that applies sets the
 * force ratio, and the weld is rated separately. Report writes the loads, the branch limits from
 * the base class and each capacity into one report paragraph. The weld capacity is also handed to
 * the weld optimization, which changes the base class's WeldSize.
 */
using System;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.LanguageStrings;
using AISCTrussConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <summary>
    /// The axial checks of one branch of a gapped K joint (AISC 360 K2, Tables K2.1, K2.2) and
    /// of its weld (K5), at its K share of the branch force. The gap and the joint's effective
    /// width ratio βeff come from the pair.
    /// </summary>
    internal class TubularKGappedJointDesign : TubularJointDesignBase
    {
        /// <summary>
        /// Gives the branch axial force used as demand, the chord axial force and moment used for
        /// Qf, and the data table Report prints.
        /// </summary>
        private readonly ITrussSingleBranchLoadsAISC m_loads;
        private readonly TubularMemberDesignInfo m_branch;
        /// <summary>
        /// Used only by the round chord plastification.
        /// </summary>
        private readonly double m_gap;
        /// <summary>
        /// Used only for a rectangular chord, both in Qf and in the plastification strength.
        /// </summary>
        private readonly double m_effectiveWidthRatio;

        public TubularKGappedJointDesign(ConnectionDesigner designer, DesignCodeAISC designCode, ITrussSingleBranchLoadsAISC loads, TubularMemberDesignInfo chord,
            TubularMemberDesignInfo branch, TubularWeldDesignInfo weld, double gap, double effectiveWidthRatio, int location, string branchNumber)
            : base(designer, designCode, chord, weld, location, branchNumber)
        {
            m_loads = loads;
            m_branch = branch;
            m_gap = gap;
            m_effectiveWidthRatio = effectiveWidthRatio;
        }

        private double Demand()
        {
            // Returned with its sign; Ratio and GoverningRatio compare its absolute value.
            return m_loads.BranchAxial();
        }

        /// <summary>
        /// A round branch is never square; a rectangular one is square when depth and width are
        /// approximately equal.
        /// </summary>
        private bool SquareBranch => !m_branch.IsRoundSection && MathEx.IsApproximatelyEqual(m_branch.SectionDepth, m_branch.SectionWidth);

        #region Limit states

        private double? ChordWallPlastification()
        {
            if (m_chord.IsRoundSection)
            {
                // The base Qf passes nothing but the utilization to RoundQf for a round chord, so
                // the 1.0 width ratio has no effect here.
                return m_designCode.RoundKChordPlastification(m_chord, m_branch, m_gap, Qf(m_loads.ChordAxial(), m_loads.ChordMoment(), 1.0));
            }
            double qf = Qf(m_loads.ChordAxial(), m_loads.ChordMoment(), m_effectiveWidthRatio);
            // FaceThickness and FaceFy come from the flange plate when the rectangular chord has
            // one.
            return m_designCode.RectangularKChordWallPlastification(m_chord, m_branch, FaceThickness, FaceFy, m_effectiveWidthRatio, qf);
        }

        /// <summary>
        /// When the branch is narrower than the chord's flat (Db &lt; D − 2t, Bb &lt; B − 2t); not for
        /// square rectangular branches.
        /// </summary>
        private double? PunchingShear()
        {
            if (m_chord.IsRoundSection)
            {
                // Strict test. For example, D = 10 and t = 0.5 give a limit of 9: a branch of
                // depth 8 gets a strength, while depth 9 gives null and is skipped.
                return m_branch.SectionDepth.IsLessThan(m_chord.SectionDepth - 2.0 * m_chord.Thickness) ? m_designCode.RoundPunchingShear(m_chord, m_branch) : (double?)null;
            }
            // For a rectangular chord, only the widths are compared, with the face thickness in
            // place of t. Square branches always give null.
            return !SquareBranch && m_branch.SectionWidth.IsLessThan(m_chord.SectionWidth - 2.0 * FaceThickness)
                ? m_designCode.RectangularPunchingShear(m_chord, m_branch, FaceThickness, FaceFy, true) : (double?)null;
        }

        /// <summary>
        /// Not for square branches, nor for B/t ≥ 15.
        /// </summary>
        private double? BranchLocalYielding()
        {
            // Uses the face thickness. For example, B = 8 with t = 0.5 gives 16, which is not
            // below 15, so the result is null. A flange plate of 0.625 gives 12.8, so the limit
            // state applies.
            return !m_chord.IsRoundSection && !SquareBranch && m_chord.SectionWidth / FaceThickness < 15.0
                ? m_designCode.RectangularBranchLocalYielding(m_chord, m_branch, FaceThickness, FaceFy, true) : (double?)null;
        }

        private double WeldStrength()
        {
            // The throat uses the current WeldSize, so a size set by the optimization changes this
            // strength.
            double length = m_chord.IsRoundSection ? m_designCode.RoundWeldLength(m_branch) : m_designCode.RectangularWeldEffectiveLengthKGap(m_branch);
            return m_designCode.WeldStrength(m_weld.Fexx, WeldThroat(m_branch), length);
        }

        #endregion

        public double GetForceRatio()
        {
            // Takes the least strength that is not null. For example, with demand −40,
            // plastification 100, punching null and local yielding 80, the ratio is 40/80 = 0.5.
            // If all three are null, the ratio is 0.
            return GoverningRatio(Demand(), ChordWallPlastification(), PunchingShear(), BranchLocalYielding());
        }

        public double GetWeldForceRatio()
        {
            // Kept apart from GetForceRatio, so a weld failure does not change the joint's
            // governing ratio.
            return Ratio(Demand(), WeldStrength());
        }

        private RCapacity ReportWeldCapacity()
        {
            // The lambda and Demand are evaluated when the designer calls them, so the strength
            // reflects WeldSize at that moment.
            return ReportCapacity(LanguageReport.EquationReference.WeldStrength, () => WeldStrength(), Demand);
        }

        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            // Registers the report method itself, so each optimization step reports the weld with
            // the current size.
            procedures.AddCapacity(ReportWeldCapacity);
        }

        /// <summary>
        /// Branch limits of a gapped K joint: rectangular chord and branch walls b/t ≤ 35, Bb/B ≥
        /// 0.1 + γ/50; round D/t ≤ 50, Db/D &gt; 0.2.
        /// </summary>
        public void Report()
        {
            m_designer.ReportBegin(EParagraphType.Capacity, LanguageReport.KGappedJoint + " " + m_branchNumber);
            // The finally block makes ReportEnd run even when a step throws, so every ReportBegin
            // is closed.
            try
            {
                m_designer.ReportDataTable(string.Empty, m_loads.DataTable);
                // Uses the chord's own wall thickness, not a plate. For example, B = 10 and t =
                // 0.25 give γ = 20, so the least width ratio is 0.1 + 20/50 = 0.5. For a round
                // chord, γ is computed but unused.
                double gamma = m_chord.SectionWidth / (2.0 * m_chord.Thickness);
                ReportBranchLimits(m_branch, m_chord.IsRoundSection ? 50.0 : 35.0, m_chord.IsRoundSection ? 0.2 : 0.1 + gamma / 50.0);
                // A round chord reports no branch local yielding, which always gives null for it.
                if (m_chord.IsRoundSection)
                {
                    ReportCapacity(LanguageReport.EquationReference.RoundChordPlastificationK, ChordWallPlastification, Demand);
                    ReportCapacity(LanguageReport.EquationReference.RoundPunchingShear, PunchingShear, Demand);
                }
                else
                {
                    ReportCapacity(LanguageReport.EquationReference.ChordWallPlastificationKGap, ChordWallPlastification, Demand);
                    ReportCapacity(LanguageReport.EquationReference.PunchingShearKGap, PunchingShear, Demand);
                    ReportCapacity(LanguageReport.EquationReference.BranchLocalYieldingKGap, BranchLocalYielding, Demand);
                }
                // Reported inside the same paragraph, after the joint limit states.
                ReportWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
    }
}
