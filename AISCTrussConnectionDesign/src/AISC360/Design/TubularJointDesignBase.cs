using System;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelTrussConnectionElements;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <summary>
    /// What the checks of one branch (or overlapped pair) on the chord share: the designer they
    /// report through, the code, the chord and weld, the location their results carry, the weld
    /// size the optimization changes and the chord's reinforcing plate (a flange plate is the
    /// face the branch loads; side plates thicken the chord's walls).
    /// </summary>
    internal abstract class TubularJointDesignBase
    {
        protected readonly ConnectionDesigner m_designer;
        protected readonly DesignCodeAISC m_designCode;
        protected readonly TubularMemberDesignInfo m_chord;
        protected readonly TubularWeldDesignInfo m_weld;
        protected readonly int m_location;
        protected readonly string m_branchNumber;
        private TubularReinforcementPlateDesignInfo? m_reinforcement;

        protected TubularJointDesignBase(ConnectionDesigner designer, DesignCodeAISC designCode, TubularMemberDesignInfo chord, TubularWeldDesignInfo weld, int location, string branchNumber)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_chord = chord;
            m_weld = weld;
            m_location = location;
            m_branchNumber = branchNumber;
            WeldSize = DesignCodeAISC.WeldDToWeldSize(weld.WeldD);
        }

        public double WeldSize { get; set; }

        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            m_reinforcement = reinforcementInfo;
        }

        private bool HasPlate(TrussReinforcingPlateType type)
        {
            return m_reinforcement.HasValue && m_reinforcement.Value.Type == type && !m_chord.IsRoundSection;
        }

        /// <summary>
        /// The chord face the branch loads: the flange plate when there is one.
        /// </summary>
        protected double FaceThickness => HasPlate(TrussReinforcingPlateType.Flange) ? m_reinforcement.Value.Thickness : m_chord.Thickness;

        protected double FaceFy => HasPlate(TrussReinforcingPlateType.Flange) ? m_reinforcement.Value.Fyn : m_chord.Fyn;

        /// <summary>
        /// A chord sidewall with its side plate.
        /// </summary>
        protected double WallThickness => m_chord.Thickness + (HasPlate(TrussReinforcingPlateType.Side) ? m_reinforcement.Value.Thickness : 0.0);

        /// <summary>
        /// Qf at the cursor's load case from the chord's forces on its side of lower compression.
        /// </summary>
        protected double Qf(double chordAxial, double chordMoment, double widthRatio)
        {
            double u = m_designCode.ChordUtilization(m_chord, chordAxial, chordMoment);
            return m_chord.IsRoundSection ? m_designCode.RoundQf(u) : m_designCode.RectangularQf(u, widthRatio);
        }

        protected double WeldThroat(TubularMemberDesignInfo branch)
        {
            return m_designCode.WeldEffectiveThroat(m_weld.Type, WeldSize, branch.Thickness);
        }

        protected RCapacity ReportCapacity(LanguageReport.EquationReference capacity, CapacityValueDelegate available, SimpleFunctionDelegate demand)
        {
            return m_designer.ReportCapacity(available, demand, (int)capacity, m_location);
        }

        protected void ReportCheck(string text, double value, double? minimum, double? maximum, DataType dataType)
        {
            m_designer.ReportCheck(text, () => new SmallDimensionCheckConstrains(value, minimum, maximum), dataType);
        }

        protected static double Ratio(double demand, double available)
        {
            if (Math.Abs(demand).IsLessThan(DesignCodeAISC.ToleranceForForces()))
            {
                return 0.0;
            }
            return available > 0.0 ? Math.Abs(demand) / available : double.PositiveInfinity;
        }

        /// <summary>
        /// The demand's ratio to the least of the limit states that apply (null where one does
        /// not); 0 when none applies.
        /// </summary>
        protected static double GoverningRatio(double demand, params double?[] strengths)
        {
            double available = double.PositiveInfinity;
            foreach (double? value in strengths)
            {
                if (value.HasValue)
                {
                    available = Math.Min(available, value.Value);
                }
            }
            return double.IsPositiveInfinity(available) ? 0.0 : Ratio(demand, available);
        }

        /// <summary>
        /// The limits of applicability every branch keeps (Tables K2.1A, K2.2A): θ ≥ 30°, the
        /// walls' slenderness, the width and aspect ratios, and Fy ≤ 52 ksi, Fy/Fu ≤ 0.8 for chord
        /// and branch.
        /// </summary>
        protected void ReportBranchLimits(TubularMemberDesignInfo branch, double maximumChordSlenderness, double minimumWidthRatio)
        {
            double ksi = 1000.0 * GlobalUnitSystem.Force.lb / (GlobalUnitSystem.Length.In * GlobalUnitSystem.Length.In);
            ReportCheck(LanguageReport.SlopeAngle, branch.SlopeAngle, 30.0, null, DataType.Double);
            if (m_chord.IsRoundSection)
            {
                ReportCheck(LanguageReport.ChordSlenderness, m_chord.SectionDepth / m_chord.Thickness, null, maximumChordSlenderness, DataType.Ratio);
                ReportCheck(LanguageReport.BranchSlenderness, branch.SectionDepth / branch.Thickness, null, 50.0, DataType.Ratio);
                ReportCheck(LanguageReport.WidthRatio, branch.SectionDepth / m_chord.SectionDepth, minimumWidthRatio, 1.0, DataType.Ratio);
            }
            else
            {
                ReportCheck(LanguageReport.ChordSlenderness, Math.Max(m_chord.SectionWidth, m_chord.SectionDepth) / m_chord.Thickness, null, maximumChordSlenderness, DataType.Ratio);
                ReportCheck(LanguageReport.BranchSlenderness, Math.Max(branch.SectionWidth, branch.SectionDepth) / branch.Thickness, null, 35.0, DataType.Ratio);
                ReportCheck(LanguageReport.WidthRatio, branch.SectionWidth / m_chord.SectionWidth, minimumWidthRatio, 1.0, DataType.Ratio);
                ReportCheck(LanguageReport.AspectRatio, branch.SectionDepth / branch.SectionWidth, 0.5, 2.0, DataType.Ratio);
            }
            ReportCheck(LanguageReport.YieldStress, Math.Max(m_chord.Fyn, branch.Fyn) / ksi, null, 52.0, DataType.Double);
            ReportCheck(LanguageReport.YieldToTensileRatio, Math.Max(m_chord.Fyn / m_chord.Fun, branch.Fyn / branch.Fun), null, 0.8, DataType.Ratio);
        }
    }
}
