/*
 * Describes a truss joint in which up to three tubular branches meet a tubular chord from above
 * (right, vertical, left) and up to three from below. The six presence flags are summed by
 * ValidConfiguration into one configuration value, and that value drives the derived gap, overlap,
 * eccentricity and K-joint queries and the branch list. For each side that has branches, a
 * ChordJoint is built on first use from the chord and branch data, with each branch placed at an x
 * offset worked out from slope angles, radii and the gap. The joint is then cached in m_topJoint
 * or m_bottomJoint. 3D rendering, DXF rendering, drawing limits and the weld list all read these
 * cached joints. A value changed after a joint is built takes effect only after UpdateData clears
 * the cache.
 */
namespace ConnectionDesignFramework.Joint
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Bentley.GeometryNET;
    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Registry;
    using DxfDrawing;
    using General.Core;
    using General.Core.Drawing;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.LanguageStrings;
    using SteelTrussConnectionElements;
    using SteelTrussConnectionElements.Drawing;

    /// <summary>
    /// Each side (top or bottom) has its own right, vertical and left branch slot and becomes its
    /// own ChordJoint. Both joints are built against the same chord data, weld data and
    /// reinforcing-plate data.
    /// </summary>
    public class TubularChordBranchesJoint : SteelTrussJoint
    {
        /// <summary>
        /// The type is used as TrussMemberData? with HasValue and Value, so it is a value type. The
        /// property setters therefore change this field in place. The chord section shape must be
        /// Rectangular or Pipe, otherwise GetRadius, CreateJoint and GetChordHeight throw
        /// ArgumentException.
        /// </summary>
        private TrussMemberData m_chordData;
        /// <summary>
        /// The six branch records are kept whether or not their Has flag is set. A record is only
        /// passed to CreateJoint or returned from BranchesData when its flag and the resulting
        /// configuration select it.
        /// </summary>
        private TrussMemberData m_topRightBranchData;
        private TrussMemberData m_topBranchData;
        private TrussMemberData m_topLeftBranchData;
        private TrussMemberData m_bottomRightBranchData;
        private TrussMemberData m_bottomBranchData;
        private TrussMemberData m_bottomLeftBranchData;
        /// <summary>
        /// One weld definition is shared by every branch on both sides. Its size feeds the 3D
        /// welds, the DXF weld symbols and every weld group added by AddWeld.
        /// </summary>
        private TrussWeldData m_weldData;
        /// <summary>
        /// The plate Type decides which of Length, Width and Thickness are read. For example, Side
        /// plates take their height from the chord instead of from Width.
        /// </summary>
        private TrussReinforcingPlateData m_reinforcingPlateData;
        /// <summary>
        /// Null means either "not built yet" or "this side has no branches". GetTopJoint tells
        /// these apart by checking HasAnyTopBranches before looking at the cache.
        /// </summary>
        private ChordJoint m_topJoint;
        private ChordJoint m_bottomJoint;

        public TubularChordBranchesJoint()
        {
        }

        public override string DesignTag => string.Empty;

        /// <summary>
        /// The top and bottom joints are built from the values set when first asked for; once
        /// every value is assigned they are dropped, so the next use builds them from the new
        /// ones.
        /// </summary>
        public override void UpdateData()
        {
            // None of the setters in this class clear these caches. Until this method runs,
            // drawing, limits and welds keep using joints built from the earlier values.
            m_topJoint = null;
            m_bottomJoint = null;
        }

        /// <summary>
        /// GetBranchValidConfiguration reads the six flags in the order TopRight, Top, TopLeft,
        /// BottomLeft, Bottom, BottomRight. A combination whose orientation sum is not a defined
        /// configuration gives None, and BranchesData is then empty even though flags are set.
        /// </summary>
        public bool HasTopRightBranch { get; set; }

        public bool HasTopBranch { get; set; }

        public bool HasTopLeftBranch { get; set; }

        public bool HasBottomLeftBranch { get; set; }

        public bool HasBottomBranch { get; set; }

        public bool HasBottomRightBranch { get; set; }

        /// <summary>
        /// Overlapped here makes GetTopGap use the negated TopOverlap, drops the flange cover plate
        /// from the top joint, and suppresses plates in Render3D. Gapped is the only value for
        /// which HasReinforcingPlate allows a DXF plate on this side.
        /// </summary>
        public AdjacentBranchConfiguration TopBranchesConfiguration { get; set; }

        public AdjacentBranchConfiguration BottomBranchesConfiguration { get; set; }

        /// <summary>
        /// Only OverlappedOrder passes overlapped = true to the chord joint constructor. This is
        /// read independently of TopBranchesConfiguration.
        /// </summary>
        public TrussBranchPlacementOrder TopBranchPlacementOrder { get; set; }

        public TrussBranchPlacementOrder BottomBranchPlacementOrder { get; set; }

        /// <summary>
        /// Becomes the top gap given to CreateJoint when the top side has fewer than three branches
        /// and is not Overlapped. Gap also returns it for any top K-type configuration.
        /// </summary>
        public double TopGap { get; set; }

        /// <summary>
        /// Used negated as the top gap when TopBranchesConfiguration is Overlapped. For example, 15
        /// gives a gap of −15, which makes the offset formulas pull the branches toward each other.
        /// </summary>
        public double TopOverlap { get; set; }

        /// <summary>
        /// When all three top branches exist, this replaces the gap in CreateJoint. CalculateDeltaX
        /// then divides it by the tangent of each side branch's slope angle.
        /// </summary>
        public double TopUserEccentricity { get; set; }

        /// <summary>
        /// Bottom-side counterpart of TopUserEccentricity. It is used only when all three bottom
        /// branches exist.
        /// </summary>
        public double BottomUserEccentricity { get; set; }

        /// <summary>
        /// Becomes the bottom gap when the bottom side has fewer than three branches and
        /// BottomBranchesConfiguration is not Overlapped.
        /// </summary>
        public double BottomGap { get; set; }

        /// <summary>
        /// Negated by GetBottomGap when BottomBranchesConfiguration is Overlapped.
        /// </summary>
        public double BottomOverlap { get; set; }

        public Section ChordSection
        {
            get { return m_chordData.Section; }
            set { m_chordData.Section = value; }
        }

        public Material ChordMaterial
        {
            get { return m_chordData.Material; }
            set { m_chordData.Material = value; }
        }

        /// <summary>
        /// The setter maps true to Angle90 and false to Angle0, while the getter reads Rotated back
        /// from the record. When Rotated is true, section b is used in place of a as the in-plane
        /// size in GetRadius, CreateJoint, GetChordHeight and the 3D side plates.
        /// </summary>
        public bool ChordRotated
        {
            get { return m_chordData.Rotated; }
            set { m_chordData.Rotation = value ? BraceRotationAngle.Angle90 : BraceRotationAngle.Angle0; }
        }

        public Section TopRightBranchSection
        {
            get { return m_topRightBranchData.Section; }
            set { m_topRightBranchData.Section = value; }
        }

        public Material TopRightBranchMaterial
        {
            get { return m_topRightBranchData.Material; }
            set { m_topRightBranchData.Material = value; }
        }

        /// <summary>
        /// SlopeAngle is multiplied by π/180 before Math.Tan and Math.Sin, so it is given in
        /// degrees. A right angle for a side branch would make the tangent in CalculateDeltaX very
        /// large.
        /// </summary>
        public double TopRightBranchSlopeAngle
        {
            get { return m_topRightBranchData.SlopeAngle; }
            set { m_topRightBranchData.SlopeAngle = value; }
        }

        public bool TopRightBranchRotated
        {
            get { return m_topRightBranchData.Rotated; }
            set { m_topRightBranchData.Rotation = value ? BraceRotationAngle.Angle90 : BraceRotationAngle.Angle0; }
        }

        public Section TopBranchSection
        {
            get { return m_topBranchData.Section; }
            set { m_topBranchData.Section = value; }
        }

        public Material TopBranchMaterial
        {
            get { return m_topBranchData.Material; }
            set { m_topBranchData.Material = value; }
        }

        public bool TopBranchRotated
        {
            get { return m_topBranchData.Rotated; }
            set { m_topBranchData.Rotation = value ? BraceRotationAngle.Angle90 : BraceRotationAngle.Angle0; }
        }

        public double TopBranchSlopeAngle
        {
            get { return m_topBranchData.SlopeAngle; }
            set { m_topBranchData.SlopeAngle = value; }
        }

        public Section TopLeftBranchSection
        {
            get { return m_topLeftBranchData.Section; }
            set { m_topLeftBranchData.Section = value; }
        }

        public Material TopLeftBranchMaterial
        {
            get { return m_topLeftBranchData.Material; }
            set { m_topLeftBranchData.Material = value; }
        }

        public double TopLeftBranchSlopeAngle
        {
            get { return m_topLeftBranchData.SlopeAngle; }
            set { m_topLeftBranchData.SlopeAngle = value; }
        }

        public bool TopLeftBranchRotated
        {
            get { return m_topLeftBranchData.Rotated; }
            set { m_topLeftBranchData.Rotation = value ? BraceRotationAngle.Angle90 : BraceRotationAngle.Angle0; }
        }

        public Section BottomLeftBranchSection
        {
            get { return m_bottomLeftBranchData.Section; }
            set { m_bottomLeftBranchData.Section = value; }
        }

        public Material BottomLeftBranchMaterial
        {
            get { return m_bottomLeftBranchData.Material; }
            set { m_bottomLeftBranchData.Material = value; }
        }

        public double BottomLeftBranchSlopeAngle
        {
            get { return m_bottomLeftBranchData.SlopeAngle; }
            set { m_bottomLeftBranchData.SlopeAngle = value; }
        }

        public bool BottomLeftBranchRotated
        {
            get { return m_bottomLeftBranchData.Rotated; }
            set { m_bottomLeftBranchData.Rotation = value ? BraceRotationAngle.Angle90 : BraceRotationAngle.Angle0; }
        }

        public Section BottomBranchSection
        {
            get { return m_bottomBranchData.Section; }
            set { m_bottomBranchData.Section = value; }
        }

        public Material BottomBranchMaterial
        {
            get { return m_bottomBranchData.Material; }
            set { m_bottomBranchData.Material = value; }
        }

        public bool BottomBranchRotated
        {
            get { return m_bottomBranchData.Rotated; }
            set { m_bottomBranchData.Rotation = value ? BraceRotationAngle.Angle90 : BraceRotationAngle.Angle0; }
        }

        public double BottomBranchSlopeAngle
        {
            get { return m_bottomBranchData.SlopeAngle; }
            set { m_bottomBranchData.SlopeAngle = value; }
        }

        public Section BottomRightBranchSection
        {
            get { return m_bottomRightBranchData.Section; }
            set { m_bottomRightBranchData.Section = value; }
        }

        public Material BottomRightBranchMaterial
        {
            get { return m_bottomRightBranchData.Material; }
            set { m_bottomRightBranchData.Material = value; }
        }

        public double BottomRightBranchSlopeAngle
        {
            get { return m_bottomRightBranchData.SlopeAngle; }
            set { m_bottomRightBranchData.SlopeAngle = value; }
        }

        public bool BottomRightBranchRotated
        {
            get { return m_bottomRightBranchData.Rotated; }
            set { m_bottomRightBranchData.Rotation = value ? BraceRotationAngle.Angle90 : BraceRotationAngle.Angle0; }
        }

        public Weld Weld
        {
            // Weld.Name and Weld.Fexx are read by AddWeld for every weld group.
            get { return m_weldData.Weld; }
            set { m_weldData.Weld = value; }
        }

        public TrussWeldType WeldType
        {
            get { return m_weldData.WeldType; }
            set { m_weldData.WeldType = value; }
        }

        public int WeldD
        {
            get { return m_weldData.WeldD; }
            set { m_weldData.WeldD = value; }
        }

        /// <summary>
        /// Read as-is by Render3D, RenderDxf and AddWeld, so the same size applies to all branch
        /// welds on both sides.
        /// </summary>
        public double WeldSize
        {
            get { return m_weldData.WeldSize; }
            set { m_weldData.WeldSize = value; }
        }

        public int Location { get; set; }

        public double ReinforcingPlateLength
        {
            get { return m_reinforcingPlateData.Length; }
            set { m_reinforcingPlateData.Length = value; }
        }

        public double ReinforcingPlateWidth
        {
            // The getter does not always return what was set. It gives 0 for None, the stored
            // Width for Flange, and the chord's InPlaneDepth for Side. Any other plate type throws
            // ArgumentException.
            get { return GetReinforcingPlateWidth(); }
            set { m_reinforcingPlateData.Width = value; }
        }

        public double ReinforcingPlateThickness
        {
            get { return m_reinforcingPlateData.Thickness; }
            set { m_reinforcingPlateData.Thickness = value; }
        }

        public Material ReinforcingPlateMaterial
        {
            get { return m_reinforcingPlateData.Material; }
            set { m_reinforcingPlateData.Material = value; }
        }

        public TrussReinforcingPlateType ReinforcingPlateType
        {
            get { return m_reinforcingPlateData.Type; }
            set { m_reinforcingPlateData.Type = value; }
        }

        /// <summary>
        /// True for Flange or Side plates, whatever the branch configuration.
        /// </summary>
        public bool ReinforcedJoint => (ReinforcingPlateType == TrussReinforcingPlateType.Flange) ||
                                        (ReinforcingPlateType == TrussReinforcingPlateType.Side);

        /// <summary>
        /// Rebuilt on every read, and each read also refills m_branchesOrientations. The records
        /// are value types, so changing the returned array does not change the joint.
        /// </summary>
        public TrussMemberData[] BranchesData => GetBranchesData();

        /// <summary>
        /// Returns a snapshot of the list filled by the most recent BranchesData read. Before any
        /// such read it is empty. Read BranchesData first to get orientations that match index by
        /// index.
        /// </summary>
        public BranchOrientation[] BranchesOrientations => m_branchesOrientations.ToArray();

        /// <summary>
        /// These properties recompute the configuration on each access. A configuration value not
        /// listed in their switch statements reaches an ArgumentException.
        /// </summary>
        public bool KGappedJoint => IsKGappedJoint();

        public double Gap => GetGap();

        public double Overlap => GetOverlap();

        public double UserEccentricity => GetUserEccentricity();

        public bool KOverlappedJoint => IsKOverlappedJoint();

        /// <summary>
        /// True only for K-type layouts whose side setting is Gapped or Overlapped. Any other
        /// AdjacentBranchConfiguration value on a K layout gives false.
        /// </summary>
        public bool IsKJoint => IsKGappedJoint() || IsKOverlappedJoint();

        /// <summary>
        /// The non-K cases, None included, break out of the switch and reach the throw. This
        /// property therefore returns a value only for the top or bottom K, KN and KT layouts.
        /// </summary>
        public AdjacentBranchConfiguration KConfiguration => GetKConfiguration();

        /// <summary>
        /// X limits come from the cached joints. Y and Z are a symmetric box of plus and minus the
        /// drawing branch length. With no branches at all, every limit is 0. The method always
        /// returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // GetXLimits takes the maximum first, so the argument order here is max then min.
            GetXLimits(out Amaxx, out Aminx);

            Aminy = -GetBranchLength();
            Aminz = -GetBranchLength();

            Amaxy = GetBranchLength();
            Amaxz = GetBranchLength();

            return true;
        }

        [Rendering3DMethod]
        public void Render3D(SteelTrussConnectionElements.Drawing.Id3d d3d, bool drawMembers)
        {
            // The pushed matrix is popped in finally, so an exception from a drawer cannot leave
            // the rotations applied to later drawing.
            d3d.PushMatrix();
            try
            {
                // Turns the joint's plane into the 3D view: −90° about X, then 180° about Y. Every
                // later call draws inside this frame.
                d3d.Rotate(-90, DVector3d.UnitX);
                d3d.Rotate(180.0, DVector3d.UnitY);

                if (drawMembers)
                {
                    Joint3DDrawer.DrawBranchMembers(d3d, GetTopJoint(), 0.0, GetBranchLength());
                    // The bottom joint is drawn with a 180° angle so its branches sit on the
                    // opposite face of the chord from the top ones.
                    Joint3DDrawer.DrawBranchMembers(d3d, GetBottomJoint(), 180.0, GetBranchLength());

                    double Xmin;
                    double Xmax;
                    GetXLimits(out Xmax, out Xmin);
                    // The chord is drawn once, from the bottom joint when there is one and
                    // otherwise from the top joint, across the combined x limits of both.
                    Joint3DDrawer.DrawChordMember(d3d, GetBottomJoint() ?? GetTopJoint(), Xmax, Xmin);
                }

                // Welds are drawn even when drawMembers is false.
                Joint3DDrawer.DrawWelds(d3d, GetTopJoint(), m_weldData.WeldSize, 0.0);
                Joint3DDrawer.DrawWelds(d3d, GetBottomJoint(), m_weldData.WeldSize, 180.0);

                // Plates are drawn in 3D only when neither side is Overlapped. Unlike the DXF
                // path, this does not require Gapped.
                if ((TopBranchesConfiguration != AdjacentBranchConfiguration.Overlapped) &&
                    (BottomBranchesConfiguration != AdjacentBranchConfiguration.Overlapped))
                {
                    switch (m_reinforcingPlateData.Type)
                    {
                        case TrussReinforcingPlateType.None:
                            break;
                        case TrussReinforcingPlateType.Flange:
                            {
                                // Flange plates are drawn on both faces, at 0° for the top joint
                                // and 180° for the bottom one, with the same length, width and
                                // thickness.
                                Joint3DDrawer.DrawFlangeReinforcementPlate(
                                    d3d,
                                    GetTopJoint(),
                                    0.0,
                                    m_reinforcingPlateData.Length,
                                    m_reinforcingPlateData.Width,
                                    m_reinforcingPlateData.Thickness);

                                Joint3DDrawer.DrawFlangeReinforcementPlate(
                                    d3d,
                                    GetBottomJoint(),
                                    180.0,
                                    m_reinforcingPlateData.Length,
                                    m_reinforcingPlateData.Width,
                                    m_reinforcingPlateData.Thickness);
                            }

                            break;
                        case TrussReinforcingPlateType.Side:
                            {
                                // Side plates exist only for rectangular chords. They are drawn
                                // once, using the chord's in-plane size (b when rotated, a
                                // otherwise) as their height.
                                if (m_chordData.Section.Shape == SectionShapes.Rectangular)
                                {
                                    Joint3DDrawer.DrawSideReinforcementPlates(
                                        d3d,
                                        GetTopJoint() ?? GetBottomJoint(),
                                        m_reinforcingPlateData.Length,
                                        m_chordData.Rotated ? m_chordData.Section.b : m_chordData.Section.a,
                                        m_reinforcingPlateData.Thickness);
                                }
                            }

                            break;
                    }
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        [RenderingDxfMethod]
        public void RenderDxf(IDxf dxf, int index)
        {
            double Xmin;
            double Xmax;
            GetXLimits(out Xmax, out Xmin);
            var width = Xmax - Xmin;

            dxf.PushAttrib();
            dxf.Color(RGBAColor.White);
            dxf.LineWidth(LineWidth.Default);
            dxf.GroupLayer(LanguageDXF.DxfGroupLayerGeometry);
            dxf.Layer(LanguageDXF.DxfLayerMembers);

            // The sizes scale with the x width. For example, a width of 1000 gives a font size of
            // 20, a line scale of 50 and an arrowhead size of 20.
            dxf.FontSize(0.02 * width);
            dxf.LineScale(0.05 * width);
            dxf.ArrowHeadSize(0.02 * width);

            try
            {
                var branchLength = GetBranchLength();

                ChordJoint topJoint = GetTopJoint();
                ChordJoint bottomJoint = GetBottomJoint();

                if (topJoint != null)
                {
                    var drawer = new JointDXFDrawer(dxf, topJoint, branchLength, Xmax, Xmin);
                    drawer.DrawBranchMembers(false);
                    drawer.DrawWeldSymbol(m_weldData.WeldType, m_weldData.WeldSize, false, false);
                    drawer.DrawChordMember();
                    // The second argument is true when there is no bottom joint, so the top pass
                    // finishes the chord walls alone in that case.
                    drawer.DrawChordWall(false, bottomJoint == null);

                    if (HasReinforcingPlate(TopBranchesConfiguration))
                    {
                        // Drawn only when a plate type is set and the top side is Gapped. The top
                        // pass always allows side plates.
                        this.DrawReinforcingPlate(dxf, drawer, false, true);
                    }
                }

                if (bottomJoint != null)
                {
                    var drawer = new JointDXFDrawer(dxf, bottomJoint, branchLength, Xmax, Xmin);
                    drawer.DrawBranchMembers(true);
                    drawer.DrawChordWall(true, topJoint == null);

                    if (HasReinforcingPlate(BottomBranchesConfiguration))
                    {
                        // Side plates are allowed here only when there is no top joint, so they
                        // are never drawn twice.
                        this.DrawReinforcingPlate(dxf, drawer, true, topJoint == null);
                    }

                    // When a top joint exists it has already drawn the chord.
                    if (topJoint == null)
                    {
                        drawer.DrawChordMember();
                    }

                    // The last argument tells the drawer whether a top joint was also drawn.
                    drawer.DrawWeldSymbol(m_weldData.WeldType, m_weldData.WeldSize, true, topJoint != null);
                }
            }
            finally
            {
                dxf.PopAttrib();
            }
        }

        /// <summary>
        /// Sums the integer value of each BranchOrientation whose flag is set, then returns that
        /// sum as a configuration if it equals a declared member, or None otherwise. hasBranch must
        /// hold at least six entries in TopRight, Top, TopLeft, BottomLeft, Bottom, BottomRight
        /// order, or the indexing throws. For example, TopRight and BottomLeft alone give
        /// (int)TopRight + (int)BottomLeft.
        /// </summary>
        public static TrussBranchValidConfiguration ValidConfiguration(IReadOnlyList<bool> hasBranch)
        {
            var values = new[]
            {
                Tuple.Create(BranchOrientation.TopRight, hasBranch[0]),
                Tuple.Create(BranchOrientation.Top, hasBranch[1]),
                Tuple.Create(BranchOrientation.TopLeft, hasBranch[2]),
                Tuple.Create(BranchOrientation.BottomLeft, hasBranch[3]),
                Tuple.Create(BranchOrientation.Bottom, hasBranch[4]),
                Tuple.Create(BranchOrientation.BottomRight, hasBranch[5]),
            };

            var sum = 0;
            foreach (var value in values)
            {
                if (value.Item2)
                {
                    sum += (int)value.Item1;
                }
            }

            // Enum.IsDefined with an int checks whether any declared member has exactly that
            // value.
            if (Enum.IsDefined(typeof(TrussBranchValidConfiguration), sum))
            {
                return (TrussBranchValidConfiguration)sum;
            }

            return TrussBranchValidConfiguration.None;
        }

        /// <summary>
        /// Adds up to three weld groups per side, in right, vertical, left order, labelled with the
        /// interface and branch. A side with no branches adds nothing, and AddWeld skips any branch
        /// whose weld length is null.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementListBase connectionElementList)
        {
            var topJoint = GetTopJoint();
            if (topJoint != null)
            {
                AddWeld(connectionElementList, topJoint.RightWeldLength, LanguageReport.TopInterface, LanguageReport.RightBranch);
                AddWeld(connectionElementList, topJoint.VerticalWeldLength, LanguageReport.TopInterface, LanguageReport.VerticalBranch);
                AddWeld(connectionElementList, topJoint.LeftWeldLength, LanguageReport.TopInterface, LanguageReport.LeftBranch);
            }

            var bottomJoint = GetBottomJoint();
            if (bottomJoint != null)
            {
                AddWeld(connectionElementList, bottomJoint.RightWeldLength, LanguageReport.BottomInterface, LanguageReport.RightBranch);
                AddWeld(connectionElementList, bottomJoint.VerticalWeldLength, LanguageReport.BottomInterface, LanguageReport.VerticalBranch);
                AddWeld(connectionElementList, bottomJoint.LeftWeldLength, LanguageReport.BottomInterface, LanguageReport.LeftBranch);
            }
        }

        /// <summary>
        /// Slot a branch takes inside one ChordJoint. SetBranch maps each slot to a different
        /// placement.
        /// </summary>
        private enum BranchPosition
        {
            Right,
            Vertical,
            Left
        }

        /// <summary>
        /// True only when all three top branches are present. In that case GetTopGap switches to
        /// the user eccentricity.
        /// </summary>
        private bool HasAllTopBranches()
        {
            return HasTopRightBranch && HasTopLeftBranch && HasTopBranch;
        }

        /// <summary>
        /// True when at least one top branch is present. It gates GetTopJoint and, together with
        /// the bottom check, the offset calculation.
        /// </summary>
        private bool HasAnyTopBranches()
        {
            return HasTopRightBranch || HasTopLeftBranch || HasTopBranch;
        }

        /// <summary>
        /// True when at least two of the three bottom branches are present.
        /// </summary>
        private bool HasBottomKNGeometry()
        {
            return (HasBottomRightBranch && HasBottomLeftBranch) || (HasBottomRightBranch && HasBottomBranch) || (HasBottomLeftBranch && HasBottomBranch);
        }

        private bool HasAllBottomBranches()
        {
            return HasBottomLeftBranch && HasBottomRightBranch && HasBottomBranch;
        }

        private bool HasAnyBottomBranches()
        {
            return HasBottomLeftBranch || HasBottomRightBranch || HasBottomBranch;
        }

        /// <summary>
        /// The array order must match the index order that ValidConfiguration expects.
        /// </summary>
        private TrussBranchValidConfiguration GetBranchValidConfiguration()
        {
            return ValidConfiguration(new[]
            {
                HasTopRightBranch, HasTopBranch, HasTopLeftBranch, HasBottomLeftBranch, HasBottomBranch, HasBottomRightBranch
            });
        }

        /// <summary>
        /// Fills the returned list and m_branchesOrientations in step, so index i of both refers to
        /// the same branch. The order is top before bottom, and right before vertical before left
        /// within a side. None and any configuration not listed give empty results.
        /// </summary>
        private TrussMemberData[] GetBranchesData()
        {
            List<TrussMemberData> branchesData = new List<TrussMemberData>();
            // Cleared first so orientations from an earlier call cannot remain when fewer branches
            // are found now.
            m_branchesOrientations.Clear();

            var configuration = GetBranchValidConfiguration();
            switch (configuration)
            {
                case TrussBranchValidConfiguration.None:
                    break;
                case TrussBranchValidConfiguration.Y_1:
                    {
                        branchesData.Add(m_topRightBranchData);
                        m_branchesOrientations.Add(BranchOrientation.TopRight);
                    }

                    break;
                case TrussBranchValidConfiguration.Y_3:
                    {
                        branchesData.Add(m_topLeftBranchData);
                        m_branchesOrientations.Add(BranchOrientation.TopLeft);
                    }

                    break;
                case TrussBranchValidConfiguration.Y_4:
                    {
                        branchesData.Add(m_bottomLeftBranchData);
                        m_branchesOrientations.Add(BranchOrientation.BottomLeft);
                    }

                    break;
                case TrussBranchValidConfiguration.Y_6:
                    {
                        branchesData.Add(m_bottomRightBranchData);
                        m_branchesOrientations.Add(BranchOrientation.BottomRight);
                    }

                    break;
                case TrussBranchValidConfiguration.T_2:
                    {
                        branchesData.Add(m_topBranchData);
                        m_branchesOrientations.Add(BranchOrientation.Top);
                    }

                    break;
                case TrussBranchValidConfiguration.T_5:
                    {
                        branchesData.Add(m_bottomBranchData);
                        m_branchesOrientations.Add(BranchOrientation.Bottom);
                    }

                    break;
                case TrussBranchValidConfiguration.X_1_4:
                    {
                        branchesData.Add(m_topRightBranchData);
                        branchesData.Add(m_bottomLeftBranchData);

                        m_branchesOrientations.Add(BranchOrientation.TopRight);
                        m_branchesOrientations.Add(BranchOrientation.BottomLeft);
                    }

                    break;
                case TrussBranchValidConfiguration.X_3_6:
                    {
                        branchesData.Add(m_topLeftBranchData);
                        branchesData.Add(m_bottomRightBranchData);

                        m_branchesOrientations.Add(BranchOrientation.TopLeft);
                        m_branchesOrientations.Add(BranchOrientation.BottomRight);
                    }

                    break;
                case TrussBranchValidConfiguration.X_2_5:
                    {
                        branchesData.Add(m_topBranchData);
                        branchesData.Add(m_bottomBranchData);

                        m_branchesOrientations.Add(BranchOrientation.Top);
                        m_branchesOrientations.Add(BranchOrientation.Bottom);
                    }

                    break;
                case TrussBranchValidConfiguration.K_1_3:
                    {
                        branchesData.Add(m_topRightBranchData);
                        branchesData.Add(m_topLeftBranchData);

                        m_branchesOrientations.Add(BranchOrientation.TopRight);
                        m_branchesOrientations.Add(BranchOrientation.TopLeft);
                    }

                    break;
                case TrussBranchValidConfiguration.KN_1_2:
                    {
                        branchesData.Add(m_topRightBranchData);
                        branchesData.Add(m_topBranchData);

                        m_branchesOrientations.Add(BranchOrientation.TopRight);
                        m_branchesOrientations.Add(BranchOrientation.Top);
                    }

                    break;
                case TrussBranchValidConfiguration.KN_2_3:
                    {
                        branchesData.Add(m_topBranchData);
                        branchesData.Add(m_topLeftBranchData);

                        m_branchesOrientations.Add(BranchOrientation.Top);
                        m_branchesOrientations.Add(BranchOrientation.TopLeft);
                    }

                    break;
                case TrussBranchValidConfiguration.K_4_6:
                    {
                        branchesData.Add(m_bottomLeftBranchData);
                        branchesData.Add(m_bottomRightBranchData);

                        m_branchesOrientations.Add(BranchOrientation.BottomLeft);
                        m_branchesOrientations.Add(BranchOrientation.BottomRight);
                    }

                    break;
                case TrussBranchValidConfiguration.KN_4_5:
                    {
                        branchesData.Add(m_bottomLeftBranchData);
                        branchesData.Add(m_bottomBranchData);

                        m_branchesOrientations.Add(BranchOrientation.BottomLeft);
                        m_branchesOrientations.Add(BranchOrientation.Bottom);
                    }

                    break;
                case TrussBranchValidConfiguration.KN_5_6:
                    {
                        branchesData.Add(m_bottomBranchData);
                        branchesData.Add(m_bottomRightBranchData);

                        m_branchesOrientations.Add(BranchOrientation.Bottom);
                        m_branchesOrientations.Add(BranchOrientation.BottomRight);
                    }

                    break;
                case TrussBranchValidConfiguration.KT_1_2_3:
                    {
                        branchesData.Add(m_topRightBranchData);
                        branchesData.Add(m_topBranchData);
                        branchesData.Add(m_topLeftBranchData);

                        m_branchesOrientations.Add(BranchOrientation.TopRight);
                        m_branchesOrientations.Add(BranchOrientation.Top);
                        m_branchesOrientations.Add(BranchOrientation.TopLeft);
                    }

                    break;
                case TrussBranchValidConfiguration.KT_4_5_6:
                    {
                        branchesData.Add(m_bottomLeftBranchData);
                        branchesData.Add(m_bottomBranchData);
                        branchesData.Add(m_bottomRightBranchData);

                        m_branchesOrientations.Add(BranchOrientation.BottomLeft);
                        m_branchesOrientations.Add(BranchOrientation.Bottom);
                        m_branchesOrientations.Add(BranchOrientation.BottomRight);
                    }

                    break;
                case TrussBranchValidConfiguration.X_1_3_4_6:
                    {
                        branchesData.Add(m_topRightBranchData);
                        branchesData.Add(m_topLeftBranchData);
                        branchesData.Add(m_bottomLeftBranchData);
                        branchesData.Add(m_bottomRightBranchData);

                        m_branchesOrientations.Add(BranchOrientation.TopRight);
                        m_branchesOrientations.Add(BranchOrientation.TopLeft);
                        m_branchesOrientations.Add(BranchOrientation.BottomLeft);
                        m_branchesOrientations.Add(BranchOrientation.BottomRight);
                    }

                    break;
                default:
                    break;
            }

            return branchesData.ToArray();
        }

        /// <summary>
        /// Gives 0 for layouts with no adjacent branches on one side. Otherwise it returns the
        /// stored TopGap or BottomGap as-is, even when that side is Overlapped.
        /// </summary>
        private double GetGap()
        {
            var config = GetBranchValidConfiguration();

            switch (config)
            {
                case TrussBranchValidConfiguration.None:
                case TrussBranchValidConfiguration.Y_1:
                case TrussBranchValidConfiguration.T_2:
                case TrussBranchValidConfiguration.Y_3:
                case TrussBranchValidConfiguration.Y_4:
                case TrussBranchValidConfiguration.X_1_4:
                case TrussBranchValidConfiguration.T_5:
                case TrussBranchValidConfiguration.X_2_5:
                case TrussBranchValidConfiguration.Y_6:
                case TrussBranchValidConfiguration.X_3_6:
                case TrussBranchValidConfiguration.X_1_3_4_6:
                    return 0.0;
                case TrussBranchValidConfiguration.KN_1_2:
                case TrussBranchValidConfiguration.K_1_3:
                case TrussBranchValidConfiguration.KN_2_3:
                case TrussBranchValidConfiguration.KT_1_2_3:
                    return this.TopGap;
                case TrussBranchValidConfiguration.KN_4_5:
                case TrussBranchValidConfiguration.K_4_6:
                case TrussBranchValidConfiguration.KN_5_6:
                case TrussBranchValidConfiguration.KT_4_5_6:
                    return this.BottomGap;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Same case split as GetGap, returning TopOverlap or BottomOverlap for the K-type layouts
        /// and 0 otherwise.
        /// </summary>
        private double GetOverlap()
        {
            var config = GetBranchValidConfiguration();

            switch (config)
            {
                case TrussBranchValidConfiguration.None:
                case TrussBranchValidConfiguration.Y_1:
                case TrussBranchValidConfiguration.T_2:
                case TrussBranchValidConfiguration.Y_3:
                case TrussBranchValidConfiguration.Y_4:
                case TrussBranchValidConfiguration.X_1_4:
                case TrussBranchValidConfiguration.T_5:
                case TrussBranchValidConfiguration.X_2_5:
                case TrussBranchValidConfiguration.Y_6:
                case TrussBranchValidConfiguration.X_3_6:
                case TrussBranchValidConfiguration.X_1_3_4_6:
                    return 0.0;
                case TrussBranchValidConfiguration.KN_1_2:
                case TrussBranchValidConfiguration.K_1_3:
                case TrussBranchValidConfiguration.KN_2_3:
                case TrussBranchValidConfiguration.KT_1_2_3:
                    return this.TopOverlap;
                case TrussBranchValidConfiguration.KN_4_5:
                case TrussBranchValidConfiguration.K_4_6:
                case TrussBranchValidConfiguration.KN_5_6:
                case TrussBranchValidConfiguration.KT_4_5_6:
                    return this.BottomOverlap;
            }

            throw new ArgumentException();
        }

        private AdjacentBranchConfiguration GetKConfiguration()
        {
            var config = GetBranchValidConfiguration();

            switch (config)
            {
                case TrussBranchValidConfiguration.None:
                case TrussBranchValidConfiguration.Y_1:
                case TrussBranchValidConfiguration.T_2:
                case TrussBranchValidConfiguration.Y_3:
                case TrussBranchValidConfiguration.Y_4:
                case TrussBranchValidConfiguration.X_1_4:
                case TrussBranchValidConfiguration.T_5:
                case TrussBranchValidConfiguration.X_2_5:
                case TrussBranchValidConfiguration.Y_6:
                case TrussBranchValidConfiguration.X_3_6:
                case TrussBranchValidConfiguration.X_1_3_4_6:
                    break;
                case TrussBranchValidConfiguration.KN_1_2:
                case TrussBranchValidConfiguration.K_1_3:
                case TrussBranchValidConfiguration.KN_2_3:
                case TrussBranchValidConfiguration.KT_1_2_3:
                    return TopBranchesConfiguration;
                case TrussBranchValidConfiguration.KN_4_5:
                case TrussBranchValidConfiguration.K_4_6:
                case TrussBranchValidConfiguration.KN_5_6:
                case TrussBranchValidConfiguration.KT_4_5_6:
                    return BottomBranchesConfiguration;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Only the two three-branch KT layouts carry an eccentricity. Every other listed layout, K
        /// and KN included, gives 0.
        /// </summary>
        private double GetUserEccentricity()
        {
            var config = GetBranchValidConfiguration();

            switch (config)
            {
                case TrussBranchValidConfiguration.None:
                case TrussBranchValidConfiguration.Y_1:
                case TrussBranchValidConfiguration.T_2:
                case TrussBranchValidConfiguration.KN_1_2:
                case TrussBranchValidConfiguration.Y_3:
                case TrussBranchValidConfiguration.K_1_3:
                case TrussBranchValidConfiguration.KN_2_3:
                case TrussBranchValidConfiguration.Y_4:
                case TrussBranchValidConfiguration.X_1_4:
                case TrussBranchValidConfiguration.T_5:
                case TrussBranchValidConfiguration.X_2_5:
                case TrussBranchValidConfiguration.KN_4_5:
                case TrussBranchValidConfiguration.Y_6:
                case TrussBranchValidConfiguration.X_3_6:
                case TrussBranchValidConfiguration.K_4_6:
                case TrussBranchValidConfiguration.X_1_3_4_6:
                case TrussBranchValidConfiguration.KN_5_6:
                    return 0.0;
                case TrussBranchValidConfiguration.KT_1_2_3:
                    return this.TopUserEccentricity;
                case TrussBranchValidConfiguration.KT_4_5_6:
                    return this.BottomUserEccentricity;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Gapped is decided by the side that has the K-type branches. The other side's setting is
        /// ignored.
        /// </summary>
        private bool IsKGappedJoint()
        {
            var config = GetBranchValidConfiguration();

            switch (config)
            {
                case TrussBranchValidConfiguration.None:
                case TrussBranchValidConfiguration.Y_1:
                case TrussBranchValidConfiguration.T_2:
                case TrussBranchValidConfiguration.Y_3:
                case TrussBranchValidConfiguration.Y_4:
                case TrussBranchValidConfiguration.X_1_4:
                case TrussBranchValidConfiguration.T_5:
                case TrussBranchValidConfiguration.X_2_5:
                case TrussBranchValidConfiguration.Y_6:
                case TrussBranchValidConfiguration.X_3_6:
                case TrussBranchValidConfiguration.X_1_3_4_6:
                    return false;
                case TrussBranchValidConfiguration.KN_1_2:
                case TrussBranchValidConfiguration.K_1_3:
                case TrussBranchValidConfiguration.KN_2_3:
                case TrussBranchValidConfiguration.KT_1_2_3:
                    return TopBranchesConfiguration == AdjacentBranchConfiguration.Gapped;
                case TrussBranchValidConfiguration.KN_4_5:
                case TrussBranchValidConfiguration.K_4_6:
                case TrussBranchValidConfiguration.KN_5_6:
                case TrussBranchValidConfiguration.KT_4_5_6:
                    return BottomBranchesConfiguration == AdjacentBranchConfiguration.Gapped;
            }

            throw new ArgumentException();
        }

        private bool IsKOverlappedJoint()
        {
            var config = GetBranchValidConfiguration();

            switch (config)
            {
                case TrussBranchValidConfiguration.None:
                case TrussBranchValidConfiguration.Y_1:
                case TrussBranchValidConfiguration.T_2:
                case TrussBranchValidConfiguration.Y_3:
                case TrussBranchValidConfiguration.Y_4:
                case TrussBranchValidConfiguration.X_1_4:
                case TrussBranchValidConfiguration.T_5:
                case TrussBranchValidConfiguration.X_2_5:
                case TrussBranchValidConfiguration.Y_6:
                case TrussBranchValidConfiguration.X_3_6:
                case TrussBranchValidConfiguration.X_1_3_4_6:
                    return false;
                case TrussBranchValidConfiguration.KN_1_2:
                case TrussBranchValidConfiguration.K_1_3:
                case TrussBranchValidConfiguration.KN_2_3:
                case TrussBranchValidConfiguration.KT_1_2_3:
                    return TopBranchesConfiguration == AdjacentBranchConfiguration.Overlapped;
                case TrussBranchValidConfiguration.KN_4_5:
                case TrussBranchValidConfiguration.K_4_6:
                case TrussBranchValidConfiguration.KN_5_6:
                case TrussBranchValidConfiguration.KT_4_5_6:
                    return BottomBranchesConfiguration == AdjacentBranchConfiguration.Overlapped;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Returns half the chord or branch size in the joint's plane. A rectangular section 200 by
        /// 100 gives 100, or 50 when rotated. A pipe with d = 168 gives 84.
        /// </summary>
        private double GetRadius(TrussMemberData member)
        {
            switch (member.Section.Shape)
            {
                case SectionShapes.Rectangular:
                    return member.Rotated ? member.Section.b / 2.0 : member.Section.a / 2.0;
                case SectionShapes.Pipe:
                    return member.Section.d / 2.0;
                default:
                    throw new ArgumentException("Invalid section shape.");
            }
        }

        /// <summary>
        /// Builds one side's ChordJoint. The chord shape picks a rectangular or circular joint.
        /// CalculateDeltaX then gives the right and left offsets, and each present branch is
        /// attached to its slot.
        /// </summary>
        private ChordJoint CreateJoint(
            TrussMemberData? right,
            TrussMemberData? vertical,
            TrussMemberData? left,
            double gap,
            double? coverPlatethickness,
            bool overlapped)
        {
            ChordJoint joint;

            switch (m_chordData.Section.Shape)
            {
                case SectionShapes.Rectangular:
                    // When rotated, b and a are swapped so the first size passed is always the
                    // in-plane one, matching GetRadius.
                    joint = m_chordData.Rotated
                        ? new RectangularChordJoint(
                            m_chordData.Section.b,
                            m_chordData.Section.a,
                            m_chordData.Section.T,
                            overlapped,
                            m_chordData.Description)
                            { CoverPlateThickness = coverPlatethickness }
                        : new RectangularChordJoint(
                            m_chordData.Section.a,
                            m_chordData.Section.b,
                            m_chordData.Section.T,
                            overlapped,
                            m_chordData.Description)
                            { CoverPlateThickness = coverPlatethickness };
                    break;
                case SectionShapes.Pipe:
                    // A circular chord takes no cover plate thickness, so a flange plate affects
                    // it only through the larger radius used in CalculateDeltaX.
                    joint = new CircularChordJoint(m_chordData.Section.d, m_chordData.Section.T, overlapped, m_chordData.Description);
                    break;
                default:
                    throw new ArgumentException("Invalid section shape.");
            }

            double topDeltaX;
            double botmDeltaX;
            // topDeltaX becomes the right branch offset and botmDeltaX the left one.
            CalculateDeltaX(right, vertical, left, gap, coverPlatethickness, out topDeltaX, out botmDeltaX);

            if (right.HasValue)
            {
                SetBranch(joint, right.Value, BranchPosition.Right, topDeltaX);
            }

            if (vertical.HasValue)
            {
                // The vertical branch always sits at x = 0. The side branches are measured from
                // it.
                SetBranch(joint, vertical.Value, BranchPosition.Vertical, 0.0);
            }

            if (left.HasValue)
            {
                SetBranch(joint, left.Value, BranchPosition.Left, botmDeltaX);
            }

            return joint;
        }

        /// <summary>
        /// Returns the x offsets of the right and left branches for one side. Both stay 0 when only
        /// one branch is present, or when the chord has branches on both faces. The last check
        /// looks at the whole joint, not just the side being built.
        /// </summary>
        private void CalculateDeltaX(
            TrussMemberData? right,
            TrussMemberData? vertical,
            TrussMemberData? left,
            double gap,
            double? coverPlatethickness,
            out double rightX,
            out double leftX)
        {
            rightX = 0;
            leftX = 0;

            if (this.HasAnyTopBranches() && this.HasAnyBottomBranches())
            {
                return;
            }

            // The flange plate thickness is added to the chord radius. For example, a radius of
            // 100 with a 10 mm plate gives 110.
            var extendedChordR = this.GetRadius(m_chordData) + (coverPlatethickness ?? 0.0);
            // Two side branches with no vertical branch share the gap between them in proportion
            // to their slope tangents.
            if (right.HasValue && left.HasValue && (!vertical.HasValue))
            {
                this.CalculateDeltaX(right.Value.SlopeAngle, left.Value.SlopeAngle, this.GetRadius(right.Value), this.GetRadius(left.Value), gap, extendedChordR, out rightX, out leftX);
            }
            else if (right.HasValue && vertical.HasValue && (!left.HasValue))
            {
                // With a vertical branch present, the right branch is moved past the vertical
                // branch's radius as well as past the gap.
                rightX = this.CalculateDeltaX(right.Value.SlopeAngle, this.GetRadius(right.Value), gap, extendedChordR) +
                            this.GetRadius(vertical.Value);
            }
            else if ((!right.HasValue) && vertical.HasValue && left.HasValue)
            {
                leftX = this.CalculateDeltaX(left.Value.SlopeAngle, this.GetRadius(left.Value), gap, extendedChordR) +
                            this.GetRadius(vertical.Value);
            }
            else if (right.HasValue && vertical.HasValue && left.HasValue)
            {
                // With all three branches present, the gap is the user eccentricity and the offset
                // is e / tan(angle). For example, e = 10 at 45° gives 10 for that side.
                rightX = gap / Math.Tan(right.Value.SlopeAngle * 0.017453292519943295);
                leftX = gap / Math.Tan(left.Value.SlopeAngle * 0.017453292519943295);
            }
        }

        /// <summary>
        /// Right and vertical branches are placed at the given offset. The left branch is placed at
        /// −deltaX, so both offsets are positive distances from the vertical line.
        /// </summary>
        private void SetBranch(ChordJoint joint, TrussMemberData branch, BranchPosition branchPosition, double deltaX)
        {
            switch (branchPosition)
            {
                case BranchPosition.Right:
                    {
                        joint.SetRightBranch(branch.ToTubeSection(), DPoint2d.FromXY(deltaX, 0.0), branch.SlopeAngle, branch.Description);
                        break;
                    }

                case BranchPosition.Vertical:
                    {
                        joint.SetVerticalBranch(branch.ToTubeSection(), DPoint2d.Zero, branch.Description);
                        break;
                    }

                case BranchPosition.Left:
                    {
                        joint.SetLeftBranch(branch.ToTubeSection(), DPoint2d.FromXY(-deltaX, 0.0), branch.SlopeAngle, branch.Description);
                        break;
                    }

                default:
                    throw new ArgumentException("Invalid branch position.");
            }
        }

        /// <summary>
        /// Gives the x position of a branch from its radius, slope, gap share and chord radius. For
        /// example, 45°, branchR 50, gap 20 and chordR 100 give 20 + 50/0.7071 − 100/1 ≈ −9.29.
        /// </summary>
        private double CalculateDeltaX(double branchAngle, double branchR, double gap, double chordR)
        {
            var chorTan = Math.Tan(branchAngle * 0.017453292519943295);
            var branchSin = Math.Sin(branchAngle * 0.017453292519943295);

            return gap + (branchR / branchSin) - (chordR / chorTan);
        }

        /// <summary>
        /// Splits the gap as xm = gap·tanR/(tanL + tanR) and xt = gap − xm. For example, right 60°
        /// (tan 1.732), left 30° (tan 0.577) and gap 20 give xm = 15 and xt = 5. Equal angles split
        /// the gap in half.
        /// </summary>
        private void CalculateDeltaX(
            double rightAngle,
            double leftAngle,
            double rightR,
            double leftR,
            double gap,
            double chordR,
            out double right,
            out double left)
        {
            var mkntan = Math.Tan(rightAngle * 0.017453292519943295);
            var tmkan = Math.Tan(leftAngle * 0.017453292519943295);
            var xm = (gap * mkntan) / (tmkan + mkntan);
            var xt = gap - xm;

            right = CalculateDeltaX(rightAngle, rightR, xm, chordR);
            left = CalculateDeltaX(leftAngle, leftR, xt, chordR);
        }

        /// <summary>
        /// Same as the four-argument form, plus a vertical branch radius. This is the sum that the
        /// right+vertical and vertical+left cases work out inline.
        /// </summary>
        private double CalculateDeltaX(double branchAngle, double branchR, double vertR, double gap, double chordR)
        {
            return CalculateDeltaX(branchAngle, branchR, gap, chordR) + vertR;
        }

        /// <summary>
        /// Returns a thickness only for a Flange plate on a side that is not Overlapped. This value
        /// becomes the rectangular joint's CoverPlateThickness and enlarges the chord radius in the
        /// offset formulas.
        /// </summary>
        private double? GetReinforcingPlateThickness(AdjacentBranchConfiguration configuration)
        {
            if (configuration == AdjacentBranchConfiguration.Overlapped)
            {
                return null;
            }

            switch (m_reinforcingPlateData.Type)
            {
                case TrussReinforcingPlateType.Flange:
                    return m_reinforcingPlateData.Thickness;
                default:
                    return null;
            }
        }

        /// <summary>
        /// A plate is drawn in DXF only when a type is set and the side is Gapped. An undefined
        /// plate type throws ArgumentException.
        /// </summary>
        private bool HasReinforcingPlate(AdjacentBranchConfiguration configuration)
        {
            switch (m_reinforcingPlateData.Type)
            {
                case TrussReinforcingPlateType.None:
                    return false;
                case TrussReinforcingPlateType.Flange:
                case TrussReinforcingPlateType.Side:
                    return configuration == AdjacentBranchConfiguration.Gapped;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns null when there are no top branches, without caching anything. Otherwise it
        /// builds the joint once from the current flags, gap, plate thickness and placement order,
        /// then reuses it until UpdateData clears it.
        /// </summary>
        private ChordJoint GetTopJoint()
        {
            if (!this.HasAnyTopBranches())
            {
                return null;
            }

            if (m_topJoint == null)
            {
                m_topJoint = CreateJoint(
                    this.HasTopRightBranch ? m_topRightBranchData : (TrussMemberData?)null,
                    this.HasTopBranch ? m_topBranchData : (TrussMemberData?)null,
                    this.HasTopLeftBranch ? m_topLeftBranchData : (TrussMemberData?)null,
                    GetTopGap(),
                    GetReinforcingPlateThickness(TopBranchesConfiguration),
                    TopBranchPlacementOrder == TrussBranchPlacementOrder.OverlappedOrder);
            }

            return m_topJoint;
        }

        /// <summary>
        /// Order matters: all three branches win over Overlapped, which wins over the plain gap.
        /// For example, with all three branches present, TopOverlap is ignored even when the side
        /// is Overlapped.
        /// </summary>
        private double GetTopGap()
        {
            if (this.HasAllTopBranches())
            {
                return this.TopUserEccentricity;
            }
            else if (TopBranchesConfiguration == AdjacentBranchConfiguration.Overlapped)
            {
                return -this.TopOverlap;
            }
            else
            {
                return TopGap;
            }
        }

        /// <summary>
        /// Bottom counterpart of GetTopJoint. The right, vertical and left bottom records fill the
        /// same slots.
        /// </summary>
        private ChordJoint GetBottomJoint()
        {
            if (!this.HasAnyBottomBranches())
            {
                return null;
            }

            if (m_bottomJoint == null)
            {
                m_bottomJoint = CreateJoint(
                    this.HasBottomRightBranch ? m_bottomRightBranchData : (TrussMemberData?)null,
                    this.HasBottomBranch ? m_bottomBranchData : (TrussMemberData?)null,
                    this.HasBottomLeftBranch ? m_bottomLeftBranchData : (TrussMemberData?)null,
                    GetBottomGap(),
                    GetReinforcingPlateThickness(BottomBranchesConfiguration),
                    BottomBranchPlacementOrder == TrussBranchPlacementOrder.OverlappedOrder);
            }

            return m_bottomJoint;
        }

        /// <summary>
        /// Same priority as GetTopGap: eccentricity when all three bottom branches exist, then the
        /// negated overlap, then BottomGap.
        /// </summary>
        private double GetBottomGap()
        {
            if (this.HasAllBottomBranches())
            {
                return BottomUserEccentricity;
            }
            else if (BottomBranchesConfiguration == AdjacentBranchConfiguration.Overlapped)
            {
                return -BottomOverlap;
            }
            else
            {
                return BottomGap;
            }
        }

        /// <summary>
        /// The drawn branch length is 2.5 times the depth of the top joint, or of the bottom joint
        /// when there is no top one. For example, a MaxDepth of 300 gives 750. With no joints the
        /// length is 0.
        /// </summary>
        private double GetBranchLength()
        {
            double maxDepth = 0.0;

            if (GetTopJoint() != null)
            {
                maxDepth = GetTopJoint().MaxDepth;
            }
            else if (GetBottomJoint() != null)
            {
                maxDepth = GetBottomJoint().MaxDepth;
            }

            return 2.5 * maxDepth;
        }

        /// <summary>
        /// Side plates take the chord's InPlaneDepth, None gives 0, and any other type throws
        /// ArgumentException.
        /// </summary>
        private double GetReinforcingPlateWidth()
        {
            switch (m_reinforcingPlateData.Type)
            {
                case TrussReinforcingPlateType.None:
                    return 0.0;
                case TrussReinforcingPlateType.Flange:
                    return m_reinforcingPlateData.Width;
                case TrussReinforcingPlateType.Side:
                    return m_chordData.InPlaneDepth;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Both limits start at 0 and are passed by reference to each existing joint in turn, so
        /// the bottom joint sees and can widen what the top joint set.
        /// </summary>
        private void GetXLimits(out double maxX, out double minX)
        {
            maxX = 0.0;
            minX = 0.0;

            if (GetTopJoint() != null)
            {
                GetTopJoint().GetXLimits(ref maxX, ref minX);
            }

            if (GetBottomJoint() != null)
            {
                GetBottomJoint().GetXLimits(ref maxX, ref minX);
            }
        }

        /// <summary>
        /// A null length means that branch slot is empty, so no weld group is added. The weld type
        /// is converted with ToWeldType before it is listed.
        /// </summary>
        private void AddWeld(TConnectionElementListBase connectionElementList, double? length, string connectorLocation, string elementLocation)
        {
            if (!length.HasValue)
            {
                return;
            }

            connectionElementList.AddWeldGroup(
                m_weldData.Weld.Name, m_weldData.WeldType.ToWeldType(), m_weldData.Weld.Fexx, length.Value, m_weldData.WeldSize, connectorLocation, elementLocation);
        }

        /// <summary>
        /// Written only by GetBranchesData and read by BranchesOrientations.
        /// </summary>
        private List<BranchOrientation> m_branchesOrientations = new List<BranchOrientation>();

        /// <summary>
        /// Draws nothing for non-rectangular chords. Flange plates follow flip. Side plates are
        /// drawn only when drawSide is true. The colour change is undone in finally.
        /// </summary>
        private void DrawReinforcingPlate(IDxf dxf, JointDXFDrawer drawer, bool flip, bool drawSide)
        {
            if (m_chordData.Section.Shape != SectionShapes.Rectangular)
            {
                return;
            }

            dxf.PushAttrib();
            dxf.Color(RGBAColor.LightSkyBlue);

            try
            {
                switch (m_reinforcingPlateData.Type)
                {
                    case TrussReinforcingPlateType.Flange:
                        drawer.DrawFlangeReinforcingPlate(flip, m_reinforcingPlateData.Length, GetReinforcingPlateDescription());
                        break;
                    case TrussReinforcingPlateType.Side:
                        if (drawSide)
                        {
                            drawer.DrawSideReinforcingPlates(m_reinforcingPlateData.Length, GetReinforcingPlateDescription());
                        }

                        break;
                }
            }
            finally
            {
                dxf.PopAttrib();
            }
        }

        /// <summary>
        /// The full in-plane chord size: b when rotated, a otherwise, or d for a pipe. This is
        /// twice what GetRadius returns for the chord.
        /// </summary>
        private double GetChordHeight()
        {
            switch (m_chordData.Section.Shape)
            {
                case SectionShapes.Rectangular:
                    return m_chordData.Rotated ? m_chordData.Section.b : m_chordData.Section.a;
                case SectionShapes.Pipe:
                    return m_chordData.Section.d;
                default:
                    throw new ArgumentException("Invalid section shape.");
            }
        }

        /// <summary>
        /// Builds two lines: the plate size, then the material name. The size line is "PL" followed
        /// by length, width and thickness joined by X. Side plates add a leading "2" and use the
        /// chord height as the width.
        /// </summary>
        private string GetReinforcingPlateDescription()
        {
            var sb = new System.Text.StringBuilder();

            sb.AppendLine($"{(m_reinforcingPlateData.Type == TrussReinforcingPlateType.Side ? "2" : string.Empty)}" +
                $"PL {m_reinforcingPlateData.Length.ToSmartStringDXF(DataType.Length)}X" +
                $"{(m_reinforcingPlateData.Type == TrussReinforcingPlateType.Side ? this.GetChordHeight() : m_reinforcingPlateData.Width).ToSmartStringDXF(DataType.Length)}X" +
                $"{m_reinforcingPlateData.Thickness.ToSmartStringDXF(DataType.Length)}");

            sb.AppendLine(m_reinforcingPlateData.Material.Name);

            return sb.ToString();
        }
    }
}
