/*
 * Checks one branch of a T, Y or X joint of tubular members for in-plane and out-of-plane bending.
 * Each moment from the loads object is compared with the joint's available moment for the chord's
 * shape. For a rectangular branch it is also compared with the welds' available moment. Qf is
 * rebuilt from the chord loads at every call. The ratio methods feed the design loop,
 * FillCapacitiesForWeldsOptimization registers the two weld checks, and Report writes all four in
 * one paragraph.
 */
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.LanguageStrings;
using AISCTrussConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <summary>
    /// The moment checks of one branch of a T, Y or X joint (AISC 360 K3, Tables K3.1, K3.2):
    /// its in-plane and out-of-plane moments over the joint's available moments and, for a
    /// rectangular branch, over its welds' (K5); the axial checks are TubularYTXJointDesignAISC's.
    /// </summary>
    internal class TubularYTXJointMomentDesignAISC : TubularJointDesignBase
    {
        private readonly IYTXMomentJointLoadsAISC m_loads;
        private readonly TubularMemberDesignInfo m_branch;
        /// <summary>
        /// Taken as passed, with no projected-gap reduction; in the rectangular sidewall moments it
        /// selects Fy* = 0.8Fy.
        /// </summary>
        private readonly bool m_xJoint;

        public TubularYTXJointMomentDesignAISC(ConnectionDesigner designer, DesignCodeAISC designCode, IYTXMomentJointLoadsAISC loads, bool xJoint,
            TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, TubularWeldDesignInfo weld, int location, string branchNumber)
            : base(designer, designCode, chord, weld, location, branchNumber)
        {
            m_loads = loads;
            m_branch = branch;
            m_xJoint = xJoint;
        }

        /// <summary>
        /// The β given to Qf is Db/D for a round chord and Bb/B for a rectangular one.
        /// </summary>
        private double CurrentQf => Qf(m_loads.ChordAxial(), m_loads.ChordMoment(),
            m_chord.IsRoundSection ? m_branch.SectionDepth / m_chord.SectionDepth : m_branch.SectionWidth / m_chord.SectionWidth);

        private double InPlaneDemand()
        {
            return m_loads.BranchInPlaneMoment();
        }

        private double OutOfPlaneDemand()
        {
            return m_loads.BranchOutOfPlaneMoment();
        }

        private double? InPlaneMoment()
        {
            // Both paths return a value, so the .Value calls in the ratio methods always find one.
            // For a rectangular chord, β ≤ 0.85 gives plastification, and above that the lesser of
            // sidewall and branch local yielding.
            return m_chord.IsRoundSection ? m_designCode.RoundInPlaneMoment(m_chord, m_branch, CurrentQf) : m_designCode.RectangularInPlaneMoment(m_chord, m_branch, CurrentQf, m_xJoint);
        }

        private double? OutOfPlaneMoment()
        {
            return m_chord.IsRoundSection ? m_designCode.RoundOutOfPlaneMoment(m_chord, m_branch, CurrentQf) : m_designCode.RectangularOutOfPlaneMoment(m_chord, m_branch, CurrentQf, m_xJoint);
        }

        /// <summary>
        /// Round branches' welds are checked with their axial force (the joint's weld
        /// interaction); only rectangular ones have a weld moment here.
        /// </summary>
        private double? WeldMoment(bool inPlane)
        {
            // Tests the branch's shape, not the chord's.
            return m_branch.IsRoundSection ? (double?)null : m_designCode.RectangularWeldMoment(m_chord, m_branch, m_weld.Fexx, WeldThroat(m_branch), inPlane);
        }

        public double GetInPlaneMomentRatio()
        {
            return Ratio(InPlaneDemand(), InPlaneMoment().Value);
        }

        public double GetOutOfPlaneMomentRatio()
        {
            return Ratio(OutOfPlaneDemand(), OutOfPlaneMoment().Value);
        }

        public double GetRectBranchWeldMomentRatioInPlane()
        {
            double? available = WeldMoment(true);
            // A round branch has no weld moment here, and the ratio is 0 so it never governs.
            return available.HasValue ? Ratio(InPlaneDemand(), available.Value) : 0.0;
        }

        public double GetRectBranchWeldMomentRatioOutOfPlane()
        {
            double? available = WeldMoment(false);
            return available.HasValue ? Ratio(OutOfPlaneDemand(), available.Value) : 0.0;
        }

        private RCapacity ReportWeldInPlane()
        {
            // The lambda fixes the bending direction and adapts WeldMoment to the capacity
            // delegate.
            return ReportCapacity(LanguageReport.EquationReference.WeldMomentInPlane, () => WeldMoment(true), InPlaneDemand);
        }

        private RCapacity ReportWeldOutOfPlane()
        {
            return ReportCapacity(LanguageReport.EquationReference.WeldMomentOutOfPlane, () => WeldMoment(false), OutOfPlaneDemand);
        }

        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            procedures.AddCapacity(ReportWeldInPlane);
            procedures.AddCapacity(ReportWeldOutOfPlane);
        }

        public void Report()
        {
            m_designer.ReportBegin(EParagraphType.Capacity, LanguageReport.MomentJoint + " " + m_branchNumber);
            try
            {
                m_designer.ReportDataTable(string.Empty, m_loads.DataTable);
                ReportCapacity(LanguageReport.EquationReference.InPlaneMoment, InPlaneMoment, InPlaneDemand);
                ReportCapacity(LanguageReport.EquationReference.OutOfPlaneMoment, OutOfPlaneMoment, OutOfPlaneDemand);
                // Reported for every branch; for a round branch the capacity passed is null.
                ReportWeldInPlane();
                ReportWeldOutOfPlane();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
    }
}
