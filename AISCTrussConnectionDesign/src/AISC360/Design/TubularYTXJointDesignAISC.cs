/*
 * Checks one branch of a T, Y or X joint of tubular members under axial force. The demand is
 * compared with each limit state that applies to the chord shape and the width ratio β, and with
 * the branch weld. Each limit state returns null outside its range, and GetForceRatio hands all of
 * them, with the demand, to the base class's GoverningRatio. An X joint flagged with a projected
 * gap is treated as a Y joint throughout. The Assign methods set X-joint data that must be in
 * place before GetForceRatio or Report runs.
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
    /// The axial checks of one branch of a T, Y or X joint (AISC 360 K2, Tables K2.1, K2.2) and
    /// of its weld (K5), at its share of the branch force. An X joint whose branches' footprints
    /// leave a gap between them along the chord (projected gap) carries its force as two Y
    /// joints.
    /// </summary>
    internal class TubularYTXJointDesignAISC : TubularJointDesignBase
    {
        private readonly ITrussSingleBranchLoadsAISC m_loads;
        private readonly TubularMemberDesignInfo m_branch;
        private readonly bool m_xJoint;
        /// <summary>
        /// Defaults to true, so until AssignCrossJointAdditionalInfo is called the report states
        /// that the branches are on opposite faces.
        /// </summary>
        private bool m_opposite = true;
        /// <summary>
        /// When true, sidewall crippling is checked even if this branch's own axial force is
        /// tension.
        /// </summary>
        private bool m_crossCompression;
        /// <summary>
        /// Stays null unless assigned, and then the report prints no gap line.
        /// </summary>
        private double? m_crossGap;

        public TubularYTXJointDesignAISC(ConnectionDesigner designer, DesignCodeAISC designCode, ITrussSingleBranchLoadsAISC loads, bool xJoint, bool projectedGap,
            TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, TubularWeldDesignInfo weld, int location, string branchNumber)
            : base(designer, designCode, chord, weld, location, branchNumber)
        {
            m_loads = loads;
            m_branch = branch;
            // A projected gap cancels the X treatment: xJoint true with projectedGap true gives
            // false, which changes the round plastification formula, the crippling equation and
            // the title.
            m_xJoint = xJoint && !projectedGap;
        }

        /// <summary>
        /// An X joint's gap between the branches on a face (when there are two) and whether its
        /// branches sit on opposite faces (else a joint load on the chord balances them).
        /// </summary>
        public void AssignCrossJointAdditionalInfo(double? gapBetweenBranches, bool opposite)
        {
            m_crossGap = gapBetweenBranches;
            m_opposite = opposite;
        }

        /// <summary>
        /// Both branches of the X joint push on the chord: its sidewalls are checked for
        /// crippling whatever this branch's own share is.
        /// </summary>
        public void AssignCrossJointCompressionInfo(bool compression)
        {
            m_crossCompression = compression;
        }

        /// <summary>
        /// Round chords use Db/D and rectangular chords use Bb/B; the chord's shape alone picks the
        /// pair.
        /// </summary>
        private double Beta => m_chord.IsRoundSection ? m_branch.SectionDepth / m_chord.SectionDepth : m_branch.SectionWidth / m_chord.SectionWidth;

        /// <summary>
        /// Built from the base class's FaceThickness, the same face thickness passed to the
        /// rectangular plastification and punching checks.
        /// </summary>
        private double Gamma => m_chord.SectionWidth / (2.0 * FaceThickness);

        /// <summary>
        /// A negative axial force counts as compression.
        /// </summary>
        private bool BranchInCompression => m_loads.BranchAxial() < 0.0 || m_crossCompression;

        /// <summary>
        /// Rebuilt from the current chord loads each time it is read.
        /// </summary>
        private double CurrentQf => Qf(m_loads.ChordAxial(), m_loads.ChordMoment(), Beta);

        private double Demand()
        {
            return m_loads.BranchAxial();
        }

        #region Limit states

        private double? ChordWallPlastification()
        {
            if (m_chord.IsRoundSection)
            {
                return m_designCode.RoundChordPlastification(m_chord, m_branch, CurrentQf, m_xJoint);
            }
            // Above β = 0.85 the rectangular plastification returns null. For example, β = 0.9
            // drops it and branch local yielding applies instead.
            return Beta.IsGreaterThan(0.85) ? (double?)null : m_designCode.RectangularChordWallPlastification(m_chord, m_branch, FaceThickness, FaceFy, CurrentQf);
        }

        /// <summary>
        /// Round: when Db &lt; D − 2t. Rectangular: 0.85 &lt; β ≤ 1 − 1/γ, or B/t &lt; 10, when Bb &lt;
        /// B − 2t.
        /// </summary>
        private double? PunchingShear()
        {
            if (m_chord.IsRoundSection)
            {
                // Round punching applies only when the branch fits inside the chord, Db < D − 2t.
                return m_branch.SectionDepth.IsLessThan(m_chord.SectionDepth - 2.0 * m_chord.Thickness) ? m_designCode.RoundPunchingShear(m_chord, m_branch) : (double?)null;
            }
            // Example: B = 200 and t = 10 give γ = 10, 1 − 1/γ = 0.9 and B/t = 20. Bb = 175 gives
            // β = 0.875, inside (0.85, 0.9], so range is true.
            bool range = (Beta.IsGreaterThan(0.85) && !Beta.IsGreaterThan(1.0 - 1.0 / Gamma)) || m_chord.SectionWidth / FaceThickness < 10.0;
            // Continuing: 175 < 200 − 20 = 180, so punching is computed. Bb = 180 would not be
            // less and would return null.
            bool fits = m_branch.SectionWidth.IsLessThan(m_chord.SectionWidth - 2.0 * FaceThickness);
            return range && fits ? m_designCode.RectangularPunchingShear(m_chord, m_branch, FaceThickness, FaceFy, false) : (double?)null;
        }

        /// <summary>
        /// β ≥ 0.99 counts as full width, for example Bb 198 in a 200 chord; this is never true for
        /// a round chord.
        /// </summary>
        private bool FullWidth => !m_chord.IsRoundSection && !Beta.IsLessThan(0.99);

        private double? SidewallLocalYielding()
        {
            return FullWidth ? m_designCode.RectangularSidewallLocalYielding(m_chord, m_branch, WallThickness) : (double?)null;
        }

        private double? SidewallCrippling()
        {
            // Requires compression in the branch, or an X joint flagged by
            // AssignCrossJointCompressionInfo.
            return FullWidth && BranchInCompression ? m_designCode.RectangularSidewallCrippling(m_chord, m_branch, WallThickness, CurrentQf, m_xJoint) : (double?)null;
        }

        private double? BranchLocalYielding()
        {
            // Uses the same β > 0.85 boundary at which chord wall plastification drops out, so
            // exactly one of the two is non-null for a rectangular chord.
            return !m_chord.IsRoundSection && Beta.IsGreaterThan(0.85) ? m_designCode.RectangularBranchLocalYielding(m_chord, m_branch, FaceThickness, FaceFy, false) : (double?)null;
        }

        private double WeldStrength()
        {
            double length = m_chord.IsRoundSection ? m_designCode.RoundWeldLength(m_branch) : m_designCode.RectangularWeldEffectiveLengthTYX(m_chord, m_branch);
            return m_designCode.WeldStrength(m_weld.Fexx, WeldThroat(m_branch), length);
        }

        #endregion

        /// <summary>
        /// The branch's share at the cursor's load case over its least available strength.
        /// </summary>
        public double GetForceRatio()
        {
            // Inapplicable limit states arrive as null. A rectangular chord with β = 0.6 leaves
            // only plastification, plus punching when B/t < 10.
            return GoverningRatio(Demand(), ChordWallPlastification(), PunchingShear(), SidewallLocalYielding(), SidewallCrippling(), BranchLocalYielding());
        }

        public double GetWeldForceRatio()
        {
            return Ratio(Demand(), WeldStrength());
        }

        private RCapacity ReportWeldCapacity()
        {
            // The lambda lets the double-returning weld strength stand where nullable limit states
            // are passed.
            return ReportCapacity(LanguageReport.EquationReference.WeldStrength, () => WeldStrength(), Demand);
        }

        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            procedures.AddCapacity(ReportWeldCapacity);
        }

        public void Report()
        {
            // An X joint with a projected gap gets the T/Y title.
            string title = (m_xJoint ? LanguageReport.XJoint : LanguageReport.TYJoint) + " " + m_branchNumber;
            m_designer.ReportBegin(EParagraphType.Capacity, title);
            try
            {
                m_designer.ReportDataTable(string.Empty, m_loads.DataTable);
                // The face arrangement and gap are reported only for joints still treated as X.
                if (m_xJoint)
                {
                    m_designer.ReportText(m_opposite ? LanguageReport.BranchesOnOppositeFaces : LanguageReport.BranchesBalancedByJointLoad);
                    if (m_crossGap.HasValue)
                    {
                        m_designer.ReportText(LanguageReport.GapSize + ": " + m_crossGap.Value.FromDataType(DataType.Length).ToSmartString());
                    }
                }
                // The two numbers passed differ by chord shape and, for round chords, by joint
                // type.
                ReportBranchLimits(m_branch, m_chord.IsRoundSection ? (m_xJoint ? 40.0 : 50.0) : 35.0, m_chord.IsRoundSection ? 0.2 : 0.25);
                if (m_chord.IsRoundSection)
                {
                    // The equation reference follows the same xJoint choice as
                    // RoundChordPlastification.
                    ReportCapacity(m_xJoint ? LanguageReport.EquationReference.RoundChordPlastificationX : LanguageReport.EquationReference.RoundChordPlastificationTY, ChordWallPlastification, Demand);
                    ReportCapacity(LanguageReport.EquationReference.RoundPunchingShear, PunchingShear, Demand);
                }
                else
                {
                    ReportCapacity(LanguageReport.EquationReference.ChordWallPlastification, ChordWallPlastification, Demand);
                    ReportCapacity(LanguageReport.EquationReference.PunchingShear, PunchingShear, Demand);
                    ReportCapacity(LanguageReport.EquationReference.SidewallLocalYielding, SidewallLocalYielding, Demand);
                    ReportCapacity(m_xJoint ? LanguageReport.EquationReference.SidewallCripplingX : LanguageReport.EquationReference.SidewallCripplingTY, SidewallCrippling, Demand);
                    ReportCapacity(LanguageReport.EquationReference.BranchLocalYielding, BranchLocalYielding, Demand);
                }
                // The weld check is reported for both chord shapes.
                ReportWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
    }
}
