/*
 * Lays out the bolt groups of a moment end plate around the beam flanges and an optional haunch.
 * Positions are measured on the plate from its lower border, and across its width.
 * CreateBoltGroups clears and rebuilds two parallel lists, the bolt groups and their distances to
 * the beam flange. It walks six zones in a fixed order: above and below the top flange, above and
 * below the bottom flange, then above and below the haunch flange. Each zone yields one two-column
 * group, or two such groups side by side when the layout has four columns. The public members call
 * CreateBoltGroups on every access, so they reflect the current drawing info.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using System;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Plates
{
    public class MomentEndPlateBolts
    {
        private RPlateDrawingInfo m_plateDrawingInfo;
        private MomentEndPlateBoltsDrawingInfo m_boltsGroupInfo;
        private RDrawingHaunchData m_haunchInfo;
        /// <summary>
        /// Runs in step with m_boltGroups: entry k holds the flange distance used for group k,
        /// because AddBoltGroup appends to both lists together.
        /// </summary>
        private List<double> m_distToBeamFlange;
        private readonly List<TBoltsGroup> m_boltGroups;

        /// <summary>
        /// With two columns, the single group uses HorizontalSpacing. With four, each two-column
        /// group uses HorizontalSpacingInGroups, and HorizontalSpacing becomes the gap between the
        /// two groups.
        /// </summary>
        private double CalculatedColumnSpacing()
        {
            return m_boltsGroupInfo.NrCols == 2 ?
                m_boltsGroupInfo.HorizontalSpacing : m_boltsGroupInfo.HorizontalSpacingInGroups;
        }

        /// <summary>
        /// Every group is two columns wide; a four-column layout is built from two such groups.
        /// </summary>
        private int CalculatedBoltColumns()
        {
            return 2;
        }

        /// <summary>
        /// X of the first column of the left (or only) group. Two columns are centred on the plate:
        /// width 300 and spacing 100 give 150 - 50 = 100. For four columns, width 300,
        /// HorizontalSpacing 100 and HorizontalSpacingInGroups 80 give 150 - 50 - 80 = 20. The left
        /// pair then sits at 20 and 100, and the right pair from GetBoltGroupRightGroupInsertionX
        /// at 200 and 280, symmetric about the centre. Any other column count throws.
        /// </summary>
        private double GetBoltGroupInsertionX()
        {
            if (m_boltsGroupInfo.NrCols == 2)
            {
                return m_plateDrawingInfo.Width / 2.0 - (m_boltsGroupInfo.NrCols - 1) * m_boltsGroupInfo.HorizontalSpacing / 2.0;
            }
            else if (m_boltsGroupInfo.NrCols == 4)
            {
                return m_plateDrawingInfo.Width / 2.0 - m_boltsGroupInfo.HorizontalSpacing / 2.0 - m_boltsGroupInfo.HorizontalSpacingInGroups;
            }
            else
            {
                throw new Exception();
            }
        }

        private double GetBoltGroupRightGroupInsertionX()
        {
            if (m_boltsGroupInfo.NrCols != 4)
            {
                throw new Exception();
            }

            return m_plateDrawingInfo.Width / 2.0 + m_boltsGroupInfo.HorizontalSpacing / 2.0;
        }

        /// <summary>
        /// Hole type and slot direction are fixed here to Standard and ParallelToForce for every
        /// group.
        /// </summary>
        private void AddBoltGroup(xyz InsertionPoint, int RowCount, double VerticalSpacing, double DistToBeamFlange, double BoltLength)
        {
            var boltGroup = PlateConstructors.CreateBoltsGroup(InsertionPoint, m_boltsGroupInfo.Bolt, RowCount,
                CalculatedBoltColumns(), VerticalSpacing, CalculatedColumnSpacing(), BoltLength, HoleTypes.Standard, SlotDirection.ParallelToForce);
            m_boltGroups.Add(boltGroup);
            m_distToBeamFlange.Add(DistToBeamFlange);
        }

        /// <summary>
        /// Adds one entry to both lists for two columns. For four columns it adds two entries with
        /// the same flange distance, the left group first.
        /// </summary>
        private void AssignBoltGroup(int RowCount, double VerticalSpacing, double DistToBeamFlange, double BoltGroupInsertionOnY, double BoltLength)
        {
            var boltLeftGroupInsertionPoint = new xyz(GetBoltGroupInsertionX(), BoltGroupInsertionOnY);
            AddBoltGroup(boltLeftGroupInsertionPoint, RowCount, VerticalSpacing, DistToBeamFlange, BoltLength);
            if (m_boltsGroupInfo.NrCols == 4)
            {
                var boltRightGroupInsertionPoint = new xyz(GetBoltGroupRightGroupInsertionX(), BoltGroupInsertionOnY);
                AddBoltGroup(boltRightGroupInsertionPoint, RowCount, VerticalSpacing, DistToBeamFlange, BoltLength);
            }
        }

        private void AssignBoltGroupAboveTopFlange()
        {
            int RowCount = m_boltsGroupInfo.OuterTopBoltGroupInfo.RowCount;
            double VerticalSpacing = m_boltsGroupInfo.OuterTopBoltGroupInfo.VerticalSpacing;
            double DistanceToBeamFlange = m_boltsGroupInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange;
            // The group starts DistanceToBeamFlange above the beam top, which is the beam's
            // lower-border position plus its vertical depth. Beam at 50, depth 400 on an unsloped
            // beam, distance 40: y = 490.
            double BoltGroupInsertionOnY = m_plateDrawingInfo.BeamPositionFromPlateLowerBorder + GetTransformedBeamSectionDepth() + DistanceToBeamFlange;
            double BoltLength = m_boltsGroupInfo.OuterTopBoltGroupInfo.BoltLength;
            AssignBoltGroup(RowCount, VerticalSpacing, DistanceToBeamFlange, BoltGroupInsertionOnY, BoltLength);
        }

        private void AssignBoltGroupBelowTopFlange()
        {
            int RowCount = m_boltsGroupInfo.InnerTopBoltGroupInfo.RowCount;
            double VerticalSpacing = m_boltsGroupInfo.InnerTopBoltGroupInfo.VerticalSpacing;
            double DistanceToBeamFlange = m_boltsGroupInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange;
            // Starts at the beam top and goes down through the flange thickness measured
            // vertically (tf divided by the cosine of the flange slope). It then goes down by the
            // clear distance and the full height of the group, so the top row sits
            // DistanceToBeamFlange under the flange. Top at 450, tf 20 at 0°, distance 40, 3 rows
            // at 75: 450 - 20 - 40 - 150 = 240.
            double BoltGroupInsertionOnY = m_plateDrawingInfo.BeamPositionFromPlateLowerBorder + GetTransformedBeamSectionDepth() - m_plateDrawingInfo.BeamTopTf / MathEx.CosDeg(m_plateDrawingInfo.SlopeAngleTopFlange) - DistanceToBeamFlange - (RowCount - 1) * VerticalSpacing;
            double BoltLength = m_boltsGroupInfo.InnerTopBoltGroupInfo.BoltLength;
            AssignBoltGroup(RowCount, VerticalSpacing, DistanceToBeamFlange, BoltGroupInsertionOnY, BoltLength);
        }

        private void AssignBoltGroupAboveBottomFlange()
        {
            if (m_boltsGroupInfo.IncludeBottomBeamFlangeInfo)
            {
                int RowCount = m_boltsGroupInfo.InnerBottomBoltGroupInfo.RowCount;
                double VerticalSpacing = m_boltsGroupInfo.InnerBottomBoltGroupInfo.VerticalSpacing;
                double DistanceToBeamFlange = m_boltsGroupInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange;
                // Tapered beams use the bottom flange's own slope and other beams use the beam
                // slope. The slope turns the bottom flange thickness into its vertical height
                // above the beam bottom.
                double BoltGroupInsertionOnY = m_plateDrawingInfo.BeamPositionFromPlateLowerBorder + m_plateDrawingInfo.BeamBottomTf /
                   MathEx.CosDeg(m_plateDrawingInfo.IsTapered ? m_plateDrawingInfo.SlopeAngleBottomFlange : m_plateDrawingInfo.SlopeAngle) + DistanceToBeamFlange;
                double BoltLength = m_boltsGroupInfo.InnerBottomBoltGroupInfo.BoltLength;
                AssignBoltGroup(RowCount, VerticalSpacing, DistanceToBeamFlange, BoltGroupInsertionOnY, BoltLength);
            }
            else
            {
                // A zero-row group with zero distance still fills this zone. That keeps a slot in
                // both lists, so the zones that follow keep fixed positions.
                AssignBoltGroup(0, 0, 0, 0, 0);
            }
        }

        private void AssignBoltGroupBelowBottomFlange()
        {
            // Placed only when haunch bolts are not included. Otherwise a zero placeholder fills
            // the zone and the two haunch zones supply the lower groups.
            if (!m_boltsGroupInfo.IncludeHaunchBoltInfo)
            {
                int RowCount = m_boltsGroupInfo.OuterBottomBoltGroupInfo.RowCount;
                double VerticalSpacing = m_boltsGroupInfo.OuterBottomBoltGroupInfo.VerticalSpacing;
                double DistanceToBeamFlange = m_boltsGroupInfo.OuterBottomBoltGroupInfo.DistanceToBeamFlange;
                // Measured down from the beam bottom so that the top row is DistanceToBeamFlange
                // below it. Beam at 200, distance 40, 2 rows at 75: 200 - 40 - 75 = 85.
                double BoltGroupInsertionOnY = m_plateDrawingInfo.BeamPositionFromPlateLowerBorder - DistanceToBeamFlange - (RowCount - 1) * VerticalSpacing;
                double BoltLength = m_boltsGroupInfo.OuterBottomBoltGroupInfo.BoltLength;
                AssignBoltGroup(RowCount, VerticalSpacing, DistanceToBeamFlange, BoltGroupInsertionOnY, BoltLength);
            }
            else
            {
                AssignBoltGroup(0, 0, 0, 0, 0);
            }
        }

        /// <summary>
        /// Unlike the bottom-flange zones, the haunch zones add nothing when skipped, so the lists
        /// are shorter without haunch bolts. These zones read m_haunchInfo, which must be set
        /// through AssignHaunchInfo before bolts are requested.
        /// </summary>
        private void AssignBoltGroupAboveHaunchFlange()
        {
            if (m_boltsGroupInfo.IncludeHaunchBoltInfo)
            {
                int RowCount = m_boltsGroupInfo.InnerHaunchBoltGroupInfo.RowCount;
                double VerticalSpacing = m_boltsGroupInfo.InnerHaunchBoltGroupInfo.VerticalSpacing;
                double DistanceToBeamFlange = m_boltsGroupInfo.InnerHaunchBoltGroupInfo.DistanceToBeamFlange;
                // The haunch flange bottom lies TaperInitialDepth below the beam bottom. The group
                // starts above that flange's thickness, taken vertically through its slope angle,
                // plus the clear distance.
                double BoltGroupInsertionOnY = m_plateDrawingInfo.BeamPositionFromPlateLowerBorder - m_haunchInfo.TaperInitialDepth + m_haunchInfo.Sectiontf /
                    MathEx.CosDeg(m_haunchInfo.TaperBotFlangeSlopeAngle) + DistanceToBeamFlange;
                double BoltLength = m_boltsGroupInfo.InnerHaunchBoltGroupInfo.BoltLength;
                AssignBoltGroup(RowCount, VerticalSpacing, DistanceToBeamFlange, BoltGroupInsertionOnY, BoltLength);
            }
        }

        private void AssignBoltGroupBelowHaunchFlange()
        {
            if (m_boltsGroupInfo.IncludeHaunchBoltInfo)
            {
                int RowCount = m_boltsGroupInfo.OuterHaunchBoltGroupInfo.RowCount;
                double VerticalSpacing = m_boltsGroupInfo.OuterHaunchBoltGroupInfo.VerticalSpacing;
                double DistanceToBeamFlange = m_boltsGroupInfo.OuterHaunchBoltGroupInfo.DistanceToBeamFlange;
                double BoltGroupInsertionOnY = m_plateDrawingInfo.BeamPositionFromPlateLowerBorder - m_haunchInfo.TaperInitialDepth - DistanceToBeamFlange - (RowCount - 1) * VerticalSpacing;
                double BoltLength = m_boltsGroupInfo.OuterHaunchBoltGroupInfo.BoltLength;
                AssignBoltGroup(RowCount, VerticalSpacing, DistanceToBeamFlange, BoltGroupInsertionOnY, BoltLength);
            }
        }

        /// <summary>
        /// Height of the beam section measured vertically on the plate. For a uniform beam sloping
        /// at SlopeAngle, the vertical cut is deeper than the section: depth 400 at 10° gives 400 /
        /// 0.985 ≈ 406. Tapered beams use BeamInitialDepth as it stands.
        /// </summary>
        private double GetTransformedBeamSectionDepth()
        {
            return m_plateDrawingInfo.IsTapered ? m_plateDrawingInfo.BeamInitialDepth : m_plateDrawingInfo.BeamInitialDepth / MathEx.CosDeg(m_plateDrawingInfo.SlopeAngle);
        }

        public MomentEndPlateBolts(RPlateDrawingInfo PlateDrawingInfo, MomentEndPlateBoltsDrawingInfo BoltGroupsInfo)
        {
            m_plateDrawingInfo = PlateDrawingInfo;
            m_boltsGroupInfo = BoltGroupsInfo;
            m_boltGroups = new List<TBoltsGroup>();
            m_distToBeamFlange = new List<double>();
        }

        public void AssignHaunchInfo(RDrawingHaunchData HaunchInfo)
        {
            m_haunchInfo = HaunchInfo;
        }

        /// <summary>
        /// Clearing first makes repeated calls give the same lists, which matters because every
        /// public getter calls this method. The call order sets the list order that callers index
        /// into through Bolts and DistToBeamFlange.
        /// </summary>
        public void CreateBoltGroups()
        {
            m_boltGroups.Clear();
            m_distToBeamFlange.Clear();
            AssignBoltGroupAboveTopFlange();
            AssignBoltGroupBelowTopFlange();
            AssignBoltGroupAboveBottomFlange();
            AssignBoltGroupBelowBottomFlange();
            AssignBoltGroupAboveHaunchFlange();
            AssignBoltGroupBelowHaunchFlange();
        }

        /// <summary>
        /// Rebuilds the groups in order to count them; zero-row placeholder groups count as
        /// entries.
        /// </summary>
        public bool HasBolts
        {
            get
            {
                CreateBoltGroups();
                return m_boltGroups.Count > 0;
            }
        }

        public bool HasFourBoltColumn
        {
            get
            {
                return m_boltsGroupInfo.NrCols == 4;
            }
        }

        /// <summary>
        /// Each read rebuilds the groups and copies them into RBoltsGroup, passing columns before
        /// rows and horizontal spacing before vertical. Zero-row placeholders are included.
        /// </summary>
        public RBoltsGroup[] Bolts
        {
            get
            {
                CreateBoltGroups();
                var Result = new RBoltsGroup[m_boltGroups.Count];
                for (int Index = 0; Index < m_boltGroups.Count; Index++)
                {
                    Result[Index] = new RBoltsGroup(m_boltGroups[Index].InsertionPoint, m_boltGroups[Index].ColumnCount, m_boltGroups[Index].RowCount,
                        m_boltGroups[Index].Diameter, m_boltGroups[Index].HorizontalSpacing, m_boltGroups[Index].VerticalSpacing,
                        m_boltGroups[Index].BoltLength);
                }
                return Result;
            }
        }

        public int DistToBeamFlangeCount
        {
            get
            {
                CreateBoltGroups();
                return m_distToBeamFlange.Count;
            }
        }

        /// <summary>
        /// Index k matches position k in Bolts, since both lists are rebuilt together. An index at
        /// or past DistToBeamFlangeCount makes the list throw ArgumentOutOfRangeException.
        /// </summary>
        public double DistToBeamFlange(int Index)
        {
            CreateBoltGroups();
            return m_distToBeamFlange[Index];
        }
    }
}
