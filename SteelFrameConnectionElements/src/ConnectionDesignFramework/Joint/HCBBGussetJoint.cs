/*
 * Models a joint in which one horizontal gusset plate ties a column to up to two beams, a front
 * one and a right one, and to a single horizontal brace. It turns that input into a gusset
 * outline, connector positions, 3D and DXF drawings, and report lists of bolts, welds and angle
 * sections. All input lives in the private data objects declared at the top of the class and is
 * reached through pass-through properties. Derived lengths, eccentricities and coordinates are
 * recomputed from those objects on each call; only the two ReCalculate methods write results back
 * into gusset properties. HorizontalMembersTopAligned selects directly bolted beam connectors when
 * true and clip angles when false, and ColumnOrientation decides which beam sits at the column web
 * and which at the flange, so several front/right helpers read the other beam's data when it
 * changes.
 */
namespace ConnectionDesignFramework.Joint
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Registry;
    using MathExtensions;
    using MathExtensions.XYZ;
    using System;
    using System.Runtime.CompilerServices;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Design;
    using SteelFrameConnectionElements.Drawing;
    using SteelFrameConnectionElements.Drawing._3D;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.Drawing.Geometry;
    using SteelFrameConnectionElements.Drawing.Members;
    using SteelFrameConnectionElements.Elements;
    using SteelFrameConnectionElements.LanguageStrings;
    using DxfDrawing;
    using General.Core.Drawing;

    /// <summary>
    /// Joint type derived from SteelFrameJoint; it calls base.AssignConnectionElementList, uses the
    /// inherited OnDxfVariable for every DXF helper, overrides DesignTag and Drawing3DLimits, and
    /// adds the two public rendering entry points marked with the rendering attributes.
    /// </summary>
    public class HCBBGussetJoint : SteelFrameJoint
    {
        #region 3D, report and design checks

        #region Preparation for analysis

        /// <summary>
        /// Each data object is created together with the joint, so the pass-through properties
        /// below can be read or written before any other setup, and nothing in this class replaces
        /// them afterwards. The front and right beams each own three objects: the beam itself, its
        /// clip-angle connector (CA) and its directly bolted connector (DB).
        /// HorizontalMembersTopAligned decides which of the two connector objects the geometry and
        /// drawings consult.
        /// </summary>
        private HorizontalGussetColumnData m_column = new HorizontalGussetColumnData();
        private HorizontalGussetBeamData m_rightBeam = new HorizontalGussetBeamData();
        private HorizontalGussetBeamCAData m_rightBeamCA = new HorizontalGussetBeamCAData();
        private HorizontalGussetBraceDBData m_rightBeamDB = new HorizontalGussetBraceDBData();
        private HorizontalGussetBeamData m_frontBeam = new HorizontalGussetBeamData();
        private HorizontalGussetBeamCAData m_frontBeamCA = new HorizontalGussetBeamCAData();
        private HorizontalGussetBraceDBData m_frontBeamDB = new HorizontalGussetBraceDBData();
        /// <summary>
        /// Brace section and placement data; its SkewAngle, TopConnected and Invert values steer
        /// the setback, the outline chamfers, the bolt layout and the side on which DXF dimensions
        /// are drawn.
        /// </summary>
        private HorizontalGussetBraceData m_brace = new HorizontalGussetBraceData();
        /// <summary>
        /// Bolt group that ties the brace to the gusset; its CalculatedLength, GussetLeV and
        /// GussetLeH feed the brace setback, the connector run used by the diagonal cut tests, and
        /// the brace bolt coordinates.
        /// </summary>
        private HorizontalGussetBraceDBData m_braceToGussetDB = new HorizontalGussetBraceDBData();
        /// <summary>
        /// Gusset thickness, clearances, offsets, edge distances and cut switches, shared by every
        /// outline, eccentricity and drawing helper; a change here moves both beam connectors and
        /// the brace connector together.
        /// </summary>
        private HorizontalCBBGussetData m_gusset = new HorizontalCBBGussetData();

        /// <summary>
        /// Packs one bolt group for the report. Name, grade and diameter come from the Bolt object,
        /// the numeric Location is turned into text through LocationDescriptors.Description, and
        /// Length is the grip thickness chosen by the caller. A null Bolt fails with a
        /// NullReferenceException on the first member access.
        /// </summary>
        private RBoltGroupElementReportInfo CreateBoltGroupElementReportInfo(Bolt Bolt, int NRows, int NCols, double Length, int Location, string ElementLocation) 
        {
            return new RBoltGroupElementReportInfo(Bolt.Name, Bolt.Grade, NRows, NCols, Length, Bolt.Diameter, LocationDescriptors.Description(Location), ElementLocation);
        }

        /// <summary>
        /// Top-aligned joints report the directly bolted gusset-to-beam groups; all other joints
        /// report the bolted sides of the clip angles. A joint with neither beam yields an empty
        /// array, not null.
        /// </summary>
        private RBoltGroupElementReportInfo[] CreateAllBoltGroupsReportInfo()
        {
            var groups = new System.Collections.Generic.List<RBoltGroupElementReportInfo>();
            if (this.HorizontalMembersTopAligned)
            {
                AddDBBoltGroups(groups);
            }
            else
            {
                AddCABoltGroups(groups);
            }
            return groups.ToArray();
        }

        /// <summary>
        /// Adds at most two groups, front before right, so the report lists them in that order. The
        /// grip Length sums the gusset thickness and the beam's tfTop. Front groups carry location
        /// 28 and right groups 27, the same codes the beam drawing records use.
        /// </summary>
        private void AddDBBoltGroups(System.Collections.Generic.List<RBoltGroupElementReportInfo> groups)
        {
            if (this.HasFrontBeam())
            {
                groups.Add(CreateBoltGroupElementReportInfo(
                    m_frontBeamDB.Bolts,
                    m_frontBeamDB.Nrows,
                    m_frontBeamDB.Ncols,
                    m_gusset.Thickness + m_frontBeam.Section.tfTop,
                    28,
                    ElementLocations.BeamSide));
            }
            if (this.HasRightBeam())
            {
                groups.Add(CreateBoltGroupElementReportInfo(
                    m_rightBeamDB.Bolts,
                    m_rightBeamDB.Nrows,
                    m_rightBeamDB.Ncols,
                    m_gusset.Thickness + m_rightBeam.Section.tfTop,
                    27,
                    ElementLocations.BeamSide));
            }
        }

        /// <summary>
        /// Adds up to four groups: front before right, and the beam side before the support side
        /// within each beam. A side appears only when its connection type is Bolted; a welded side
        /// is left to CreateAllWeldGroupsReportInfo. Beam-side grip is gusset thickness plus the
        /// beam's tw, and support-side grip is angle thickness plus gusset thickness, so a 10
        /// gusset, 8 tw and 9 angle give 18 and 19.
        /// </summary>
        private void AddCABoltGroups(System.Collections.Generic.List<RBoltGroupElementReportInfo> groups)
        {
            if (this.HasFrontBeam())
            {
                if (this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    groups.Add(CreateBoltGroupElementReportInfo(
                        m_frontBeamCA.BeamSideBolts,
                        m_frontBeamCA.BeamSideBoltNrows,
                        m_frontBeamCA.BeamSideBoltNcols,
                        m_gusset.Thickness + m_frontBeam.Section.tw,
                        28,
                        ElementLocations.BeamSide));
                }
                if (this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
                {
                    groups.Add(CreateBoltGroupElementReportInfo(
                        m_frontBeamCA.SupportSideBolts,
                        m_frontBeamCA.SupportSideBoltNrows,
                        m_frontBeamCA.SupportSideBoltNcols,
                        m_frontBeamCA.Thickness + m_gusset.Thickness,
                        28,
                        ElementLocations.SupportSide));
                }
            }
            if (this.HasRightBeam())
            {
                if (this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    groups.Add(CreateBoltGroupElementReportInfo(
                        m_rightBeamCA.BeamSideBolts,
                        m_rightBeamCA.BeamSideBoltNrows,
                        m_rightBeamCA.BeamSideBoltNcols,
                        m_gusset.Thickness + m_rightBeam.Section.tw,
                        27,
                        ElementLocations.BeamSide));
                }
                if (this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
                {
                    groups.Add(CreateBoltGroupElementReportInfo(
                        m_rightBeamCA.SupportSideBolts,
                        m_rightBeamCA.SupportSideBoltNrows,
                        m_rightBeamCA.SupportSideBoltNcols,
                        m_rightBeamCA.Thickness + m_gusset.Thickness,
                        27,
                        ElementLocations.SupportSide));
                }
            }
        }

        /// <summary>
        /// Weld counterpart of CreateBoltGroupElementReportInfo: the weld name and Fexx come from
        /// the Weld object, the size and length from the caller, and the location code is turned
        /// into text the same way.
        /// </summary>
        private RWeldGroupElementReportInfo CreateWeldGroupElementReportInfo(Weld Welds, WeldTypeDraw WeldType, double WeldSize, double Length, int Location, string ElementLocation)
        {
            return new RWeldGroupElementReportInfo(Welds.Name, WeldType, Welds.Fexx, Length, WeldSize, LocationDescriptors.Description(Location), ElementLocation);
        }

        /// <summary>
        /// Unlike the bolt list, this does not look at HorizontalMembersTopAligned. Any present
        /// beam whose clip-angle side is set to Welded contributes a group read from its CA object.
        /// Every group is reported as a fillet weld whose length is the angle's input Length rather
        /// than its CalculatedLength. The order is front before right, and beam side before support
        /// side.
        /// </summary>
        private RWeldGroupElementReportInfo[] CreateAllWeldGroupsReportInfo()
        {
            var groups = new System.Collections.Generic.List<RWeldGroupElementReportInfo>();
            if (this.HasFrontBeam())
            {
                if (this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Welded)
                {
                    groups.Add(CreateWeldGroupElementReportInfo(
                        m_frontBeamCA.BeamSideWeld,
                        WeldTypeDraw.Fillet,
                        m_frontBeamCA.BeamSideWeldSize,
                        m_frontBeamCA.Length,
                        28,
                        ElementLocations.BeamSide));
                }
                if (this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded)
                {
                    groups.Add(CreateWeldGroupElementReportInfo(
                        m_frontBeamCA.SupportSideWeld,
                        WeldTypeDraw.Fillet,
                        m_frontBeamCA.SupportSideWeldSize,
                        m_frontBeamCA.Length,
                        28,
                        ElementLocations.SupportSide));
                }
            }
            if (this.HasRightBeam())
            {
                if (this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Welded)
                {
                    groups.Add(CreateWeldGroupElementReportInfo(
                        m_rightBeamCA.BeamSideWeld,
                        WeldTypeDraw.Fillet,
                        m_rightBeamCA.BeamSideWeldSize,
                        m_rightBeamCA.Length,
                        27,
                        ElementLocations.BeamSide));
                }
                if (this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded)
                {
                    groups.Add(CreateWeldGroupElementReportInfo(
                        m_rightBeamCA.SupportSideWeld,
                        WeldTypeDraw.Fillet,
                        m_rightBeamCA.SupportSideWeldSize,
                        m_rightBeamCA.Length,
                        27,
                        ElementLocations.SupportSide));
                }
            }
            return groups.ToArray();
        }

        /// <summary>
        /// Builds the collector from the bolt and weld arrays first, then adds one angle section
        /// row for each present beam, and only then calls collector.Collect on the list. The angle
        /// sections are added for a present beam in either alignment mode.
        /// </summary>
        private void AssignConnectionElements(TConnectionElementList connectionElementList)
        {
            var collector = new TElementsCollector(
                CreateAllBoltGroupsReportInfo(),
                CreateAllWeldGroupsReportInfo());
            if (this.HasFrontBeam())
            {
                connectionElementList.AddSection(m_frontBeamCA.AngleSection.Name, m_frontBeamCA.AngleMaterial.Name, m_frontBeamCA.Length, SectionShapes.Angle, LocationDescriptors.Description(28), ElementLocations.BothMembers);
            }
            if (this.HasRightBeam())
            {
                connectionElementList.AddSection(m_rightBeamCA.AngleSection.Name, m_rightBeamCA.AngleMaterial.Name, m_rightBeamCA.Length, SectionShapes.Angle, LocationDescriptors.Description(27), ElementLocations.BothMembers);
            }
            collector.Collect(connectionElementList);
        }


        /// <summary>
        /// Base-class elements go in first, followed by this joint's angle sections and collected
        /// groups; AssignConnectionElementList in the API region is the public route into this
        /// method.
        /// </summary>
        private void CollectElementList(TConnectionElementList connectionElementList)
        {
            base.AssignConnectionElementList(connectionElementList);
            AssignConnectionElements(connectionElementList);
        }

        /// <summary>
        /// Half the column SectionDepth, used as the offset along the beam for the beam drawn at
        /// BeamToFlange positions; a 300 depth gives 150.
        /// </summary>
        private double BeamToFlangeLongitudinalEccentricity()
        {
            return m_column.SectionDepth / 2;
        }

        /// <summary>
        /// For an IBeam column this is half its tw. Any other shape falls back to half
        /// SectionWidth, so a width of 200 gives 100.
        /// </summary>
        private double BeamToWebLongitudinalEccentricity()
        {
            if (m_column.Section.Shape == SectionShapes.IBeam)
            {
                return m_column.Section.tw / 2;
            }
            else
            {
                return m_column.SectionWidth / 2;
            }
        }

        /// <summary>
        /// Twice the longer gusset edge plus half the column SectionWidth. With gusset edges of 400
        /// and 500 and a 300 wide column this gives 2·500 + 150 = 1150. Both beam drawing records,
        /// the 3D limits and DXFViewPositions use this one value.
        /// </summary>
        private double BeamDrawingLength()
        {
            return 2 * Math.Max(GussetLengthOnFrontBeam(), GussetLengthOnRightBeam()) + m_column.SectionWidth / 2;
        }

        /// <summary>
        /// Twice the longer of the beam and brace drawing lengths; Drawing3DLimits takes 1.1 times
        /// half of it as the vertical bound.
        /// </summary>
        private double ColumnDrawingLength()
        {
            return 2 * Math.Max(BeamDrawingLength(), BraceDrawingLength());
        }

        /// <summary>
        /// Four times the brace connector run (inside-cut distance + bolt group length + cut-edge
        /// distance); a run of 50 + 240 + 40 = 330 gives 1320.
        /// </summary>
        private double BraceDrawingLength()
        {
            return 4 * BraceConnectorLongitudinalTotalDistance();
        }

        /// <summary>
        /// Bolt grip for the brace group: gusset thickness plus the brace's ConnectedThickness, for
        /// example 10 + 8 = 18.
        /// </summary>
        private double GussetBraceBoltedThickness()
        {
            return m_gusset.Thickness + m_brace.ConnectedThickness;
        }

        /// <summary>
        /// Half the absolute depth difference of the two beams, whichever beam is deeper; depths of
        /// 600 and 450 give 75. FrontBeamVerticalAlignment and RightBeamVerticalAlignment apply it
        /// only to the shallower beam.
        /// </summary>
        private double BeamDepthsDifference()
        {
            if (this.m_frontBeam.Section.Depth < m_rightBeam.Section.Depth)
            {
                return Math.Abs(m_rightBeam.Section.Depth - m_frontBeam.Section.Depth) / 2;
            }
            else
            {
                return Math.Abs(m_rightBeam.Section.Depth - m_frontBeam.Section.Depth) / 2;
            }
        }

        /// <summary>
        /// Lifts the gusset and brace above the beams in top-aligned 3D views, and widens the DXF
        /// view spacing for clip-angle joints.
        /// </summary>
        private double MaxBeamDepth()
        {
            return Math.Max(m_frontBeam.Section.Depth, m_rightBeam.Section.Depth);
        }

        /// <summary>
        /// Read only by DXFViewPositions.
        /// </summary>
        private double MaxBeamFlangeWidth()
        {
            return Math.Max(m_frontBeam.FlangeWidth, m_rightBeam.FlangeWidth);
        }

        /// <summary>
        /// Builds a new GeometryHorizontalBrace on every call, with the brace drawing length, a
        /// zero second argument and the FrontRight quadrant, and then overrides its setback with
        /// CalculatedBraceSetback. Callers read Setback, SkewAngle and VerticalEccentricity from
        /// the returned object, so a single drawing pass rebuilds it many times.
        /// </summary>
        private GeometryHorizontalBrace BraceGeometry()
        {
            var geometry = new GeometryHorizontalBrace(m_brace, this.BraceDrawingLength(), 0.0, HorizontalBraceQuadrants.FrontRight);
            geometry.OverrideSetback(CalculatedBraceSetback());
            return geometry;
        }

        /// <summary>
        /// The setback is derived from the gusset corner geometry only when both beams are present.
        /// With one beam or none, the user's FrontRightBraceSetback input is used unchanged.
        /// </summary>
        private double CalculatedBraceSetback()
        {
            if (HasFrontBeam() && HasRightBeam())
            {
                return BraceSetbackBothBeamsAvailable();
            }
            else
            {
                return FrontRightBraceSetback;
            }
        }

        /// <summary>
        /// Setback of the brace bolt run when both beams are present, taken from where the gusset's
        /// inner corner lies beside the column.
        /// </summary>
        private double BraceSetbackBothBeamsAvailable()
        {
            // The brace group's GussetLeV is taken off the final setback through d4.
            var d4 = -m_braceToGussetDB.GussetLeV;
            double d3;
            // d3 is the distance from the column axis to the gusset's inner corner along the
            // right-beam axis: half the column's right-side depth plus a gap. The gap is
            // ColumnClearance, except when the column-side cut is off and the web is parallel to
            // the front axis, where FlangeSideOffset applies instead.
            if (m_gusset.ConsiderDiagonalCutOnColumnSide)
            {
                d3 = ColumnRightSideDepth() / 2 + m_gusset.ColumnClearance;
            }
            else if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
            {
                d3 = ColumnRightSideDepth() / 2 + m_gusset.FlangeSideOffset;
            }
            else
            {
                d3 = ColumnRightSideDepth() / 2 + m_gusset.ColumnClearance;
            }
            double d2;
            // d2 is the matching distance along the front-beam axis with the gap choice mirrored:
            // FlangeSideOffset applies only when the cut is off and the column is not
            // WebParallelToFrontAxis.
            if (m_gusset.ConsiderDiagonalCutOnColumnSide)
            {
                d2 = ColumnFrontSideDepth() / 2 + m_gusset.ColumnClearance;
            }
            else if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
            {
                d2 = ColumnFrontSideDepth() / 2 + m_gusset.ColumnClearance;
            }
            else
            {
                d2 = ColumnFrontSideDepth() / 2 + m_gusset.FlangeSideOffset;
            }
            // hypotenuse·cos(90 − angle − skew) equals d2·cos(skew) + d3·sin(skew), the projection
            // of the corner offset onto the brace direction. Example: d3 = 200 and d2 = 150 give a
            // hypotenuse of 250 and an angle of 36.87°. With skew 45 the auxiliary angle is 8.13°
            // and the projection 247.5, so GussetLeV 40 and an inside-cut distance of 50 return
            // −40 + 247.5 + 50 = 257.5.
            var hypotenuse = Math.Pow(Math.Pow(d3, 2) + Math.Pow(d2, 2), 0.5);
            var angle = MathEx.RadToDeg(Math.Asin(d2 / hypotenuse));
            var auxiliarAngle = 90 - angle - m_brace.SkewAngle;
            return d4 + hypotenuse * MathEx.CosDeg(auxiliarAngle) + m_gusset.DistanceFromGussetInsideCutToBraceConnector;
        }

        /// <summary>
        /// Only top-aligned joints shift the shallower beam, by BeamDepthsDifference. Front 450
        /// against right 600 moves the front beam by 75 and leaves the right beam at 0; equal
        /// depths leave both at 0.
        /// </summary>
        private double FrontBeamVerticalAlignment()
        {
            if (this.HorizontalMembersTopAligned && m_frontBeam.Section.Depth < m_rightBeam.Section.Depth)
            {
                return BeamDepthsDifference();
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Mirror of FrontBeamVerticalAlignment: the result is nonzero only in top-aligned joints
        /// where the right beam is the shallower one.
        /// </summary>
        private double RightBeamVerticalAlignment()
        {
            if (this.HorizontalMembersTopAligned && m_frontBeam.Section.Depth > m_rightBeam.Section.Depth)
            {
                return BeamDepthsDifference();
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Distance from the column axis to the midpoint of the front-side connector: half the
        /// column's front-side depth, plus the gap, plus the edge distance to the connector, plus
        /// half the connector length. GussetLengthOnFrontBeam is the connector length plus twice
        /// the same edge distance, and in clip-angle mode it loses twice the same LeV, so the
        /// result equals half depth + gap + half that gusset edge. When the column is not
        /// WebParallelToFrontAxis, the flange-side values and m_rightBeamCA are used.
        /// </summary>
        private double FrontBeamGussetConnectorEccentricity()
        {
            double ce;
            double gl;
            if (m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
            {
                ce = this.m_gusset.ColumnClearance;
                gl = ColumnFrontSideDepth() / 2 + ce + FrontRightGussetWebSideDistanceToConnector + FrontBeamGussetConnectorLength() / 2;
                if (this.HorizontalMembersTopAligned)
                {
                    return gl;
                }
                else
                {
                    // In clip-angle mode the angle's BeamSideBoltsAngleLeV is subtracted from the
                    // midpoint distance.
                    return gl - this.m_frontBeamCA.BeamSideBoltsAngleLeV;
                }
            }
            else
            {
                ce = this.m_gusset.FlangeSideOffset;
                gl = ColumnFrontSideDepth() / 2 + ce + FrontRightGussetFlangeSideDistanceToConnector + FrontBeamGussetConnectorLength() / 2;
                if (this.HorizontalMembersTopAligned)
                {
                    return gl;
                }
                else
                {
                    return gl - this.m_rightBeamCA.BeamSideBoltsAngleLeV;
                }
            }
        }

        /// <summary>
        /// Right-side counterpart. With the web parallel to the front axis it uses FlangeSideOffset
        /// and the flange-side edge distance; otherwise it uses ColumnClearance and the web-side
        /// edge distance. Example: right-side depth 300, gap 20, edge distance 50 and connector
        /// length 200 give 150 + 20 + 50 + 100 = 320, or 290 after a clip-angle LeV of 30.
        /// </summary>
        private double RightBeamGussetConnectorEccentricity()
        {
            double ce;
            double gl;
            if (this.m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
            {
                ce = FrontRightGussetFlangeSideOffset;
                gl = ColumnRightSideDepth() / 2 + ce + m_gusset.FlangeSideDistanceToConnector + RightBeamGussetConnectorLength() / 2;
                if (this.HorizontalMembersTopAligned)
                {
                    return gl;
                }
                else
                {
                    return gl - this.m_rightBeamCA.BeamSideBoltsAngleLeV;
                }
            }
            else
            {
                ce = FrontRightGussetColumnClearance;
                gl = ColumnRightSideDepth() / 2 + ce + m_gusset.WebSideDistanceToConnector + RightBeamGussetConnectorLength() / 2;
                if (this.HorizontalMembersTopAligned)
                {
                    return gl;
                }
                else
                {
                    return gl - this.m_frontBeamCA.BeamSideBoltsAngleLeV;
                }
            }
        }

        /// <summary>
        /// Packs the two Weld objects and their sizes, support side first, for the clip-angle
        /// drawing classes; the connection types themselves are passed separately through
        /// DrawingInfoClipAngleMembers.
        /// </summary>
        private ClipAngleWeldDrawingInfo DrawingInfoClipAngleWeld(HorizontalGussetBeamCAData angle)
        {
            return new ClipAngleWeldDrawingInfo
            (
                angle.SupportSideWeld,
                angle.BeamSideWeld,
                angle.SupportSideWeldSize,
                angle.BeamSideWeldSize
            );
        }

        /// <summary>
        /// Packs row and column counts, diameters and spacings, each as a support-side then
        /// beam-side pair. Both Bolt objects are dereferenced for Diameter, so a null Bolt on
        /// either side throws even when that side is welded.
        /// </summary>
        private ClipAngleBoltDrawingInfo DrawingInfoClipAngleBolt(HorizontalGussetBeamCAData angle)
        {
            return new ClipAngleBoltDrawingInfo
            (
                angle.SupportSideBoltNrows,
                angle.BeamSideBoltNrows,
                angle.SupportSideBoltNcols,
                angle.BeamSideBoltNcols,
                angle.SupportSideBolts.Diameter,
                angle.BeamSideBolts.Diameter,
                angle.SupportSideBoltsSpaV,
                angle.BeamSideBoltsSpaV,
                angle.SupportSideBoltsSpaH,
                angle.BeamSideBoltsSpaH
            );
        }

        /// <summary>
        /// Angle geometry for drawing: thickness T, the CalculatedLength rather than the input
        /// Length, the a, b and k section values, and the four edge distances. The angle is placed
        /// with ConnectionPosition.CenterLocated and two zero arguments.
        /// </summary>
        private ClipAngleDrawingInfo DrawingInfoClipAngle(HorizontalGussetBeamCAData angle)
        {
            return new ClipAngleDrawingInfo(
                angle.ShortLegOnBeam,
                angle.AngleSection.T,
                angle.CalculatedLength,
                angle.AngleSection.a,
                angle.AngleSection.b,
                angle.AngleSection.k,
                angle.SupportSideBoltsAngleLeH,
                angle.SupportSideBoltsAngleLeV,
                angle.BeamSideBoltsAngleLeH,
                angle.BeamSideBoltsAngleLeV,
                ConnectionPosition.CenterLocated,
                0,
                0);
        }

        /// <summary>
        /// Describes the members around a clip angle. The column section is passed as the support
        /// section, while the support thickness comes from the caller: the gusset thickness in 3D
        /// and lateral views, and the beam's WebThickness or the gusset thickness in top views.
        /// Empty coping data, four zeros and JointType.BeamToColumnFlange are passed for every
        /// beam.
        /// </summary>
        private ClipAngleMembersDrawingInfo DrawingInfoClipAngleMembers(HorizontalGussetBeamCAData angle, HorizontalGussetBeamData attachedBeam, double supportConnectedThickness)
        {
            return new ClipAngleMembersDrawingInfo(
                angle.SupportSideConnectionType,
                angle.BeamSideConnectionType,
                supportConnectedThickness,
                attachedBeam.WebThickness,
                m_column.Section,
                attachedBeam.Section,
                new RCopedData(),
                0,
                0,
                0,
                0,
                attachedBeam.Setback,
                angle.IsDoubleAngle,
                JointType.BeamToColumnFlange,
                false);
        }

        /// <summary>
        /// Connector length along the front side: the DB CalculatedLength in top-aligned joints and
        /// the CA CalculatedLength otherwise. It is taken from the front beam when the column web
        /// is parallel to the front axis, and from the right beam in the other orientation.
        /// </summary>
        private double FrontBeamGussetConnectorLength()
        {
            if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
            {
                if (this.HorizontalMembersTopAligned)
                {
                    return m_frontBeamDB.CalculatedLength;
                }
                else
                {
                    return m_frontBeamCA.CalculatedLength;
                }
            }
            else
            {
                if (this.HorizontalMembersTopAligned)
                {
                    return m_rightBeamDB.CalculatedLength;
                }
                else
                {
                    return m_rightBeamCA.CalculatedLength;
                }
            }
        }

        /// <summary>
        /// Mirror of FrontBeamGussetConnectorLength: it uses the right beam's data with the web
        /// parallel to the front axis and the front beam's data otherwise.
        /// </summary>
        private double RightBeamGussetConnectorLength()
        {
            if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
            {
                if (this.HorizontalMembersTopAligned)
                {
                    return m_rightBeamDB.CalculatedLength;
                }
                else
                {
                    return m_rightBeamCA.CalculatedLength;
                }
            }
            else
            {
                if (this.HorizontalMembersTopAligned)
                {
                    return m_frontBeamDB.CalculatedLength;
                }
                else
                {
                    return m_frontBeamCA.CalculatedLength;
                }
            }
        }

        /// <summary>
        /// Gusset edge length along the front beam: connector length plus the edge distance at both
        /// ends, for example 200 + 2·50 = 300. In clip-angle mode twice BeamSideBoltsAngleLeV is
        /// removed, giving 300 − 2·30 = 240. The edge distance and LeV are the web-side and
        /// front-beam values in one orientation, and the flange-side and right-beam values in the
        /// other, matching FrontBeamGussetConnectorEccentricity.
        /// </summary>
        private double GussetLengthOnFrontBeam()
        {
            double length;
            if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
            {
                length = FrontBeamGussetConnectorLength() + 2 * FrontRightGussetWebSideDistanceToConnector;
                if (this.HorizontalMembersTopAligned)
                {
                    return length;
                }
                else
                {
                    return length - 2 * m_frontBeamCA.BeamSideBoltsAngleLeV;
                }
            }
            else
            {
                length = FrontBeamGussetConnectorLength() + 2 * FrontRightGussetFlangeSideDistanceToConnector;
                if (this.HorizontalMembersTopAligned)
                {
                    return length;
                }
                else
                {
                    return length - 2 * m_rightBeamCA.BeamSideBoltsAngleLeV;
                }
            }
        }

        /// <summary>
        /// Right-beam edge built the same way from RightBeamGussetConnectorLength. It uses the
        /// flange-side distance and m_rightBeamCA when the web is parallel to the front axis, and
        /// the web-side distance and m_frontBeamCA otherwise. It also sets the gusset width in the
        /// right-beam girder detail and the far dimension point in the main DXF view.
        /// </summary>
        private double GussetLengthOnRightBeam()
        {
            double length;
            if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
            {
                length = RightBeamGussetConnectorLength() + 2 * FrontRightGussetFlangeSideDistanceToConnector;
                if (this.HorizontalMembersTopAligned)
                {
                    return length;
                }
                else
                {
                    return length - 2 * m_rightBeamCA.BeamSideBoltsAngleLeV;
                }
            }
            else
            {
                 length = RightBeamGussetConnectorLength() + 2 * FrontRightGussetWebSideDistanceToConnector;
                 if (this.HorizontalMembersTopAligned)
                 {
                     return length;
                 }
                 else
                 {
                     return length - 2 * m_frontBeamCA.BeamSideBoltsAngleLeV;
                 }
            }
        }

        /// <summary>
        /// Column extent seen along the front axis: SectionWidth when the web is parallel to the
        /// front axis, SectionDepth otherwise. ColumnRightSideDepth returns the other value, so the
        /// two always sum to depth plus width.
        /// </summary>
        private double ColumnFrontSideDepth()
        {
            if (this.m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
            {
                return m_column.SectionWidth;
            }
            else
            {
                return m_column.SectionDepth;
            }
        }

        private double ColumnRightSideDepth()
        {
            if (this.m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
            {
                return m_column.SectionDepth;
            }
            else
            {
                return m_column.SectionWidth;
            }
        }

        /// <summary>
        /// Length of gusset the brace connector needs along the brace axis. The diagonal cut tests
        /// compare the available length against it, and BraceDrawingLength scales it by four.
        /// </summary>
        private double BraceConnectorLongitudinalTotalDistance()
        {
            return FrontRightGussetDistanceFromGussetInsideCutToBraceConnector + m_braceToGussetDB.CalculatedLength + FrontRightGussetDiagonalCutEdgeDistanceToBolts;
        }

        /// <summary>
        /// Finds where the brace-side diagonal cut meets the right-beam edge line x =
        /// edgeCoordinate.x. h0 is the run along the brace from the inner corner to that line, h1
        /// is what remains after the connector run, and alpha1 is the drop below the inner corner.
        /// With inner x 0, edge x 400, skew 45 and a run of 330: h0 = 565.7, h1 = 235.7 and alpha1
        /// = 400 − 333.3 = 66.7. A skew of 0 makes the sine zero and h0 infinite or NaN.
        /// </summary>
        private xyz GussetDiagonalCutCoordinatetoRightBeam(xyz innerCutCoord, xyz edgeCoordinate)
        {
            double h0 = (edgeCoordinate.x - innerCutCoord.x) / MathEx.SinDeg(this.BraceConnectorSkewAngle());
            double h1 = h0 - BraceConnectorLongitudinalTotalDistance();
            var alpha1 = h0 * MathEx.CosDeg(this.BraceConnectorSkewAngle()) - h1 / MathEx.CosDeg(this.BraceConnectorSkewAngle());
            return new xyz(edgeCoordinate.x, innerCutCoord.y - alpha1);
        }

        /// <summary>
        /// Front-beam counterpart, with the roles of sine and cosine swapped. k0 is the run along
        /// the brace from the inner corner down to the edge line y = edgeCoordinate.y, k1 is the
        /// remainder after the connector run, and alpha is how far right of the corner the cut
        /// meets that line. With the corner 400 above the edge, skew 45 and a run of 330, alpha is
        /// again 66.7.
        /// </summary>
        private xyz GussetDiagonalCutCoordinatetoFrontBeam(xyz innerCutCoord, xyz edgeCoordinate)
        {
            double k0 = (-edgeCoordinate.y + innerCutCoord.y) / MathEx.CosDeg(this.BraceConnectorSkewAngle());
            double k1 = k0 - BraceConnectorLongitudinalTotalDistance();
            var alpha = k0 * MathEx.SinDeg(this.BraceConnectorSkewAngle()) - k1 / MathEx.SinDeg(this.BraceConnectorSkewAngle());
            double y = edgeCoordinate.y;
            return new xyz(innerCutCoord.x + alpha, y);
        }

        /// <summary>
        /// True only when the run to the right-beam edge is strictly longer than the connector run,
        /// so equal lengths give false. For skews between 0 and 180, an edge at or left of the
        /// corner makes h0 zero or negative and also gives false.
        /// </summary>
        private bool CanBeDiagonalCutRightBeamSide(xyz innerCutCoord, xyz edgeCoordinate)
        {
            double h0 = (edgeCoordinate.x - innerCutCoord.x) / MathEx.SinDeg(this.BraceConnectorSkewAngle());
            return (h0 > BraceConnectorLongitudinalTotalDistance());
        }

        /// <summary>
        /// Front-beam test used alongside CanBeDiagonalCutRightBeamSide in the outline. It divides
        /// the y difference, inner minus edge, by cos(skew), so a skew of 90 gives an infinite or
        /// NaN k0.
        /// </summary>
        private bool CanBeDiagonalCutFrontBeamSide(xyz innerCutCoord, xyz edgeCoordinate)
        {
            double k0 = (-edgeCoordinate.y + innerCutCoord.y) / MathEx.CosDeg(this.BraceConnectorSkewAngle());
            return (k0 > BraceConnectorLongitudinalTotalDistance());
        }

        /// <summary>
        /// Picks one of three outlines; a joint with no beam at all gets the front-beam-only
        /// outline. The array is rebuilt on every call and feeds the 3D plate, the DXF plate, its
        /// polygon dimensions and the public GussetBorderCoordinates property.
        /// </summary>
        private xyz[] GetGussetBorderCoordinates()
        {
            if (this.HasFrontBeam() && this.HasRightBeam())
            {
                return CoordinatesForGussettAttachedBothMembers();
            }
            else if (this.HasRightBeam())
            {
                return CoordinatesForGussettAttachedOnlyRightBeam();
            }
            else
            {
                return CoordinatesForGussettAttachedOnlyFrontBeam();
            }
        }

        /// <summary>
        /// Single right-beam outline with five points. It runs from the beam line at the column
        /// side, down the column-side edge, across a chamfer to the short beam-side edge, and back
        /// along the beam. Example: an edge of 400, skew 45, column-side length 300 and beam-side
        /// length 100 give beamLeft 200 and offsets of 100. The points are then (x,y), (x,y−300),
        /// (x+300,y−200), (x+400,y−100) and (x+400,y).
        /// </summary>
        private xyz[] CoordinatesForGussettAttachedOnlyRightBeam()
        {
            double y;
            // Top-aligned gussets start on the beam axis. Otherwise the edge moves into negative y
            // by half the beam's tw plus FrontRightGussetBeamClearance.
            if (this.HorizontalMembersTopAligned)
            {
                y = 0;
            }
            else
            {
                y = -m_rightBeam.Section.tw / 2 - FrontRightGussetBeamClearance;
            }
            var x = DistanceToGussetAtRightBeamSide();
            var beamLeft = (GussetLengthOnRightBeam() * MathEx.TanDeg(m_brace.SkewAngle) - (this.FrontRightGussetSingleBeamGussetColumnSideLength - this.FrontRightGussetSingleBeamGussetBeamSideLength));
            var xOffsetRight = beamLeft * MathEx.SinDeg(this.m_brace.SkewAngle) * MathEx.CosDeg(this.m_brace.SkewAngle);
            var yOffsetRight = beamLeft * MathEx.CosDeg(this.m_brace.SkewAngle) * MathEx.CosDeg(this.m_brace.SkewAngle);
            var points = new xyz[]
            {
                new xyz(x, y),
                new xyz(x, y - this.FrontRightGussetSingleBeamGussetColumnSideLength),
                new xyz(x + GussetLengthOnRightBeam() - yOffsetRight, y - this.FrontRightGussetSingleBeamGussetBeamSideLength - xOffsetRight),
                new xyz(x + GussetLengthOnRightBeam(), y - this.FrontRightGussetSingleBeamGussetBeamSideLength),
                new xyz(x + GussetLengthOnRightBeam(), y),
            };
            return points;
        }

        /// <summary>
        /// Single front-beam outline, using the complementary angle 90 − skew for the chamfer. With
        /// an edge of 400, skew 45, column-side length 300 and beam-side length 100, the offsets
        /// are 100. The points are then (x,y), (x,y−400), (x+100,y−400), (x+200,y−300) and
        /// (x+300,y).
        /// </summary>
        private xyz[] CoordinatesForGussettAttachedOnlyFrontBeam()
        {
            double x;
            if (this.HorizontalMembersTopAligned)
            {
                x = 0;
            }
            else
            {
                x = m_frontBeam.Section.tw / 2 + this.FrontRightGussetBeamClearance;
            }
            var y = DistanceToGussetAtFrontBeamSide();
            var auxiliarAngle = (90 - m_brace.SkewAngle);
            var beamLeft = (GussetLengthOnFrontBeam() * MathEx.TanDeg(auxiliarAngle) - (this.FrontRightGussetSingleBeamGussetColumnSideLength - this.FrontRightGussetSingleBeamGussetBeamSideLength));
            var xOffset = beamLeft * MathEx.SinDeg(auxiliarAngle) * MathEx.CosDeg(auxiliarAngle);
            var yOffset = beamLeft * MathEx.CosDeg(auxiliarAngle) * MathEx.CosDeg(auxiliarAngle);
            var points = new xyz[]
            {
                new xyz(x, y),
                new xyz(x, y -GussetLengthOnFrontBeam()),
                new xyz(x + FrontRightGussetSingleBeamGussetBeamSideLength, y-GussetLengthOnFrontBeam()),
                new xyz(x + FrontRightGussetSingleBeamGussetBeamSideLength + xOffset, y -  GussetLengthOnFrontBeam() + yOffset),
                new xyz(x + this.FrontRightGussetSingleBeamGussetColumnSideLength, y),
            };
            return points;
        }

        /// <summary>
        /// x position of the gusset edge beside the column on the right side: half the column's
        /// right-side depth plus a beam's HorizontalEccentricity plus a gap. With the web parallel
        /// to the front axis it adds m_frontBeam's eccentricity and FlangeSideOffset; otherwise it
        /// adds m_rightBeam's eccentricity and ColumnClearance.
        /// </summary>
        private double DistanceToGussetAtRightBeamSide()
        {
            if (this.m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
            {
                return ColumnRightSideDepth() / 2 + this.m_frontBeam.HorizontalEccentricity + this.FrontRightGussetFlangeSideOffset;
            }
            else
            {
                return ColumnRightSideDepth() / 2 + this.m_rightBeam.HorizontalEccentricity + this.FrontRightGussetColumnClearance;
            }
        }

        /// <summary>
        /// y position of the gusset edge on the front side; it is negative, and the front-edge
        /// points step further negative from it. The eccentricity is chosen per orientation as in
        /// DistanceToGussetAtRightBeamSide, but the two gaps are swapped.
        /// </summary>
        private double DistanceToGussetAtFrontBeamSide()
        {
            if (this.m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
            {
                return -ColumnFrontSideDepth() / 2 - m_rightBeam.HorizontalEccentricity - FrontRightGussetColumnClearance;
            }
            else
            {
                return -ColumnFrontSideDepth() / 2 - m_frontBeam.HorizontalEccentricity - FrontRightGussetFlangeSideOffset;
            }
        }

        /// <summary>
        /// Seven-point outline for a gusset on both beams. Points 0 and 1 run along the front-beam
        /// line, 2 and 3 sit at the brace-side corner, 4 and 5 run along the right-beam line, and 6
        /// is the column corner. The local x holds the front-side distance and is used as each
        /// point's second coordinate, while y holds the right-side distance and is used as the
        /// first.
        /// </summary>
        private xyz[] CoordinatesForGussettAttachedBothMembers()
        {
            var coordinates = new xyz[7];
            var x = this.DistanceToGussetAtFrontBeamSide();
            var y = this.DistanceToGussetAtRightBeamSide();
            double y1;
            double x1;

            // Top-aligned gussets lie over the beam axes, so x1 = y1 = 0. Otherwise each edge is
            // pushed off its beam by half that beam's tw plus FrontRightGussetBeamClearance, and
            // the orientation decides which beam feeds which edge.
            if (this.HorizontalMembersTopAligned)
            {
                x1 = 0;
                y1 = 0;
            }
            else
            {
                var gap = this.FrontRightGussetBeamClearance;
                if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    x1 = -m_rightBeam.Section.tw / 2 - gap;
                    y1 = m_frontBeam.Section.tw / 2 + gap;
                }
                else
                {
                    x1 = -m_frontBeam.Section.tw / 2 - gap;
                    y1 = m_rightBeam.Section.tw / 2 + gap;
                }
            }
            coordinates[0] = new xyz(y1, x);
            coordinates[1] = new xyz(y1, x - GussetLengthOnFrontBeam());
            coordinates[4] = new xyz(y + GussetLengthOnRightBeam(), x1);
            coordinates[5] = new xyz(y, x1);
            // Without the column-side cut, point 6 is the plain intersection (y, x). With the cut,
            // the one coordinate that used FlangeSideOffset is rebuilt with ColumnClearance, which
            // moves point 6 along that axis.
            if (!this.FrontRightGussetConsiderDiagonalCutOnColumnSide)
            {
                coordinates[6] = new xyz(y, x);
            }
            else if (this.m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
            {
                coordinates[6] = new xyz(ColumnRightSideDepth() / 2 + m_frontBeam.HorizontalEccentricity + m_gusset.ColumnClearance, x);
            }
            else
            {
                coordinates[6] = new xyz(y, -ColumnFrontSideDepth() / 2 - m_frontBeam.HorizontalEccentricity - FrontRightGussetColumnClearance);
            }
            // The brace-side cut is used only when it is switched on and at least one of the two
            // can-cut tests passes; if only one test passes, both cut points are still computed.
            // Otherwise points 2 and 3 collapse onto the square far corner.
            if (!this.FrontRightGussetConsiderDiagonalCutOnBraceSide || (this.FrontRightGussetConsiderDiagonalCutOnBraceSide && (!this.CanBeDiagonalCutRightBeamSide(coordinates[6], coordinates[4]) && !this.CanBeDiagonalCutFrontBeamSide(coordinates[6], coordinates[1]))))
            {
                coordinates[2] = new xyz(y + GussetLengthOnRightBeam(), x - GussetLengthOnFrontBeam());
                coordinates[3] = coordinates[2];
            }
            else
            {
                coordinates[2] = this.GussetDiagonalCutCoordinatetoFrontBeam(coordinates[6], coordinates[1]);
                coordinates[3] = this.GussetDiagonalCutCoordinatetoRightBeam(coordinates[6], coordinates[4]);
            }
            // If the right-beam cut point does not lie below point 4, or the front-beam cut point
            // does not lie right of point 1, the square far corner is restored for both points.
            var isYCoordinateRight = coordinates[3].y < coordinates[4].y;
            var isXCoordinateRight = coordinates[2].x > coordinates[1].x;
            if (!isYCoordinateRight || !isXCoordinateRight)
            {
                coordinates[2] = new xyz(y + GussetLengthOnRightBeam(), x - GussetLengthOnFrontBeam());
                coordinates[3] = coordinates[2];
            }
            return coordinates;
        }

        /// <summary>
        /// Generates Ncols·Nrows points column by column. The row index r steps along +x by
        /// longSpacing, the column index c steps along −y by transvSpacing, and each point is then
        /// rotated about Z by angle. Ncols = 2 and Nrows = 3 give six points, the first three in
        /// column 0; zero or negative counts give an empty array.
        /// </summary>
        private xyz[] GetBraceBoltsCoordinates(int Ncols, int Nrows, double Xstart, double Ystart, double longSpacing, double transvSpacing, double angle)
        {
            var coordinates = new System.Collections.Generic.List<xyz>();
            for (int c = 0; c < Ncols; c++)
            {
                for (int r = 0; r < Nrows; r++)
                {
                    coordinates.Add(MathXYZ.RotateAboutZ(angle, new xyz(Xstart + r * longSpacing, Ystart - c * transvSpacing)));
                }
            }
            return coordinates.ToArray();
        }

        /// <summary>
        /// The start point is the connector's longitudinal and negated transversal eccentricity.
        /// The brace group's SpaV is passed as the longitudinal spacing and SpaH as the transverse
        /// one, and the grid is turned by GetBraceTotalSkewAngle.
        /// </summary>
        private xyz[] GetBraceBoltsCoordinates()
        {
            var start = new xyz(BraceConnectorLongitudinalEccentricity(), -BraceConnectorTransversalEccentricity());
            return GetBraceBoltsCoordinates(FrontRightBraceNcols, FrontRightBraceNrows, start.x, start.y, FrontRightBraceSpaV, FrontRightBraceSpaH, GetBraceTotalSkewAngle());
        }

        /// <summary>
        /// Adds 270 to the brace skew to get the rotation of the bolt grid; a skew of 30 becomes
        /// 300.
        /// </summary>
        private double GetBraceTotalSkewAngle()
        {
            return BraceConnectorSkewAngle() + 270;
        }

        /// <summary>
        /// Vertical shift for the braces, gusset and clip angles in 3D and in lateral DXF views. It
        /// is zero in top-aligned joints, where the gusset position comes from MaxBeamDepth
        /// instead.
        /// </summary>
        private double HorizontalMembersVerticalOffset()
        {
            if (HorizontalMembersTopAligned)
            {
                return 0;
            }
            else
            {
                return VerticalOffset;
            }
        }

        /// <summary>
        /// Distance along the brace axis to the start of the brace bolt group: the geometry's
        /// setback plus the brace group's GussetLeV.
        /// </summary>
        private double BraceConnectorLongitudinalEccentricity()
        {
            return this.BraceGeometry().Setback + m_braceToGussetDB.GussetLeV;
        }

        /// <summary>
        /// Offset of the brace bolt group across the brace axis. For angle braces the four
        /// TopConnected/Invert combinations reduce to two: equal flags give −leg/2 + LeH, unequal
        /// flags give leg/2 − width − LeH. With a 100 leg, LeH 30 and width 60, that is −20 or −40.
        /// Other sections centre the group at −width/2.
        /// </summary>
        private double BraceConnectorTransversalEccentricity()
        {
            if (m_brace.Section.Shape == SectionShapes.Angle)
			{
				if (m_brace.TopConnected) 
				{
					if (FrontRightBraceBraceInvert) 
					{
						return - m_brace.ConnectedAngleLegLength / 2 + m_braceToGussetDB.GussetLeH;
					}
					else
					{
						return m_brace.ConnectedAngleLegLength / 2 - m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH;
					}
				}
				else if (FrontRightBraceBraceInvert)
				{
					return m_brace.ConnectedAngleLegLength / 2 - m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH;
				} 
				else 
				{
					return - m_brace.ConnectedAngleLegLength / 2 + m_braceToGussetDB.GussetLeH;
				}
			}
			else
			{			
				return - m_braceToGussetDB.CalculatedWidth / 2;
			}
        }

        /// <summary>
        /// Skew is read through BraceGeometry, so each call builds a geometry object.
        /// </summary>
        private double BraceConnectorSkewAngle()
        {
            return this.BraceGeometry().SkewAngle + 0;
        }

        /// <summary>
        /// Half the gusset thickness: negative for a top-connected brace and positive otherwise. It
        /// places the gusset and connectors in clip-angle joints and in the lateral DXF views.
        /// </summary>
        private double GussetAndConnectorsVerticalEccentricity()
        {
            if (m_brace.TopConnected)
            {
                return -m_gusset.Thickness / 2;
            }
            else
            {
                return m_gusset.Thickness / 2;
            }
        }

        /// <summary>
        /// Drawing record for the right beam: zero eccentricity, BeamDrawingLength as the length,
        /// the beam's own Setback and location 27. The placement is applied by the caller's
        /// translations, not by this record.
        /// </summary>
        private RDrawingBeamData RightBeamDrawingInfo()
        {
            return new RDrawingBeamData(
                                    new SectionIInfo(this.m_rightBeam.Section, BuiltUpIFlangePosition.None),
                                    new REccentricity(0.0, 0.0, 0.0),
                                    BeamDrawingLength(),
                                    m_rightBeam.Setback,
                                    0.0,
                                    0.0,
                                    false,
                                    27,
                                    PlateDirection.NotConsidered,
                                    BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// Front-beam record, identical in form but with location 28; both records share the same
        /// BeamDrawingLength.
        /// </summary>
        private RDrawingBeamData FrontBeamDrawingInfo()
        {
            return new RDrawingBeamData(
                                    new SectionIInfo(this.m_frontBeam.Section, BuiltUpIFlangePosition.None),
                                    new REccentricity(0.0, 0.0, 0.0),
                                    BeamDrawingLength(),
                                    m_frontBeam.Setback,
                                    0.0,
                                    0.0,
                                    false,
                                    28,
                                    PlateDirection.NotConsidered,
                                    BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// Column record with zero eccentricity and ColumnDrawingLength; the orientation-dependent
        /// offset is added by DrawColumn3D and DrawColumnDXF.
        /// </summary>
        private RDrawingSupportData ColumnDrawingInfo()
        {
            return new RDrawingSupportData(m_column.Section, new REccentricity(0, 0, 0), ColumnDrawingLength(), 0, 0, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// UseProvidedSetback makes the 3D beam use the record's Setback. The beam is drawn from
        /// the current matrix, so callers translate and rotate first.
        /// </summary>
        private void DrawBeam3D(Id3d d3d, RDrawingBeamData beamInfo)
        {
            var b3d = new TBeam3DDrawingShapeI(d3d, beamInfo);
            b3d.UseProvidedSetback = true;
            b3d.Draw(0.0, false);

        }

        /// <summary>
        /// Push and pop surround the translation so the column offset does not reach the beams
        /// drawn afterwards, and the finally block keeps the matrix stack balanced if drawing
        /// throws. The column is shifted by half its right-side depth when its web is parallel to
        /// the front axis, and for channel sections in the other orientation. The JointType follows
        /// the orientation.
        /// </summary>
        private void DrawColumn3D(Id3d d3d, RDrawingSupportData columnInfo)
        {
            d3d.PushMatrix();
            try
            {
                if (m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    d3d.Translate(ColumnRightSideDepth() / 2, 0, 0);
                    var column3D = new TSupport3DDrawing(d3d, columnInfo, JointType.BeamToColumnFlange);
                    column3D.Draw();
                }
                else
                {
                    if (m_column.Section.Shape == SectionShapes.Channel)
                    {
                        d3d.Translate(ColumnRightSideDepth() / 2, 0, 0);
                    }
                    var column3D = new TSupport3DDrawing(d3d, columnInfo, JointType.BeamToColumnWeb);
                    column3D.Draw(); 
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
            
        }

        /// <summary>
        /// With the web parallel to the front axis this draws the right beam at
        /// BeamToFlangeLongitudinalEccentricity; otherwise it draws the front beam at
        /// BeamToWebLongitudinalEccentricity. Each is lifted by its vertical alignment and shifted
        /// by minus a HorizontalEccentricity. The section check always inspects m_rightBeam and
        /// throws ArgumentException when it is not an IBeam.
        /// </summary>
        private void DrawBeamToColumnFlange3D(Id3d d3d)
        {
            if (m_rightBeam.Section.Shape == SectionShapes.IBeam)
            {
                d3d.PushMatrix();
                try
                {
                    var L = BeamDrawingLength();
                    if (ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
                    {
                        d3d.Translate(BeamToFlangeLongitudinalEccentricity(), 0, -m_rightBeam.HorizontalEccentricity);
                        d3d.Translate(0.0, RightBeamVerticalAlignment(), 0.0);
                        this.DrawBeam3D(d3d, RightBeamDrawingInfo());
                    }
                    else
                    {
                        d3d.Translate(BeamToWebLongitudinalEccentricity(), 0, -m_frontBeam.HorizontalEccentricity);
                        d3d.Translate(0.0, FrontBeamVerticalAlignment(), 0.0);
                        this.DrawBeam3D(d3d, FrontBeamDrawingInfo());
                    }
                }
                finally
                {
                    d3d.PopMatrix(); 
                }
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Turns the frame −90° about Y first, so the translations that follow act along the
        /// rotated axes. With the web parallel to the front axis the front beam is placed at
        /// BeamToWebLongitudinalEccentricity; otherwise the right beam is placed at
        /// BeamToFlangeLongitudinalEccentricity. The IBeam check always inspects m_frontBeam and
        /// throws ArgumentException for any other shape.
        /// </summary>
        private void DrawBeamToColumnWeb3D(Id3d d3d)
        {
            if (m_frontBeam.Section.Shape == SectionShapes.IBeam)
            {
                d3d.PushMatrix();
                try
                {
                    var L = BeamDrawingLength();
                    d3d.RotateAboutY(-90.0);

                    if (ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
                    {
                        d3d.Translate(BeamToWebLongitudinalEccentricity(), 0, m_frontBeam.HorizontalEccentricity);
                        d3d.Translate(0.0, FrontBeamVerticalAlignment(), 0.0);
                        this.DrawBeam3D(d3d, FrontBeamDrawingInfo());
                    }
                    else
                    {
                        d3d.Translate(BeamToFlangeLongitudinalEccentricity(), 0, m_rightBeam.HorizontalEccentricity);
                        d3d.Translate(0.0, RightBeamVerticalAlignment(), 0.0);
                        this.DrawBeam3D(d3d, RightBeamDrawingInfo()); 
                    }
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Moves to the corner given by both beams' horizontal eccentricities, with the orientation
        /// deciding which beam feeds which axis. In top-aligned joints the brace is lifted to half
        /// MaxBeamDepth, plus one gusset thickness when it connects on top. HorizontalBracesDraw3D
        /// then draws the single brace with its Invert flag.
        /// </summary>
        private void DrawBraces3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    d3d.Translate(-m_frontBeam.HorizontalEccentricity, 0, -m_rightBeam.HorizontalEccentricity);
                }
                else
                {
                    d3d.Translate(-m_rightBeam.HorizontalEccentricity, 0, -m_frontBeam.HorizontalEccentricity);
                }
                if (this.HorizontalMembersTopAligned)
                {
                    if (m_brace.TopConnected)
                    {
                        d3d.Translate(0, m_gusset.Thickness, 0);
                    }
                    d3d.Translate(0.0, MaxBeamDepth() / 2, 0.0);
                }
                HorizontalBracesDraw3D draw3D = new HorizontalBracesDraw3D(d3d);
                draw3D.AddBrace(this.BraceGeometry(), this.FrontRightBraceBraceInvert);
                draw3D.Draw3D();
            }
            finally
            {
                d3d.PopMatrix(); 
            }
        }

        /// <summary>
        /// Draws the column first, then each present beam, then the braces inside their own push so
        /// that HorizontalMembersVerticalOffset applies to the braces alone. DrawBeamToColumnWeb3D
        /// and DrawBeamToColumnFlange3D each pick the beam for the current orientation themselves.
        /// </summary>
        private void DrawJoint3D(Id3d d3d)
        {
            this.DrawColumn3D(d3d, ColumnDrawingInfo());
            if (this.HasFrontBeam())
            {
                this.DrawBeamToColumnWeb3D(d3d);
            }
            if (this.HasRightBeam())
            {
                this.DrawBeamToColumnFlange3D(d3d);
            }
            d3d.PushMatrix();
            try
            {
                d3d.Translate(0.0, HorizontalMembersVerticalOffset(), 0.0);
                this.DrawBraces3D(d3d);
            }
            finally
            {
                d3d.PopMatrix(); 
            }
        }

        /// <summary>
        /// Sets the shared vertical position for the gusset, the brace bolts and both beam
        /// connectors. Top-aligned joints put the gusset mid-plane at (MaxBeamDepth + thickness)/2,
        /// so 600 and 10 give 305; clip-angle joints use ±thickness/2 plus VerticalOffset. Each
        /// sub-drawing pushes and pops its own matrix, so each one starts from this frame.
        /// </summary>
        private void DrawConnectors3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                if (this.HorizontalMembersTopAligned)
                {
                    d3d.Translate(0.0, (MaxBeamDepth() + m_gusset.Thickness) / 2.0);
                }
                else
                {
                    d3d.Translate(0.0, GussetAndConnectorsVerticalEccentricity());
                    d3d.Translate(0.0, HorizontalMembersVerticalOffset(), 0.0);
                }
                this.DrawGusset3D(d3d);
                this.DrawConnectorsBrace3D(d3d);
                if (this.HasFrontBeam())
                {
                    this.DrawBeamConnectorColumnWebSide(d3d);
                }
                if (this.HasRightBeam())
                {
                    this.DrawBeamConnectorColumnFlangeSide(d3d);
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Rotates −90° about X so the 2D outline from GetGussetBorderCoordinates is laid into the
        /// 3D frame, then shifts it by the beams' horizontal eccentricities within the rotated
        /// frame. DrawPlate draws it with the gusset thickness as PlateTypes.Gusset.
        /// </summary>
        private void DrawGusset3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.RotateAboutX(-90);
                if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    d3d.Translate(-m_frontBeam.HorizontalEccentricity, m_rightBeam.HorizontalEccentricity, 0);
                }
                else
                {
                    d3d.Translate(-m_rightBeam.HorizontalEccentricity, m_frontBeam.HorizontalEccentricity, 0);
                }
                d3d.DrawPlate(m_gusset.Thickness, GetGussetBorderCoordinates(), PlateTypes.Gusset);
            }
            finally
            {
                d3d.PopMatrix(); 
            }
        }

        /// <summary>
        /// Builds the four drawing records, turns the frame −90° about Y and draws the angle's
        /// support-point view. The double-angle separation is overridden with the gusset thickness,
        /// so a pair of angles is drawn one gusset thickness apart.
        /// </summary>
        private void DrawClipAngle3D(Id3d d3d, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData attachedBeam, double supportConnectedThickness)
        {
            var joint = this.DrawingInfoClipAngleMembers(angle, attachedBeam, supportConnectedThickness);
            var angleInfo = this.DrawingInfoClipAngle(angle);
            var bolts = this.DrawingInfoClipAngleBolt(angle);
            var weld = this.DrawingInfoClipAngleWeld(angle);
            d3d.PushMatrix();
            try
            {
                d3d.RotateAboutY(-90.0);
                var _3DAngle = new ClipAngleConnectorDraw3D(joint, angleInfo, bolts, weld);
                _3DAngle.OverrideDoubleAngleSeparation(m_gusset.Thickness);
                _3DAngle.DrawSupportPointView(d3d);
            }
            finally
            {
                d3d.PopMatrix(); 
            }

        }

        /// <summary>
        /// Does not push or pop, so the Y rotation stays on the caller's matrix; it is called only
        /// inside the beam connector methods, which restore the stack. The bolt group starts at
        /// (GussetLeH, −length/2, gusset thickness), and its grip is gusset plus flange thickness.
        /// </summary>
        private void DrawDirectlyBoltedGussetBeam3D(Id3d d3d, HorizontalGussetBraceDBData dbolted, double gussetThickness, double beamFlangeThickness)
        {
            d3d.RotateAboutY(-90.0);
            var point3D = new xyz(dbolted.GussetLeH, -dbolted.CalculatedLength / 2, gussetThickness);
            var bolts = new RBoltsGroup(
                point3D,
                dbolted.Ncols,
                dbolted.Nrows,
                dbolted.Bolts.Diameter,
                dbolted.SpaH,
                dbolted.SpaV,
                gussetThickness + beamFlangeThickness);
            d3d.DrawBoltsGroups(bolts);
        }

        /// <summary>
        /// Draws the connector on the column-web side of the gusset. Both branches rotate the same
        /// way and move out by FrontBeamGussetConnectorEccentricity, but they use different data
        /// objects: the front beam with the web parallel to the front axis, the right beam
        /// otherwise. Top-aligned joints draw the directly bolted group; clip-angle joints first
        /// move over by half the beam's tw and then place the angle.
        /// </summary>
        private void DrawBeamConnectorColumnWebSide(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    d3d.RotateAboutX(-90.0);
                    d3d.RotateAboutY(90.0);
                    d3d.Translate(m_gusset.Thickness / 2, -FrontBeamGussetConnectorEccentricity(), -m_frontBeam.HorizontalEccentricity);
                    if (this.HorizontalMembersTopAligned)
                    {
                        this.DrawDirectlyBoltedGussetBeam3D(d3d, m_frontBeamDB, m_gusset.Thickness, m_frontBeam.Section.tf);
                    }
                    else
                    {
                        d3d.Translate(0, 0, FrontBeamSection.tw / 2);
                        // A double angle, or a single angle at the top, is moved back by half the
                        // gusset thickness. A single angle at the bottom is turned 180° about Z
                        // and moved the other way, which puts it on the opposite face of the
                        // gusset.
                        if (FrontBeamToGussetIsDoubleAngle)
                        {
                            d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
                        }
                        else if(!this.FrontBeamToGussetAngleLocatedAtTop)
                        {
                            d3d.RotateAboutZ(180);
                            d3d.Translate(m_gusset.Thickness / 2, 0, 0);
                        }
                        else
                        {
                            d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
                        }
                        this.DrawClipAngle3D(d3d, m_frontBeamCA, m_frontBeam, m_gusset.Thickness);
                    }
                }
                else
                {
                    d3d.RotateAboutX(-90.0);
                    d3d.RotateAboutY(90.0);
                    d3d.Translate(m_gusset.Thickness / 2, -FrontBeamGussetConnectorEccentricity(), -m_rightBeam.HorizontalEccentricity);
                    if (this.HorizontalMembersTopAligned)
                    {
                        this.DrawDirectlyBoltedGussetBeam3D(d3d, m_rightBeamDB, this.m_gusset.Thickness, m_rightBeam.Section.tf);
                    }
                    else
                    {
                        d3d.Translate(0, 0, m_rightBeam.Section.tw / 2);
                        if (this.RightBeamToGussetIsDoubleAngle)
                        {
                            d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
                        }
                        else if(!this.RightBeamToGussetAngleLocatedAtTop)
                        {
                            d3d.RotateAboutZ(180);
                            d3d.Translate(m_gusset.Thickness / 2, 0, 0);
                        }
                        else
                        {
                            d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
                        }
                        this.DrawClipAngle3D(d3d, m_rightBeamCA, m_rightBeam, this.m_gusset.Thickness);
                    }
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }
        
        /// <summary>
        /// Connector on the column-flange side: rotated −90° about Z and moved out by
        /// RightBeamGussetConnectorEccentricity. It uses the right beam's data with the web
        /// parallel to the front axis and the front beam's data otherwise, and places angles by the
        /// same three cases as the web-side connector.
        /// </summary>
        private void DrawBeamConnectorColumnFlangeSide(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    d3d.RotateAboutZ(-90.0);
                    d3d.Translate(m_gusset.Thickness / 2, RightBeamGussetConnectorEccentricity(), -m_rightBeam.HorizontalEccentricity);
                    if (this.HorizontalMembersTopAligned)
                    {
                        this.DrawDirectlyBoltedGussetBeam3D(d3d, m_rightBeamDB, this.m_gusset.Thickness, m_rightBeam.Section.tf);
                    }
                    else
                    {
                        d3d.Translate(0, 0, RightBeamSection.tw / 2);
                        if (this.RightBeamToGussetIsDoubleAngle)
                        {
                            d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
                        }
                        else if(!this.RightBeamToGussetAngleLocatedAtTop)
                        {
                            d3d.RotateAboutZ(180);
                            d3d.Translate(m_gusset.Thickness / 2, 0, 0);
                        }
                        else
                        {
                            d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
                        }
                        this.DrawClipAngle3D(d3d, m_rightBeamCA, m_rightBeam, this.m_gusset.Thickness);
                    }
                }
                else
                {
                    d3d.RotateAboutZ(-90.0);
                    d3d.Translate(m_gusset.Thickness / 2, RightBeamGussetConnectorEccentricity(), -m_frontBeam.HorizontalEccentricity);
                    if (this.HorizontalMembersTopAligned)
                    {
                        this.DrawDirectlyBoltedGussetBeam3D(d3d, m_frontBeamDB, m_gusset.Thickness, m_frontBeam.Section.tf);
                    }
                    else
                    {
                        d3d.Translate(0, 0, FrontBeamSection.tw / 2);
                        if (this.FrontBeamToGussetIsDoubleAngle)
                        {
                            d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
                        }
                        else if(!this.FrontBeamToGussetAngleLocatedAtTop)
                        {
                            d3d.RotateAboutZ(180);
                            d3d.Translate(m_gusset.Thickness / 2, 0, 0);
                        }
                        else
                        {
                            d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
                        }
                        this.DrawClipAngle3D(d3d, m_frontBeamCA, m_frontBeam, this.m_gusset.Thickness);
                    }
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Places the brace bolt group. It shifts to the eccentricity corner and turns by the brace
        /// skew about Y. It then moves across by the transversal eccentricity, up by half the
        /// gusset thickness plus the geometry's VerticalEccentricity, and along by the longitudinal
        /// eccentricity. A top-connected brace adds its ConnectedThickness. The last two rotations
        /// orient the group, which is drawn at the origin with a grip of gusset plus brace
        /// thickness.
        /// </summary>
        private void DrawConnectorsBrace3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                if (ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    d3d.Translate(-m_frontBeam.HorizontalEccentricity, 0, -m_rightBeam.HorizontalEccentricity);
                } 
                else
                {
                    d3d.Translate(-m_rightBeam.HorizontalEccentricity, 0, -m_frontBeam.HorizontalEccentricity);
                }
                d3d.RotateAboutY(this.BraceConnectorSkewAngle());
                d3d.Translate(-this.BraceConnectorTransversalEccentricity(), m_gusset.Thickness / 2 + this.BraceGeometry().VerticalEccentricity, this.BraceConnectorLongitudinalEccentricity());
                if (this.FrontRightBraceTopConnected)
                {
                    d3d.Translate(0, m_brace.ConnectedThickness);
                }
                d3d.RotateAboutX(-90.0);
                d3d.RotateAboutZ(180.0);
                var bolts = new RBoltsGroup(xyz.ZERO, m_braceToGussetDB.Ncols, m_braceToGussetDB.Nrows, m_braceToGussetDB.Bolts.Diameter, m_braceToGussetDB.SpaH, m_braceToGussetDB.SpaV, this.GussetBraceBoltedThickness());
                d3d.DrawBoltsGroups(bolts);
            }
            finally
            {
                d3d.PopMatrix(); 
            }
        }

        /// <summary>
        /// Draws the full joint first and the connectors second; Render3D calls DrawConnectors3D
        /// alone when members are not wanted.
        /// </summary>
        private void DrawMembersAndConnectors3D(Id3d d3d)
        {
            this.DrawJoint3D(d3d);
            this.DrawConnectors3D(d3d);
        }
        #endregion

        #region DXF

        /// <summary>
        /// Gusset plates get the plate colour with thin connector-geometry lines. This changes
        /// state on dxf, so each caller wraps it in PushAll/PopAll.
        /// </summary>
        private void SetGussetDrawingColors(IDxf dxf)
        {
            dxf.ConnectorGeometry();
            dxf.LineWidth(LineWidth.Thin);
            dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
        }

        /// <summary>
        /// Connector counterpart of SetGussetDrawingColors, using the connection colour.
        /// </summary>
        private void SetConnectorDrawingColors(IDxf dxf)
        {
            dxf.ConnectorGeometry();
            dxf.LineWidth(LineWidth.Thin);
            dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
        }

        /// <summary>
        /// Dispatches to the beam drawer for Top, Lateral or Front; any other view draws nothing,
        /// whereas DrawGirderDXF throws.
        /// </summary>
        private void DrawBeamDXF(IDxf dxf, RDrawingBeamData beamInfo, DxfDrawingView view)
        {
            var beamDxf = new SectionIBeamDxfDrawing(dxf, beamInfo, base.OnDxfVariable);
            switch (view)
            {
                case DxfDrawingView.Top:
                    beamDxf.DrawDxfTop(0.0, false);
                    break;
                case DxfDrawingView.Lateral:
                    beamDxf.DrawDXFLateral(0.0);
                    break;
                case DxfDrawingView.Front:
                    beamDxf.DrawDXFFront();
                    break;
            }
        }

        /// <summary>
        /// Draws the column top view and, inside the same PushAll, the main-view gusset dimensions,
        /// so both share the column's translation. The shift is half the right-side depth for a web
        /// parallel to the front axis or for a channel, and half the WebConnectedThickness
        /// otherwise. The JointType follows the orientation.
        /// </summary>
        private void DrawColumnDXF(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                JointType joint;
                if (this.m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    joint = JointType.BeamToColumnFlange;
                }
                else
                {
                    joint = JointType.BeamToColumnWeb;
                }
                var columnDxf = new TSupportDxfDrawing(dxf, ColumnDrawingInfo(), joint, false, OnDxfVariable);
                if (m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    dxf.Translate(ColumnRightSideDepth() / 2, 0);
                }
                else if (m_column.Section.Shape == SectionShapes.Channel)
                {
                    dxf.Translate(ColumnRightSideDepth() / 2, 0);
                }
                else
                {
                    dxf.Translate(m_column.WebConnectedThickness / 2, 0);
                }
                columnDxf.SectionMaterialInfoOnTopView = true;
                columnDxf.DrawDXFTop();
                DrawDXFBeamSideConnectorsMainViewDimensions(dxf);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Continuous-beam views for the girder details. Only Top and Lateral are handled; any
        /// other view throws ArgumentException.
        /// </summary>
        private void DrawGirderDXF(IDxf dxf, RDrawingBeamData beamInfo, DxfDrawingView view)
        {
            var beamDxf = new SectionIBeamDxfDrawing(dxf, beamInfo, base.OnDxfVariable);
            switch (view)
            {
                case DxfDrawingView.Top:
                    beamDxf.DrawDxfContinuousBeamTopView();
                    break;
                case DxfDrawingView.Lateral:
                    beamDxf.DrawDxfContinuousBeamLateralView();
                    break;
                default:
                    throw new ArgumentException();
            }
        }
        
        /// <summary>
        /// Plan view of one beam. With the web parallel to the front axis it draws the right beam
        /// shifted by BeamToFlangeLongitudinalEccentricity; otherwise it draws the front beam
        /// shifted by BeamToWebLongitudinalEccentricity. In both cases the beam is also shifted
        /// along y by its HorizontalEccentricity.
        /// </summary>
        private void DrawBeamToColumnFlangeDXF(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                dxf.MemberGeometry();
                if (m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    dxf.Translate(BeamToFlangeLongitudinalEccentricity(), m_rightBeam.HorizontalEccentricity);
                    DrawBeamDXF(dxf, RightBeamDrawingInfo(), DxfDrawingView.Top);
                }
                else
                {
                    dxf.Translate(BeamToWebLongitudinalEccentricity(), m_frontBeam.HorizontalEccentricity);
                    DrawBeamDXF(dxf, FrontBeamDrawingInfo(), DxfDrawingView.Top);
                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// The translation comes before the −90° rotation, so the offsets act in the unrotated
        /// frame and the beam's top view is then drawn turned by −90°.
        /// </summary>
        private void DrawBeamToColumnWebDXF(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                dxf.MemberGeometry();
                if (m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    dxf.Translate(-m_frontBeam.HorizontalEccentricity, -BeamToWebLongitudinalEccentricity());
                    dxf.Rotate(-90);
                    DrawBeamDXF(dxf, FrontBeamDrawingInfo(), DxfDrawingView.Top);
                }
                else
                {
                    dxf.Translate(-m_rightBeam.HorizontalEccentricity, -BeamToFlangeLongitudinalEccentricity());
                    dxf.Rotate(-90);
                    DrawBeamDXF(dxf, RightBeamDrawingInfo(), DxfDrawingView.Top);
                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Shifts by the same eccentricity pair as the connectors and gusset, then draws the single
        /// brace. AddBrace receives false as its second argument and the brace's own Invert flag as
        /// its third.
        /// </summary>
        private void DrawBracesDXF(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                var dxfBrace = new DxfHorizontalBraces(dxf, OnDxfVariable);
                if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    dxf.Translate(-m_frontBeam.HorizontalEccentricity, m_rightBeam.HorizontalEccentricity);
                }
                else
                {
                    dxf.Translate(-m_rightBeam.HorizontalEccentricity, m_frontBeam.HorizontalEccentricity);
                }
                dxfBrace.AddBrace(this.BraceGeometry(), false, this.FrontRightBraceBraceInvert);
                dxfBrace.DrawDXF();
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Main-view dimensions for the gusset gaps and edge distances. arrowLengthToJointPosition
        /// is five times the column clearance, clamped to 2–4 in: 0.5 in gives 2.5 in, 0.2 in gives
        /// 2 in and 1 in gives 4 in. It is passed with either sign per dimension. Every dimension
        /// here uses command id GetCompleteCommandID(12, 30) = 42 and location 30.
        /// </summary>
        private void DrawDXFBeamSideConnectorsMainViewDimensions(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                dxf.MemberDimension();
                var arrowLengthToJointPosition = Math.Min(Math.Max(m_gusset.ColumnClearance * 5.0, 2.0 * GlobalUnitSystem.Length.In), 4.0 * GlobalUnitSystem.Length.In);
                if (m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    if (this.HasRightBeam())
                    {
                        // With the web parallel to the front axis, the right beam gets three
                        // dimensions along x. The first is FlangeSideOffset from the origin; the
                        // other two are FlangeSideDistanceToConnector, measured in from each end
                        // of the right-beam gusset edge.
                        var StartPoint = new xyz(0, 0);
                        var endPointDistance = new xyz(m_gusset.FlangeSideOffset, m_rightBeam.HorizontalEccentricity);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(12, 30), 30, 2003, StartPoint, endPointDistance, -arrowLengthToJointPosition);
                        var dimensionedColumnEdgeA = new xyz(m_gusset.FlangeSideOffset, m_rightBeam.HorizontalEccentricity);
                        var distanceToDroppedEdge = new xyz(m_gusset.FlangeSideDistanceToConnector, 0);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(12, 30), 30, 2004, dimensionedColumnEdgeA, distanceToDroppedEdge, -arrowLengthToJointPosition);
                        var dimensionedColumnEdgeB = new xyz(m_gusset.FlangeSideOffset + GussetLengthOnRightBeam(), m_rightBeam.HorizontalEccentricity);
                        var distanceToDroppedEdgeB = new xyz(-m_gusset.FlangeSideDistanceToConnector, 0);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(12, 30), 30, 2004, dimensionedColumnEdgeB, distanceToDroppedEdgeB, arrowLengthToJointPosition);
                    }
                    if (this.HasFrontBeam())
                    {
                        // The front beam in that orientation gets the web-side edge distances,
                        // measured in from both ends of the front-beam edge along −y, plus the
                        // column clearance starting at half the front-side depth.
                        var dimensionedColumnEdgeA = new xyz(-ColumnRightSideDepth() / 2 - m_frontBeam.HorizontalEccentricity, -ColumnFrontSideDepth() / 2 - m_gusset.ColumnClearance);
                        var distanceToDroppedEdgeA = new xyz(0, -m_gusset.WebSideDistanceToConnector);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(12, 30), 30, 2005, dimensionedColumnEdgeA, distanceToDroppedEdgeA, arrowLengthToJointPosition);
                        var dimensionedColumnEdgeB = new xyz(-ColumnRightSideDepth() / 2 - m_frontBeam.HorizontalEccentricity, -ColumnFrontSideDepth() / 2 - m_gusset.ColumnClearance - GussetLengthOnFrontBeam());
                        var distanceToDroppedEdgeB = new xyz(0, m_gusset.WebSideDistanceToConnector);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(12, 30), 30, 2005, dimensionedColumnEdgeB, distanceToDroppedEdgeB, -arrowLengthToJointPosition);
                        var dimensionedColumnEdgeDepth = new xyz(0, -ColumnFrontSideDepth() / 2);
                        var distanceToDroppedEdgeC = new xyz(0, -m_gusset.ColumnClearance);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(12, 30), 30, 2002, dimensionedColumnEdgeDepth, distanceToDroppedEdgeC, arrowLengthToJointPosition);
                    }

                }
                else
                {
                    if (this.HasRightBeam())
                    {
                        // In the other orientation the right beam's dimensions run along y:
                        // FlangeSideDistanceToConnector measured from the far end of
                        // GussetLengthOnFrontBeam, plus FlangeSideOffset and
                        // FlangeSideDistanceToConnector measured from the column.
                        var endPoint = new xyz(-m_rightBeam.HorizontalEccentricity, -ColumnFrontSideDepth() / 2 - m_gusset.FlangeSideOffset - GussetLengthOnFrontBeam());
                        var distanceToProteusEdge = new xyz(0, m_gusset.FlangeSideDistanceToConnector);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(12, 30), 30, 2004, endPoint, distanceToProteusEdge, -arrowLengthToJointPosition);
                        var tipPoint = new xyz(-m_rightBeam.HorizontalEccentricity, -ColumnFrontSideDepth()/2);
                        var distanceToDropProteusEdge = new xyz(0, -m_gusset.FlangeSideOffset);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(12, 30), 30, 2003, tipPoint, distanceToDropProteusEdge, arrowLengthToJointPosition);
                        var linePoint = new xyz(-m_rightBeam.HorizontalEccentricity, -ColumnFrontSideDepth() / 2 - m_gusset.FlangeSideOffset);
                        var distanceLineToDToBeam = new xyz(0, -m_gusset.FlangeSideDistanceToConnector);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(12, 30), 30, 2004, linePoint, distanceLineToDToBeam, arrowLengthToJointPosition);
                    }
                    if (this.HasFrontBeam())
                    {
                        // In that orientation the front beam's points start at (right-side depth −
                        // WebConnectedThickness)/2 + ColumnClearance along x. From there they give
                        // the web-side edge distances at both ends and the clearance itself.
                        var wPoint = new xyz((ColumnRightSideDepth() - m_column.WebConnectedThickness) / 2 + m_gusset.ColumnClearance, m_frontBeam.HorizontalEccentricity);
                        var distanceToWeb = new xyz(m_gusset.WebSideDistanceToConnector, 0);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(12, 30), 30, 2005, wPoint, distanceToWeb, -arrowLengthToJointPosition);
                        var xBpoint = new xyz((ColumnRightSideDepth() - m_column.WebConnectedThickness) / 2 + m_gusset.ColumnClearance + GussetLengthOnRightBeam(), m_frontBeam.HorizontalEccentricity);
                        var distanceToWeb2 = new xyz(-m_gusset.WebSideDistanceToConnector, 0);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(12, 30), 30, 2005, xBpoint, distanceToWeb2, arrowLengthToJointPosition);
                        var colum = new xyz((ColumnRightSideDepth() - m_column.WebConnectedThickness) / 2, -ColumnFrontSideDepth() / 2);
                        var distanceToTheColumn = new xyz(m_gusset.ColumnClearance, 0);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(12, 30), 30, 2002, colum, distanceToTheColumn, arrowLengthToJointPosition);
                    }
                }    
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws the column with its dimensions, then the beam on each present side, then the
        /// brace. HasRightBeam gates the flange-side drawing and HasFrontBeam gates the web-side
        /// one.
        /// </summary>
        private void DrawMembersMainDXF(IDxf dxf)
        {
            this.DrawColumnDXF(dxf);
            if (this.HasRightBeam())
            {
                this.DrawBeamToColumnFlangeDXF(dxf);
            }
            if (this.HasFrontBeam())
            {
                this.DrawBeamToColumnWebDXF(dxf);
            }
            this.DrawBracesDXF(dxf);
        }

        /// <summary>
        /// All connector DXF pieces share one shift by the beams' horizontal eccentricities. The
        /// brace connector is drawn here without bolt-group dimensions; only the gusset detail view
        /// adds them.
        /// </summary>
        private void DrawConnectorsDXF(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                if (m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    dxf.Translate(-m_frontBeam.HorizontalEccentricity, m_rightBeam.HorizontalEccentricity);
                }
                else
                {
                    dxf.Translate(-m_rightBeam.HorizontalEccentricity, m_frontBeam.HorizontalEccentricity);
                }
                if (this.HasRightBeam())
                {
                    this.DrawDXFConnectorBeamToColumnFlange(dxf);
                }
                if (this.HasFrontBeam())
                {
                    this.DrawDXFConnectorBeamColumnToWeb(dxf);
                }
                this.DrawDXFGusset(dxf);
                this.DrawDXFBraceConnector(dxf, false);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Web-side connector: moved down by its eccentricity plus a horizontal eccentricity. It is
        /// then rotated 90° for a directly bolted group or 180° for a clip angle. As in the 3D
        /// version, the data object swaps between beams with the column orientation.
        /// </summary>
        private void DrawDXFConnectorBeamColumnToWeb(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                if (m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    dxf.Translate(0, -FrontBeamGussetConnectorEccentricity() - m_rightBeam.HorizontalEccentricity);
                    if (this.HorizontalMembersTopAligned)
                    {
                        dxf.Rotate(90);
                        this.DrawDXFDirectlyBoltedTopView(dxf, m_frontBeamDB, m_frontBeamDB.GussetLeH);
                    }
                    else
                    {
                        dxf.Rotate(180);
                        this.DrawDXFClipAngleTopView(dxf, m_frontBeamCA, m_frontBeam, m_frontBeam.WebThickness);
                    }
                }
                else
                {
                    dxf.Translate(0, -FrontBeamGussetConnectorEccentricity() - m_frontBeam.HorizontalEccentricity);
                    if (this.HorizontalMembersTopAligned)
                    {
                        dxf.Rotate(90);
                        this.DrawDXFDirectlyBoltedTopView(dxf, m_rightBeamDB, m_rightBeamDB.GussetLeH);
                    }
                    else
                    {
                        dxf.Rotate(180);
                        this.DrawDXFClipAngleTopView(dxf, m_rightBeamCA, m_rightBeam, m_rightBeam.WebThickness);
                    }
                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Flange-side connector: moved along x by RightBeamGussetConnectorEccentricity and a
        /// horizontal eccentricity. Directly bolted groups are drawn without rotation, and clip
        /// angles after a 90° turn.
        /// </summary>
        private void DrawDXFConnectorBeamToColumnFlange(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(RightBeamGussetConnectorEccentricity(), 0);
                if (m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
                {
                    dxf.Translate(m_frontBeam.HorizontalEccentricity, 0);
                    if (this.HorizontalMembersTopAligned)
                    {
                        this.DrawDXFDirectlyBoltedTopView(dxf, m_rightBeamDB, m_rightBeamDB.GussetLeH);
                    }
                    else
                    {
                        dxf.Rotate(90);
                        this.DrawDXFClipAngleTopView(dxf, m_rightBeamCA, m_rightBeam, m_rightBeam.WebThickness);
                    }
                }
                else
                {
                    dxf.Translate(m_rightBeam.HorizontalEccentricity, 0);
                    if (this.HorizontalMembersTopAligned)
                    {
                        this.DrawDXFDirectlyBoltedTopView(dxf, m_frontBeamDB, m_frontBeamDB.GussetLeH);
                    }
                    else
                    {
                        dxf.Rotate(90);
                        this.DrawDXFClipAngleTopView(dxf, m_frontBeamCA, m_frontBeam, m_frontBeam.WebThickness);
                    }
                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws the plate outline in gusset colours; the surrounding PushAll keeps the colour
        /// change from reaching later drawing.
        /// </summary>
        private void DrawDXFGusset(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                this.SetGussetDrawingColors(dxf);
                dxf.cdxfPlate(this.GetGussetBorderCoordinates());
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Turns the frame to the brace direction (−90°, then the skew) and moves along by half the
        /// group length plus the longitudinal eccentricity. Bolts and dimensions are then drawn in
        /// that frame. includeBoltGroupDimensions is true only when called from the gusset detail
        /// view.
        /// </summary>
        private void DrawDXFBraceConnector(IDxf dxf, bool includeBoltGroupDimensions)
        {
            dxf.PushAll();
            try
            {
                dxf.Rotate(-90.0);
                dxf.Rotate(BraceConnectorSkewAngle());
                dxf.Translate(m_braceToGussetDB.CalculatedLength / 2 + BraceConnectorLongitudinalEccentricity(), 0);
                this.DrawDXFDirectlyBoltedTopView(dxf, m_braceToGussetDB, BraceConnectorTransversalEccentricity());
                this.DrawDXFBraceSideConnectorDimensions(dxf, includeBoltGroupDimensions);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Dimensions are measured from a line shifted across by −transversal eccentricity + LeH.
        /// With both beams present, it dimensions the distance back to the inside cut and, when the
        /// brace-side cut is on, the edge distance beyond the group. When requested, the full
        /// bolt-group dimensions come from HorizontalBraceDBDimensionsDXF; otherwise only selected
        /// values are drawn. Command ids here are 40, 41 and 39.
        /// </summary>
        private void DrawDXFBraceSideConnectorDimensions(IDxf dxf, bool includeBoltGroupDimensions)
        {
            dxf.PushAll();
            try
            {
                dxf.MemberDimension();
                dxf.Translate(0, -this.BraceConnectorTransversalEccentricity() + m_braceToGussetDB.GussetLeH);
                if (this.HasFrontBeam() && this.HasRightBeam())
                {
                    var начало = new xyz(-m_braceToGussetDB.CalculatedLength / 2, 0);
                    var endPoint1 = new xyz(-m_gusset.DistanceFromGussetInsideCutToBraceConnector, 0);
                    dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(10, 30), 30, 2000, начало, endPoint1, m_braceToGussetDB.SpaH);
                    if (this.m_gusset.ConsiderDiagonalCutOnBraceSide)
                    {
                        var arrowLeader = new xyz(m_braceToGussetDB.CalculatedLength / 2, 0);
                        var vector = new xyz(m_gusset.DiagonalCutEdgeExternalDistanceToBolts, 0);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(11, 30), 30, 2001, arrowLeader, vector, m_braceToGussetDB.SpaH);
                    }
                }
                if (includeBoltGroupDimensions)
                {
                    this.DrawDXFHorizontalDBDimensionsTopView(dxf, m_braceToGussetDB, 30);
                }
                else
                {
                    // With no beam at all, the GussetLeV dimension is added.
                    if (!HasFrontBeam() && !HasRightBeam())
                    {
                        var startPoint2 = new xyz(-m_braceToGussetDB.CalculatedLength / 2, -m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH);
                        var otherPoint2 = new xyz(-m_braceToGussetDB.GussetLeV, 0);
                        dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(9, 30), 30, 4, startPoint2, otherPoint2, -m_braceToGussetDB.SpaV);
                    }
                    if (!m_brace.IsTeeSection)
                    {
                        // Tee sections are skipped. When TopConnected equals Invert, the dimension
                        // starts on the y = 0 line; otherwise the start point moves to −width −
                        // LeH. These are the same two cases as in
                        // BraceConnectorTransversalEccentricity.
                        if (m_brace.TopConnected && m_brace.Invert || !m_brace.TopConnected && !m_brace.Invert)
                        {
                            var otherPoint4 = new xyz(-m_braceToGussetDB.CalculatedLength / 2, 0);
                            var otherPoint3 = new xyz(0, -m_braceToGussetDB.GussetLeH);
                            dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(9, 30), 30, 5, otherPoint4, otherPoint3, m_braceToGussetDB.SpaV);
                        }
                        else
                        {
                            var otherPoint6 = new xyz(-m_braceToGussetDB.CalculatedLength / 2, -m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH);
                            var otherPoint5 = new xyz(0, -m_braceToGussetDB.GussetLeH);
                            dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(9, 30), 30, 5, otherPoint6, otherPoint5, m_braceToGussetDB.SpaV);
                        }
                    }
                }

            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Adds the location code to the base id, so 12 + 30 = 42; different base and location
        /// pairs can give the same id.
        /// </summary>
        private int GetCompleteCommandID(int Id, int location)
        {
            return Id + location;
        }

        /// <summary>
        /// Delegates to HorizontalBraceDBDimensionsDXF at the current origin with the given
        /// location code: 30 for the brace, 27 and 28 for the beams.
        /// </summary>
        private void DrawDXFHorizontalDBDimensionsTopView(IDxf dxf, HorizontalGussetBraceDBData db, int location)
        {
            var drawingDimensions = new HorizontalBraceDBDimensionsDXF(dxf, OnDxfVariable);
            drawingDimensions.DrawDimensions(xyz.ZERO, db, location);
        }

        #region left top, bottom only (en)
        /// <summary>
        /// Places a title above its insertion point. The character size is 2 in, and the text is
        /// raised by half the column front-side depth plus four character heights, so a 12 in depth
        /// gives 6 + 8 = 14 in. Font size and colour are set on dxf directly, so callers push and
        /// pop around it.
        /// </summary>
        private void DXFText(IDxf dxf, xyz position, string text)
        {
            var charSize = 2.0 * GlobalUnitSystem.Length.In;
            var yOffset = ColumnFrontSideDepth() / 2 + 4 * charSize;
            dxf.FontSize(charSize);
            dxf.Begin(DxfDrawing.EElement.eElementText);
            dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
            dxf.TextDirection(DxfDrawing.EStackedTextDirection.eHorBottomToTop);
            dxf.Text(text);
            dxf.Vertex(position.x, position.y + yOffset);
            dxf.End();
        }

        /// <summary>
        /// The main view and gusset detail titles are always written; each beam detail title
        /// appears only when RenderDxf also draws that beam's detail.
        /// </summary>
        private void DrawDXFTitles(IDxf dxf, SixViewDXFPositions positions)
        {
            dxf.PushAll();
            try
            {
                this.DXFText(
                    dxf,
                    positions.TopLeftInsertionPoint,
                    LanguageDXF.MainViewTitle);
                this.DXFText(
                    dxf,
                    positions.BottomLeftInsertionPoint,
                    LanguageDXF.GussetDetailTitle);
                if (this.HasRightBeam())
                {
                    this.DXFText(
                        dxf,
                        positions.TopCenterInsertionPoint,
                        LanguageDXF.BeamOnColumnFlangeDetailTitle);
                }
                if (this.HasFrontBeam())
                {
                    this.DXFText(
                        dxf,
                        positions.BottomCenterInsertionPoint,
                        LanguageDXF.BeamOnColumnWebDetailTitle);
                }   
            }
            finally
            {
                dxf.PopAll();
            }
        }
        #endregion left top, bottom only

        /// <summary>
        /// Lateral view of a clip angle: it shifts by half the gusset thickness and flips
        /// vertically. A single angle at the top is then flipped horizontally, while one at the
        /// bottom is flipped vertically again, which undoes the first flip. Dimensions are hidden
        /// here; the girder details draw them separately through HorizontalBraceCADimensionsDXF.
        /// </summary>
        private void DrawDXFClipAngleLateralView(IDxf dxf, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData beam, double columnConnectedThickness)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(-this.FrontRightGussetThickness / 2, 0);
                dxf.FlipVertical();
                if (!angle.IsDoubleAngle)
                {
                    if (angle.LocatedAtTop)
                    {
                        dxf.FlipHorizontal();
                    }
                    else
                    {
                        dxf.FlipVertical();
                    }
                }
                var clipAngle = new DoubleAnglesConnectorDXF
                (
                    dxf,
                    new RViewPositionsDXF(0, 0, 0, 0, 0),
                    this.DrawingInfoClipAngleMembers(angle, beam, columnConnectedThickness),
                    this.DrawingInfoClipAngle(angle),
                    this.DrawingInfoClipAngleBolt(angle),
                    this.DrawingInfoClipAngleWeld(angle),
                    0,
                    false
                )
                {
                    OnDxfVariable = base.OnDxfVariable,
                    HideDimensions = true
                };
                clipAngle.OverrideDoubleAngleSeparation(this.FrontRightGussetThickness);
                clipAngle.DrawFrontView();
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Top view of a clip angle: shifted by half the beam's WebThickness and flipped both ways.
        /// A single angle at the bottom gets a second vertical flip that cancels the first.
        /// memberConnectedThickness becomes the support thickness in the member record, and the
        /// pair separation is set to the gusset thickness.
        /// </summary>
        private void DrawDXFClipAngleTopView(IDxf dxf, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData beam, double memberConnectedThickness)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(-beam.WebThickness / 2, 0);
                dxf.FlipVertical();
                dxf.FlipHorizontal();
                if (!angle.IsDoubleAngle && !angle.LocatedAtTop)
                {
                    dxf.FlipVertical();
                }
                var clipAngle = new DoubleAnglesConnectorDXF
                (
                    dxf,
                    new RViewPositionsDXF(0, 0, 0, 0, 0),
                    this.DrawingInfoClipAngleMembers(angle, beam, memberConnectedThickness),
                    this.DrawingInfoClipAngle(angle),
                    this.DrawingInfoClipAngleBolt(angle),
                    this.DrawingInfoClipAngleWeld(angle),
                    0,
                    false
                )
                {
                    OnDxfVariable = base.OnDxfVariable,
                    HideDimensions = true
                };
                clipAngle.OverrideDoubleAngleSeparation(this.FrontRightGussetThickness);
                clipAngle.DrawLateralView();
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Moves to (length/2, −width − transversal eccentricity), turns 90° and draws the bolt
        /// circles, passing rows, columns, SpaV and SpaH in that order.
        /// </summary>
        private void DrawDXFDirectlyBoltedTopView(IDxf dxf, HorizontalGussetBraceDBData boltgroup, double transversalEccentricity)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(boltgroup.CalculatedLength / 2, -boltgroup.CalculatedWidth - transversalEccentricity);
                dxf.Rotate(90);
                var bolts = new TDxfBolted(dxf);
                bolts.dxfCircularBolts(boltgroup.Nrows, boltgroup.Ncols, boltgroup.SpaV, boltgroup.SpaH, boltgroup.Bolts.Diameter);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Adds a 90° turn before the top view; the gusset thickness is what reaches the member
        /// record as the support thickness.
        /// </summary>
        private void DrawDXFHorizontalClipAngleTopView(IDxf dxf, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData beam, double gussetThickness)
        {
            dxf.PushAll();
            try
            {
                dxf.Rotate(90);
                this.DrawDXFClipAngleTopView(dxf, angle, beam, gussetThickness);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Lateral section through the gusset and angle. It is lifted by the vertical offset and by
        /// ±half the thickness, and draws the gusset as a general plate of the given width and
        /// thickness. It then moves up by half the thickness and turns 90° to draw the angle.
        /// </summary>
        private void DrawDXFHorizontalClipAngleLateralView(IDxf dxf, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData beam, double gussetWidth, double gussetThickness)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(0, this.HorizontalMembersVerticalOffset());
                dxf.Translate(0, GussetAndConnectorsVerticalEccentricity());
                this.SetGussetDrawingColors(dxf);
                dxf.cdxfGeneralPlate(gussetWidth, gussetThickness);
                dxf.Translate(0.0, gussetThickness / 2);
                dxf.Rotate(90.0);
                this.DrawDXFClipAngleLateralView(dxf, angle, beam, gussetThickness);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Girder detail for the right beam at the given insertion point. The top view is always
        /// drawn; clip-angle joints also get a lateral view placed FlangeWidth + Depth lower.
        /// Top-aligned joints show the directly bolted group with its location-27 dimensions, and
        /// clip-angle joints show the angle with its support-side dimensions. Flips applied between
        /// drawings affect everything drawn after them until PopAll.
        /// </summary>
        private void DrawBeamToColumnFlangeAsGirderDetailDXF(IDxf dxf, xyz viewPosition)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(viewPosition.x, viewPosition.y);
                this.DrawGirderDXF(dxf, this.RightBeamDrawingInfo(), DxfDrawingView.Top);
                if (HorizontalMembersTopAligned)
                {
                    DrawDXFGussetExtractToGirderDetail(dxf, GussetLengthOnRightBeam());
                    DrawDXFDirectlyBoltedTopView(dxf, this.m_rightBeamDB, this.m_rightBeamDB.GussetLeH);
                    DrawDXFHorizontalDBDimensionsTopView(dxf, m_rightBeamDB, 27);
                }
                else
                {
                    this.DrawDXFHorizontalClipAngleTopView(dxf, this.m_rightBeamCA, m_rightBeam, this.m_gusset.Thickness);
                    if (!this.m_rightBeamCA.IsDoubleAngle && this.m_rightBeamCA.LocatedAtTop)
                    {
                        dxf.FlipHorizontal();
                    }
                    var dbCA = new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_rightBeamCA, 27, m_rightBeam.WebThickness / 2);
                    dbCA.DrawSupportSide();
                }
                if (!HorizontalMembersTopAligned)
                {
                    dxf.Translate(0.0, -m_rightBeam.FlangeWidth - m_rightBeam.Depth);
                    this.DrawGirderDXF(dxf, RightBeamDrawingInfo(), DxfDrawingView.Lateral);
                    if (!this.m_rightBeamCA.IsDoubleAngle && this.m_rightBeamCA.LocatedAtTop)
                    {
                        dxf.FlipHorizontal();
                    }
                    if (this.m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
                    {
                        // The gusset width in the lateral view is the right-beam edge with the web
                        // parallel to the front axis, and the front-beam edge otherwise.
                        DrawDXFHorizontalClipAngleLateralView(dxf, m_rightBeamCA, m_rightBeam, GussetLengthOnRightBeam(), m_gusset.Thickness);
                    }
                    else
                    {
                        DrawDXFHorizontalClipAngleLateralView(dxf, m_rightBeamCA, m_rightBeam, GussetLengthOnFrontBeam(), m_gusset.Thickness);
                    }
                    if (!this.m_rightBeamCA.IsDoubleAngle && !this.m_rightBeamCA.LocatedAtTop)
                    {
                        dxf.FlipVertical();
                        dxf.Translate(0, -m_gusset.Thickness);
                    }
                    dxf.Translate(0, HorizontalMembersVerticalOffset());
                    var dbCA = new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_rightBeamCA, 27, m_gusset.Thickness);
                    dbCA.DrawBeamSide();
                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Front-beam girder detail, built like the right-beam one with location 28. In its lateral
        /// view the angle is drawn before the girder, and the single-top-angle flips are not
        /// applied.
        /// </summary>
        private void DrawBeamToColumnWebAsGirderDetailDXF(IDxf dxf, xyz viewPosition)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(viewPosition.x, viewPosition.y);
                this.DrawGirderDXF(dxf, FrontBeamDrawingInfo(), DxfDrawingView.Top);
                if (this.HorizontalMembersTopAligned)
                {
                    this.DrawDXFDirectlyBoltedTopView(dxf, this.m_frontBeamDB, m_frontBeamDB.GussetLeH);
                    DrawDXFHorizontalDBDimensionsTopView(dxf, m_frontBeamDB, 28);
                }
                else
                {
                    this.DrawDXFHorizontalClipAngleTopView(dxf, m_frontBeamCA, m_frontBeam, m_gusset.Thickness);
                    var dbCA = new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_frontBeamCA, 28, m_frontBeam.WebThickness / 2);
                    dbCA.DrawSupportSide();
                }
                if (!HorizontalMembersTopAligned)
                {
                    dxf.Translate(0.0, -m_frontBeam.FlangeWidth - m_frontBeam.Depth);
                    if (this.m_column.Orientation == SupportOrientation.WebParallelToFrontAxis)
                    {
                        DrawDXFHorizontalClipAngleLateralView(dxf, m_frontBeamCA, m_frontBeam, GussetLengthOnFrontBeam(), m_gusset.Thickness);
                    }
                    else
                    {
                        DrawDXFHorizontalClipAngleLateralView(dxf, m_frontBeamCA, m_frontBeam, GussetLengthOnRightBeam(), m_gusset.Thickness);
                    }
                    this.DrawGirderDXF(dxf, FrontBeamDrawingInfo(), DxfDrawingView.Lateral);
                    if (!this.m_frontBeamCA.IsDoubleAngle && !this.m_frontBeamCA.LocatedAtTop)
                    {
                        dxf.FlipVertical();
                        dxf.Translate(0, -m_gusset.Thickness);
                    }
                    dxf.Translate(0, HorizontalMembersVerticalOffset());
                    var dbCA = new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_frontBeamCA, 28, m_gusset.Thickness);
                    dbCA.DrawBeamSide();
                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        private void DrawDXFGussetExtractToGirderDetail(IDxf dxf, double gussetWidth)
        {
            dxf.PushAll();
            try
            {
                SetGussetDrawingColors(dxf);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Gusset detail moved to the insertion point: polygon dimensions of the outline, the plate
        /// itself, and the brace connector with full bolt-group dimensions.
        /// </summary>
        private void DrawGussetBoltsDetailDXF(IDxf dxf, xyz viewPosition)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(viewPosition.x, viewPosition.y);
                dxf.cdxfPolygonDimensions(0, GetGussetBorderCoordinates(), false);
                DrawDXFGusset(dxf);
                this.DrawDXFBraceConnector(dxf, true);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Sizes the six-view layout. The column view length is SectionDepth +
        /// 2.5·BeamDrawingLength. maxWidth is the larger of 1.5·(BeamDrawingLength + front-side
        /// depth) and 2.5·MaxBeamFlangeWidth, the latter plus twice MaxBeamDepth for clip-angle
        /// joints. With depth 300, beam length 1150, front depth 300, flange 200 and beam depth
        /// 600: 3175, max(2175, 1700) = 2175, and a first argument of 2·1450 = 2900.
        /// </summary>
        private SixViewDXFPositions DXFViewPositions()
        {
            var columnXviewLengt = m_column.SectionDepth + BeamDrawingLength()*2.5;
            double maxWidth = 2.5 * MaxBeamFlangeWidth();
            if (!HorizontalMembersTopAligned)
            {
                maxWidth = maxWidth + 2 * MaxBeamDepth();
            }
            maxWidth = Math.Max(1.5 * (BeamDrawingLength() + ColumnFrontSideDepth()),maxWidth);
            return new SixViewDXFPositions(2 * (m_column.SectionDepth + BeamDrawingLength()), columnXviewLengt, maxWidth);
        }
        #endregion DXF

        #region Rendering

        /// <summary>
        /// With DrawMembers false, only the gusset and connectors are drawn; the column, beams and
        /// brace are left out.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
            {
                this.DrawMembersAndConnectors3D(d3d);
            }
            else
            {
                this.DrawConnectors3D(d3d);
            }
        }

        /// <summary>
        /// Sets text and arrow sizes, draws the main-view members and connectors, and computes the
        /// view layout. It then writes the titles and adds the gusset detail and each present
        /// beam's girder detail. The outer PopAll runs in finally even if drawing throws.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf dxf, int Index)
        {
            dxf.PushAll();
            try
            {
                dxf.FontSize(GlobalUnitSystem.Length.In / 2.0);
                dxf.ArrowHeadSize(dxfConnectionConstants.dxfGetArrowHeadSize() / 4.0);
                dxf.JustificationTextEnabled(true);
                this.DrawMembersMainDXF(dxf);
                this.DrawConnectorsDXF(dxf);
                var positions = this.DXFViewPositions();
                this.DrawDXFTitles(dxf, positions);
                this.DrawGussetBoltsDetailDXF(dxf, positions.BottomLeftInsertionPoint);
                if (this.HasRightBeam())
                {
                    this.DrawBeamToColumnFlangeAsGirderDetailDXF(dxf, positions.TopCenterInsertionPoint);
                }
                if (this.HasFrontBeam())
                {
                    this.DrawBeamToColumnWebAsGirderDetailDXF(dxf, positions.BottomCenterInsertionPoint);
                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        public override string DesignTag
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Bounds for the 3D view, each scaled by 1.1. x runs from minus half the right-side depth
        /// to BeamDrawingLength, y is symmetric at half ColumnDrawingLength, and z runs from minus
        /// half sideWidth to BeamDrawingLength plus half sideWidth. sideWidth is the larger of the
        /// front-side depth and RightBeamSection.bf, so a beam length of 1150 and sideWidth 300
        /// give a z maximum of 1430. The method always returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            var factor = 1.1;
            var sideWidth = Math.Max(ColumnFrontSideDepth(), RightBeamSection.bf);
            Amaxx = factor * BeamDrawingLength();
            Aminx = -factor * ColumnRightSideDepth() / 2;
            Amaxy = factor * ColumnDrawingLength() / 2;
            Aminy = -Amaxy;
            Amaxz = factor * (BeamDrawingLength() + sideWidth / 2);
            Aminz = -factor * sideWidth / 2;
            return true;
        }

        #endregion Rendering

        #endregion 3D, report and design checks

        #region Properties

        #region Calculated properties

        /// <summary>
        /// Read-only view of the right clip angle's CalculatedLength; it returns the same value as
        /// RightBeamClipAngleLength in the API region.
        /// </summary>
        public double RightBeamToGussetConnectorAngleLength
        {
            get
            {
                return m_rightBeamCA.CalculatedLength;
            }
        }

        public double FrontBeamToGussetConnectorAngleLength
        {
            get
            {
                return m_frontBeamCA.CalculatedLength;
            }
        }

        /// <summary>
        /// Main mode switch. True selects directly bolted beam connectors and lifts the gusset and
        /// brace above MaxBeamDepth; false selects clip angles and applies VerticalOffset.
        /// </summary>
        public bool HorizontalMembersTopAligned { get; set; }

        /// <summary>
        /// Presence flags stored by column face; HasFrontBeam and HasRightBeam turn them into front
        /// and right according to ColumnOrientation.
        /// </summary>
        public bool HasBeamAtColumnFlange { get; set; }

        public bool HasBeamAtColumnWeb { get; set; }

        /// <summary>
        /// With the web parallel to the front axis, the front beam is the one at the column web; in
        /// any other orientation it is the one at the flange.
        /// </summary>
        public bool HasFrontBeam()
        {
            if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
            {
                return HasBeamAtColumnWeb;
            }
            return HasBeamAtColumnFlange;
        }

        /// <summary>
        /// Mirror of HasFrontBeam: it reports the flange flag with the web parallel to the front
        /// axis and the web flag otherwise, so changing ColumnOrientation swaps which stored flag
        /// each method reports.
        /// </summary>
        public bool HasRightBeam()
        {
            if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
            {
                return HasBeamAtColumnFlange;
            }
            return HasBeamAtColumnWeb;
        }

        public double FrontRightGussetPerpendicularLength { get; set; }

        /// <summary>
        /// Read only through HorizontalMembersVerticalOffset, so it has no effect in top-aligned
        /// joints.
        /// </summary>
        public double VerticalOffset { get; set; }
        #endregion Calculated properties

        #region Input properties

        #region Column
        /// <summary>
        /// Column properties forward to m_column; the Section supplies the depth, width, shape and
        /// tw used by the offsets and eccentricities.
        /// </summary>
        public Section ColumnSection
        {
            get
            {
                return m_column.Section;
            }
            set
            {
                m_column.Section = value;
            }
        }

        public Material ColumnMaterial
        {
            get
            {
                return m_column.Material;
            }
            set
            {
                m_column.Material = value;
            }
        }

        public bool ColumnIsColumnEnd
        {
            get
            {
                return m_column.IsColumnEnd;
            }
            set
            {
                m_column.IsColumnEnd = value;
            }
        }

        /// <summary>
        /// Drives the front/right mapping: HasFrontBeam, HasRightBeam, ColumnFrontSideDepth,
        /// ColumnRightSideDepth and most connector helpers branch on it. Changing it after the
        /// beams are set swaps their roles.
        /// </summary>
        public SupportOrientation ColumnOrientation
        {
            get
            {
                return m_column.Orientation;
            }
            set
            {
                m_column.Orientation = value;
            }
        }
        #endregion Column

        #region Gusset
        /// <summary>
        /// Beam-side and column-side edge lengths used only in the single-beam outlines; they are
        /// stored on the joint, not on m_gusset.
        /// </summary>
        public double FrontRightGussetSingleBeamGussetBeamSideLength { get; set; }

        public double FrontRightGussetSingleBeamGussetColumnSideLength { get; set; }

        /// <summary>
        /// The gusset thickness also sets bolt grips, the separation of clip-angle pairs, and the
        /// vertical placement of the gusset and connectors.
        /// </summary>
        public double FrontRightGussetThickness
        {
            get
            {
                return m_gusset.Thickness;
            }
            set
            {
                m_gusset.Thickness = value;
            }
        }

        public Material FrontRightGussetMaterial
        {
            get
            {
                return m_gusset.Material;
            }
            set
            {
                m_gusset.Material = value;
            }
        }

        /// <summary>
        /// Gap used beside the column wherever FlangeSideOffset is not used, and always for the
        /// column-side diagonal cut; it also scales the DXF dimension arrow length.
        /// </summary>
        public double FrontRightGussetColumnClearance
        {
            get
            {
                return m_gusset.ColumnClearance;
            }
            set
            {
                m_gusset.ColumnClearance = value;
            }
        }

        /// <summary>
        /// Extra gap added beyond half the beam's tw, in clip-angle joints only.
        /// </summary>
        public double FrontRightGussetBeamClearance { get; set; }

        public double FrontRightGussetFlangeSideOffset
        {
            get
            {
                return m_gusset.FlangeSideOffset;
            }
            set
            {
                m_gusset.FlangeSideOffset = value;
            }
        }

        /// <summary>
        /// Edge distances from a gusset end to its connector. ReCalculateGussetRightBeamOffset and
        /// ReCalculateGussetFrontBeamOffset each overwrite one of them, depending on
        /// ColumnOrientation.
        /// </summary>
        public double FrontRightGussetWebSideDistanceToConnector
        {
            get
            {
                return m_gusset.WebSideDistanceToConnector;
            }
            set
            {
                m_gusset.WebSideDistanceToConnector = value;
            }
        }

        public double FrontRightGussetFlangeSideDistanceToConnector
        {
            get
            {
                return m_gusset.FlangeSideDistanceToConnector;
            }
            set
            {
                m_gusset.FlangeSideDistanceToConnector = value;
            }
        }

        /// <summary>
        /// Enables the brace-side cut in the two-beam outline, subject to the can-cut tests, and
        /// the extra edge dimension in the DXF.
        /// </summary>
        public bool FrontRightGussetConsiderDiagonalCutOnBraceSide
        {
            get
            {
                return m_gusset.ConsiderDiagonalCutOnBraceSide;
            }
            set
            {
                m_gusset.ConsiderDiagonalCutOnBraceSide = value;
            }
        }

        /// <summary>
        /// Moves the column corner of the two-beam outline and makes BraceSetbackBothBeamsAvailable
        /// use ColumnClearance on both axes.
        /// </summary>
        public bool FrontRightGussetConsiderDiagonalCutOnColumnSide
        {
            get
            {
                return m_gusset.ConsiderDiagonalCutOnColumnSide;
            }
            set
            {
                m_gusset.ConsiderDiagonalCutOnColumnSide = value;
            }
        }

        /// <summary>
        /// Stored as m_gusset.DiagonalCutEdgeExternalDistanceToBolts; it is the last term of the
        /// brace connector run.
        /// </summary>
        public double FrontRightGussetDiagonalCutEdgeDistanceToBolts
        {
            get
            {
                return m_gusset.DiagonalCutEdgeExternalDistanceToBolts;
            }
            set
            {
                m_gusset.DiagonalCutEdgeExternalDistanceToBolts = value;
            }
        }

        /// <summary>
        /// First term of the brace connector run and the last term of the two-beam brace setback.
        /// </summary>
        public double FrontRightGussetDistanceFromGussetInsideCutToBraceConnector
        {
            get
            {
                return m_gusset.DistanceFromGussetInsideCutToBraceConnector;
            }
            set
            {
                m_gusset.DistanceFromGussetInsideCutToBraceConnector = value;
            }
        }
        #endregion Gusset

        #region Right Beam

        /// <summary>
        /// Right-beam properties forward to m_rightBeam. HorizontalEccentricity shifts the
        /// connectors, gusset and braces sideways, and Setback goes into the beam drawing record.
        /// </summary>
        public Section RightBeamSection
        {
            get
            {
                return m_rightBeam.Section;
            }
            set
            {
                m_rightBeam.Section = value;
            }
        }

        public Material RightBeamMaterial
        {
            get
            {
                return m_rightBeam.Material;
            }
            set
            {
                m_rightBeam.Material = value;
            }
        }

        public double RightBeamSetback
        {
            get
            {
                return m_rightBeam.Setback;
            }
            set
            {
                m_rightBeam.Setback = value;
            }
        }

        public double RightBeamHorizontalEccentricity
        {
            get
            {
                return m_rightBeam.HorizontalEccentricity;
            }
            set
            {
                m_rightBeam.HorizontalEccentricity = value;
            }
        }

        #region ClipAngle
        /// <summary>
        /// Clip-angle inputs for the right beam, all stored on m_rightBeamCA. Geometry, drawings
        /// and the bolt report read them in clip-angle joints, and the weld report reads them for
        /// any present right beam.
        /// </summary>
        public Section RightBeamToGussetAngleSection
        {
            get
            {
                return m_rightBeamCA.AngleSection;
            }
            set
            {
                m_rightBeamCA.AngleSection = value;
            }
        }

        public Material RightBeamToGussetAngleMaterial
        {
            get
            {
                return m_rightBeamCA.AngleMaterial;
            }
            set
            {
                m_rightBeamCA.AngleMaterial = value;
            }
        }

        /// <summary>
        /// Chooses between a pair of angles one gusset thickness apart and a single angle, whose
        /// side follows RightBeamToGussetAngleLocatedAtTop.
        /// </summary>
        public bool RightBeamToGussetIsDoubleAngle
        {
            get
            {
                return m_rightBeamCA.IsDoubleAngle;
            }
            set
            {
                m_rightBeamCA.IsDoubleAngle = value;
            }
        }

        public double RightBeamToGussetAngleLength
        {
            get
            {
                return m_rightBeamCA.Length;
            }
            set
            {
                m_rightBeamCA.Length = value;
            }
        }

        public bool RightBeamToGussetAngleShortLegOnBeam
        {
            get
            {
                return m_rightBeamCA.ShortLegOnBeam;
            }
            set
            {
                m_rightBeamCA.ShortLegOnBeam = value;
            }
        }

        public bool RightBeamToGussetAngleBeamCentered
        {
            get
            {
                return m_rightBeamCA.BeamCentered;
            }
            set
            {
                m_rightBeamCA.BeamCentered = value;
            }
        }

        public double RightBeamToGussetAngleDistanceToBeamTop
        {
            get
            {
                return m_rightBeamCA.DistanceToBeamTop;
            }
            set
            {
                m_rightBeamCA.DistanceToBeamTop = value;
            }
        }

        public bool RightBeamToGussetAngleLocatedAtTop
        {
            get
            {
                return m_rightBeamCA.LocatedAtTop;
            }
            set
            {
                m_rightBeamCA.LocatedAtTop = value;
            }
        }

        public ConnectionTypes RightBeamToGussetAngleBeamSideConnectionType
        {
            get
            {
                return m_rightBeamCA.BeamSideConnectionType;
            }
            set
            {
                m_rightBeamCA.BeamSideConnectionType = value;
            }
        }

        public ConnectionTypes RightBeamToGussetAngleSupportSideConnectionType
        {
            get
            {
                return m_rightBeamCA.SupportSideConnectionType;
            }
            set
            {
                m_rightBeamCA.SupportSideConnectionType = value;
            }
        }

        public Bolt RightBeamToGussetAngleBeamSideBolts
        {
            get
            {
                return m_rightBeamCA.BeamSideBolts;
            }
            set
            {
                m_rightBeamCA.BeamSideBolts = value;
            }
        }

        public int RightBeamToGussetAngleBeamSideBoltNrows
        {
            get
            {
                return m_rightBeamCA.BeamSideBoltNrows;
            }
            set
            {
                m_rightBeamCA.BeamSideBoltNrows = value;
            }
        }

        public int RightBeamToGussetAngleBeamSideBoltNcols
        {
            get
            {
                return m_rightBeamCA.BeamSideBoltNcols;
            }
            set
            {
                m_rightBeamCA.BeamSideBoltNcols = value;
            }
        }

        public double RightBeamToGussetAngleBeamSideBoltsSpaH
        {
            get
            {
                return m_rightBeamCA.BeamSideBoltsSpaH;
            }
            set
            {
                m_rightBeamCA.BeamSideBoltsSpaH = value;
            }
        }

        public double RightBeamToGussetAngleBeamSideBoltsSpaV
        {
            get
            {
                return m_rightBeamCA.BeamSideBoltsSpaV;
            }
            set
            {
                m_rightBeamCA.BeamSideBoltsSpaV = value;
            }
        }

        /// <summary>
        /// In clip-angle joints this is subtracted twice from a gusset edge and once from a
        /// connector eccentricity. That is the right side with the web parallel to the front axis,
        /// and the front side otherwise.
        /// </summary>
        public double RightBeamToGussetAngleBeamSideBoltsAngleLeV
        {
            get
            {
                return m_rightBeamCA.BeamSideBoltsAngleLeV;
            }
            set
            {
                m_rightBeamCA.BeamSideBoltsAngleLeV = value;
            }
        }

        public double RightBeamToGussetAngleBeamSideBoltsAngleLeH
        {
            get
            {
                return m_rightBeamCA.BeamSideBoltsAngleLeH;
            }
            set
            {
                m_rightBeamCA.BeamSideBoltsAngleLeH = value;
            }
        }

        public HoleTypes RightBeamToGussetAngleBeamSideBoltsAngleHoleType
        {
            get
            {
                return m_rightBeamCA.BeamSideBoltsAngleHoleType;
            }
            set
            {
                m_rightBeamCA.BeamSideBoltsAngleHoleType = value;
            }
        }

        public SlotDirection RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection
        {
            get
            {
                return m_rightBeamCA.BeamSideBoltsAngleSlotDirection;
            }
            set
            {
                m_rightBeamCA.BeamSideBoltsAngleSlotDirection = value;
            }
        }

        public HoleTypes RightBeamToGussetAngleBeamSideBoltsMemberHoleType
        {
            get
            {
                return m_rightBeamCA.BeamSideBoltsMemberHoleType;
            }
            set
            {
                m_rightBeamCA.BeamSideBoltsMemberHoleType = value;
            }
        }

        public SlotDirection RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection
        {
            get
            {
                return m_rightBeamCA.BeamSideBoltsMemberSlotDirection;
            }
            set
            {
                m_rightBeamCA.BeamSideBoltsMemberSlotDirection = value;
            }
        }

        public Bolt RightBeamToGussetAngleSupportSideBolts
        {
            get
            {
                return m_rightBeamCA.SupportSideBolts;
            }
            set
            {
                m_rightBeamCA.SupportSideBolts = value;
            }
        }

        public int RightBeamToGussetAngleSupportSideBoltNrows
        {
            get
            {
                return m_rightBeamCA.SupportSideBoltNrows;
            }
            set
            {
                m_rightBeamCA.SupportSideBoltNrows = value;
            }
        }

        public int RightBeamToGussetAngleSupportSideBoltNcols
        {
            get
            {
                return m_rightBeamCA.SupportSideBoltNcols;
            }
            set
            {
                m_rightBeamCA.SupportSideBoltNcols = value;
            }
        }

        public double RightBeamToGussetAngleSupportSideBoltsSpaH
        {
            get
            {
                return m_rightBeamCA.SupportSideBoltsSpaH;
            }
            set
            {
                m_rightBeamCA.SupportSideBoltsSpaH = value;
            }
        }

        public double RightBeamToGussetAngleSupportSideBoltsSpaV
        {
            get
            {
                return m_rightBeamCA.SupportSideBoltsSpaV;
            }
            set
            {
                m_rightBeamCA.SupportSideBoltsSpaV = value;
            }
        }

        public double RightBeamToGussetAngleSupportSideBoltsAngleLeV
        {
            get
            {
                return m_rightBeamCA.SupportSideBoltsAngleLeV;
            }
            set
            {
                m_rightBeamCA.SupportSideBoltsAngleLeV = value;
            }
        }

        public double RightBeamToGussetAngleSupportSideBoltsAngleLeH
        {
            get
            {
                return m_rightBeamCA.SupportSideBoltsAngleLeH;
            }
            set
            {
                m_rightBeamCA.SupportSideBoltsAngleLeH = value;
            }
        }

        public HoleTypes RightBeamToGussetAngleSupportSideBoltsAngleHoleType
        {
            get
            {
                return m_rightBeamCA.SupportSideBoltsAngleHoleType;
            }
            set
            {
                m_rightBeamCA.SupportSideBoltsAngleHoleType = value;
            }
        }

        public SlotDirection RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection
        {
            get
            {
                return m_rightBeamCA.SupportSideBoltsAngleSlotDirection;
            }
            set
            {
                m_rightBeamCA.SupportSideBoltsAngleSlotDirection = value;
            }
        }

        public HoleTypes RightBeamToGussetAngleSupportSideBoltsMemberHoleType
        {
            get
            {
                return m_rightBeamCA.SupportSideBoltsMemberHoleType;
            }
            set
            {
                m_rightBeamCA.SupportSideBoltsMemberHoleType = value;
            }
        }

        public SlotDirection RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection
        {
            get
            {
                return m_rightBeamCA.SupportSideBoltsMemberSlotDirection;
            }
            set
            {
                m_rightBeamCA.SupportSideBoltsMemberSlotDirection = value;
            }
        }

        public Weld RightBeamToGussetAngleBeamSideWeld
        {
            get
            {
                return m_rightBeamCA.BeamSideWeld;
            }
            set
            {
                m_rightBeamCA.BeamSideWeld = value;
            }
        }

        public int RightBeamToGussetAngleBeamSideWeldD
        {
            get
            {
                return m_rightBeamCA.BeamSideWeldD;
            }
            set
            {
                m_rightBeamCA.BeamSideWeldD = value;
            }
        }

        public Weld RightBeamToGussetAngleSupportSideWeld
        {
            get
            {
                return m_rightBeamCA.SupportSideWeld;
            }
            set
            {
                m_rightBeamCA.SupportSideWeld = value;
            }
        }

        public int RightBeamToGussetAngleSupportSideWeldD
        {
            get
            {
                return m_rightBeamCA.SupportSideWeldD;
            }
            set
            {
                m_rightBeamCA.SupportSideWeldD = value;
            }
        }
        #endregion ClipAngle

        #region DBolted direct connection
        /// <summary>
        /// Directly bolted gusset-to-beam inputs for the right beam, stored on m_rightBeamDB and
        /// read in top-aligned joints. The HoleType/SlotDirection pair without Gusset in its name
        /// maps to the Brace fields of that object.
        /// </summary>
        public Bolt RightBeamToGussetBolts
        {
            get
            {
                return m_rightBeamDB.Bolts;
            }
            set
            {
                m_rightBeamDB.Bolts = value;
            }
        }

        public HoleTypes RightBeamToGussetGussetHoleType
        {
            get
            {
                return m_rightBeamDB.GussetHoleType;
            }
            set
            {
                m_rightBeamDB.GussetHoleType = value;
            }
        }

        public SlotDirection RightBeamToGussetGussetSlotDirection
        {
            get
            {
                return m_rightBeamDB.GussetSlotDirection;
            }
            set
            {
                m_rightBeamDB.GussetSlotDirection = value;
            }
        }

        public HoleTypes RightBeamToGussetHoleType
        {
            get
            {
                return m_rightBeamDB.BraceHoleType;
            }
            set
            {
                m_rightBeamDB.BraceHoleType = value;
            }
        }

        public SlotDirection RightBeamToGussetSlotDirection
        {
            get
            {
                return m_rightBeamDB.BraceSlotDirection;
            }
            set
            {
                m_rightBeamDB.BraceSlotDirection = value;
            }
        }

        public int RightBeamToGussetNcols
        {
            get
            {
                return m_rightBeamDB.Ncols;
            }
            set
            {
                m_rightBeamDB.Ncols = value;
            }
        }

        public int RightBeamToGussetNrows
        {
            get
            {
                return m_rightBeamDB.Nrows;
            }
            set
            {
                m_rightBeamDB.Nrows = value;
            }
        }

        public double RightBeamToGussetSpaH
        {
            get
            {
                return m_rightBeamDB.SpaH;
            }
            set
            {
                m_rightBeamDB.SpaH = value;
            }
        }

        public double RightBeamToGussetSpaV
        {
            get
            {
                return m_rightBeamDB.SpaV;
            }
            set
            {
                m_rightBeamDB.SpaV = value;
            }
        }

        public double RightBeamToGussetLeH
        {
            get
            {
                return m_rightBeamDB.GussetLeH;
            }
            set
            {
                m_rightBeamDB.GussetLeH = value;
            }
        }

        public double RightBeamToGussetLeV
        {
            get
            {
                return m_rightBeamDB.GussetLeV;
            }
            set
            {
                m_rightBeamDB.GussetLeV = value;
            }
        }
        #endregion DBolted direct connection

        #endregion Right Beam

        #region Front Beam
        /// <summary>
        /// Front-beam properties forward to m_frontBeam and play the same roles as the right-beam
        /// set.
        /// </summary>
        public Section FrontBeamSection
        {
            get
            {
                return m_frontBeam.Section;
            }
            set
            {
                m_frontBeam.Section = value;
            }
        }

        public Material FrontBeamMaterial
        {
            get
            {
                return m_frontBeam.Material;
            }
            set
            {
                m_frontBeam.Material = value;
            }
        }

        public double FrontBeamSetback
        {
            get
            {
                return m_frontBeam.Setback;
            }
            set
            {
                m_frontBeam.Setback = value;
            }
        }

        public double FrontBeamHorizontalEccentricity
        {
            get
            {
                return m_frontBeam.HorizontalEccentricity;
            }
            set
            {
                m_frontBeam.HorizontalEccentricity = value;
            }
        }

        #region ClipAngle
        /// <summary>
        /// Front clip-angle inputs stored on m_frontBeamCA, read the same way as the right-beam
        /// ones.
        /// </summary>
        public Section FrontBeamToGussetAngleSection
        {
            get
            {
                return m_frontBeamCA.AngleSection;
            }
            set
            {
                m_frontBeamCA.AngleSection = value;
            }
        }

        public Material FrontBeamToGussetAngleMaterial
        {
            get
            {
                return m_frontBeamCA.AngleMaterial;
            }
            set
            {
                m_frontBeamCA.AngleMaterial = value;
            }
        }

        public bool FrontBeamToGussetIsDoubleAngle
        {
            get
            {
                return m_frontBeamCA.IsDoubleAngle;
            }
            set
            {
                m_frontBeamCA.IsDoubleAngle = value;
            }
        }

        public double FrontBeamToGussetAngleLength
        {
            get
            {
                return m_frontBeamCA.Length;
            }
            set
            {
                m_frontBeamCA.Length = value;
            }
        }

        public bool FrontBeamToGussetAngleShortLegOnBeam
        {
            get
            {
                return m_frontBeamCA.ShortLegOnBeam;
            }
            set
            {
                m_frontBeamCA.ShortLegOnBeam = value;
            }
        }

        public bool FrontBeamToGussetAngleBeamCentered
        {
            get
            {
                return m_frontBeamCA.BeamCentered;
            }
            set
            {
                m_frontBeamCA.BeamCentered = value;
            }
        }

        public double FrontBeamToGussetAngleDistanceToBeamTop
        {
            get
            {
                return m_frontBeamCA.DistanceToBeamTop;
            }
            set
            {
                m_frontBeamCA.DistanceToBeamTop = value;
            }
        }

        public bool FrontBeamToGussetAngleLocatedAtTop
        {
            get
            {
                return m_frontBeamCA.LocatedAtTop;
            }
            set
            {
                m_frontBeamCA.LocatedAtTop = value;
            }
        }

        public ConnectionTypes FrontBeamToGussetAngleBeamSideConnectionType
        {
            get
            {
                return m_frontBeamCA.BeamSideConnectionType;
            }
            set
            {
                m_frontBeamCA.BeamSideConnectionType = value;
            }
        }

        public ConnectionTypes FrontBeamToGussetAngleSupportSideConnectionType
        {
            get
            {
                return m_frontBeamCA.SupportSideConnectionType;
            }
            set
            {
                m_frontBeamCA.SupportSideConnectionType = value;
            }
        }

        public Bolt FrontBeamToGussetAngleBeamSideBolts
        {
            get
            {
                return m_frontBeamCA.BeamSideBolts;
            }
            set
            {
                m_frontBeamCA.BeamSideBolts = value;
            }
        }

        public int FrontBeamToGussetAngleBeamSideBoltNrows
        {
            get
            {
                return m_frontBeamCA.BeamSideBoltNrows;
            }
            set
            {
                m_frontBeamCA.BeamSideBoltNrows = value;
            }
        }

        public int FrontBeamToGussetAngleBeamSideBoltNcols
        {
            get
            {
                return m_frontBeamCA.BeamSideBoltNcols;
            }
            set
            {
                m_frontBeamCA.BeamSideBoltNcols = value;
            }
        }

        public double FrontBeamToGussetAngleBeamSideBoltsSpaH
        {
            get
            {
                return m_frontBeamCA.BeamSideBoltsSpaH;
            }
            set
            {
                m_frontBeamCA.BeamSideBoltsSpaH = value;
            }
        }

        public double FrontBeamToGussetAngleBeamSideBoltsSpaV
        {
            get
            {
                return m_frontBeamCA.BeamSideBoltsSpaV;
            }
            set
            {
                m_frontBeamCA.BeamSideBoltsSpaV = value;
            }
        }

        /// <summary>
        /// In clip-angle joints this is removed twice from a gusset edge and once from an
        /// eccentricity: on the front side with the web parallel to the front axis, and on the
        /// right side otherwise.
        /// </summary>
        public double FrontBeamToGussetAngleBeamSideBoltsAngleLeV
        {
            get
            {
                return m_frontBeamCA.BeamSideBoltsAngleLeV;
            }
            set
            {
                m_frontBeamCA.BeamSideBoltsAngleLeV = value;
            }
        }

        public double FrontBeamToGussetAngleBeamSideBoltsAngleLeH
        {
            get
            {
                return m_frontBeamCA.BeamSideBoltsAngleLeH;
            }
            set
            {
                m_frontBeamCA.BeamSideBoltsAngleLeH = value;
            }
        }

        public HoleTypes FrontBeamToGussetAngleBeamSideBoltsAngleHoleType
        {
            get
            {
                return m_frontBeamCA.BeamSideBoltsAngleHoleType;
            }
            set
            {
                m_frontBeamCA.BeamSideBoltsAngleHoleType = value;
            }
        }

        public SlotDirection FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection
        {
            get
            {
                return m_frontBeamCA.BeamSideBoltsAngleSlotDirection;
            }
            set
            {
                m_frontBeamCA.BeamSideBoltsAngleSlotDirection = value;
            }
        }

        public HoleTypes FrontBeamToGussetAngleBeamSideBoltsMemberHoleType
        {
            get
            {
                return m_frontBeamCA.BeamSideBoltsMemberHoleType;
            }
            set
            {
                m_frontBeamCA.BeamSideBoltsMemberHoleType = value;
            }
        }

        public SlotDirection FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection
        {
            get
            {
                return m_frontBeamCA.BeamSideBoltsMemberSlotDirection;
            }
            set
            {
                m_frontBeamCA.BeamSideBoltsMemberSlotDirection = value;
            }
        }

        public Bolt FrontBeamToGussetAngleSupportSideBolts
        {
            get
            {
                return m_frontBeamCA.SupportSideBolts;
            }
            set
            {
                m_frontBeamCA.SupportSideBolts = value;
            }
        }

        public int FrontBeamToGussetAngleSupportSideBoltNrows
        {
            get
            {
                return m_frontBeamCA.SupportSideBoltNrows;
            }
            set
            {
                m_frontBeamCA.SupportSideBoltNrows = value;
            }
        }

        public int FrontBeamToGussetAngleSupportSideBoltNcols
        {
            get
            {
                return m_frontBeamCA.SupportSideBoltNcols;
            }
            set
            {
                m_frontBeamCA.SupportSideBoltNcols = value;
            }
        }

        public double FrontBeamToGussetAngleSupportSideBoltsSpaH
        {
            get
            {
                return m_frontBeamCA.SupportSideBoltsSpaH;
            }
            set
            {
                m_frontBeamCA.SupportSideBoltsSpaH = value;
            }
        }

        public double FrontBeamToGussetAngleSupportSideBoltsSpaV
        {
            get
            {
                return m_frontBeamCA.SupportSideBoltsSpaV;
            }
            set
            {
                m_frontBeamCA.SupportSideBoltsSpaV = value;
            }
        }

        public double FrontBeamToGussetAngleSupportSideBoltsAngleLeV
        {
            get
            {
                return m_frontBeamCA.SupportSideBoltsAngleLeV;
            }
            set
            {
                m_frontBeamCA.SupportSideBoltsAngleLeV = value;
            }
        }

        public double FrontBeamToGussetAngleSupportSideBoltsAngleLeH
        {
            get
            {
                return m_frontBeamCA.SupportSideBoltsAngleLeH;
            }
            set
            {
                m_frontBeamCA.SupportSideBoltsAngleLeH = value;
            }
        }

        public HoleTypes FrontBeamToGussetAngleSupportSideBoltsAngleHoleType
        {
            get
            {
                return m_frontBeamCA.SupportSideBoltsAngleHoleType;
            }
            set
            {
                m_frontBeamCA.SupportSideBoltsAngleHoleType = value;
            }
        }

        public SlotDirection FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection
        {
            get
            {
                return m_frontBeamCA.SupportSideBoltsAngleSlotDirection;
            }
            set
            {
                m_frontBeamCA.SupportSideBoltsAngleSlotDirection = value;
            }
        }

        public HoleTypes FrontBeamToGussetAngleSupportSideBoltsMemberHoleType
        {
            get
            {
                return m_frontBeamCA.SupportSideBoltsMemberHoleType;
            }
            set
            {
                m_frontBeamCA.SupportSideBoltsMemberHoleType = value;
            }
        }

        public SlotDirection FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection
        {
            get
            {
                return m_frontBeamCA.SupportSideBoltsMemberSlotDirection;
            }
            set
            {
                m_frontBeamCA.SupportSideBoltsMemberSlotDirection = value;
            }
        }

        public Weld FrontBeamToGussetAngleBeamSideWeld
        {
            get
            {
                return m_frontBeamCA.BeamSideWeld;
            }
            set
            {
                m_frontBeamCA.BeamSideWeld = value;
            }
        }

        public int FrontBeamToGussetAngleBeamSideWeldD
        {
            get
            {
                return m_frontBeamCA.BeamSideWeldD;
            }
            set
            {
                m_frontBeamCA.BeamSideWeldD = value;
            }
        }

        public Weld FrontBeamToGussetAngleSupportSideWeld
        {
            get
            {
                return m_frontBeamCA.SupportSideWeld;
            }
            set
            {
                m_frontBeamCA.SupportSideWeld = value;
            }
        }

        public int FrontBeamToGussetAngleSupportSideWeldD
        {
            get
            {
                return m_frontBeamCA.SupportSideWeldD;
            }
            set
            {
                m_frontBeamCA.SupportSideWeldD = value;
            }
        }
        #endregion ClipAngle

        #region DBolted direct connection
        /// <summary>
        /// Front directly bolted inputs stored on m_frontBeamDB, read in top-aligned joints.
        /// </summary>
        public Bolt FrontBeamToGussetBolts
        {
            get
            {
                return m_frontBeamDB.Bolts;
            }
            set
            {
                m_frontBeamDB.Bolts = value;
            }
        }

        public HoleTypes FrontBeamToGussetGussetHoleType
        {
            get
            {
                return m_frontBeamDB.GussetHoleType;
            }
            set
            {
                m_frontBeamDB.GussetHoleType = value;
            }
        }

        public SlotDirection FrontBeamToGussetGussetSlotDirection
        {
            get
            {
                return m_frontBeamDB.GussetSlotDirection;
            }
            set
            {
                m_frontBeamDB.GussetSlotDirection = value;
            }
        }

        public HoleTypes FrontBeamToGussetHoleType
        {
            get
            {
                return m_frontBeamDB.BraceHoleType;
            }
            set
            {
                m_frontBeamDB.BraceHoleType = value;
            }
        }

        public SlotDirection FrontBeamToGussetSlotDirection
        {
            get
            {
                return m_frontBeamDB.BraceSlotDirection;
            }
            set
            {
                m_frontBeamDB.BraceSlotDirection = value;
            }
        }

        public int FrontBeamToGussetNcols
        {
            get
            {
                return m_frontBeamDB.Ncols;
            }
            set
            {
                m_frontBeamDB.Ncols = value;
            }
        }

        public int FrontBeamToGussetNrows
        {
            get
            {
                return m_frontBeamDB.Nrows;
            }
            set
            {
                m_frontBeamDB.Nrows = value;
            }
        }

        public double FrontBeamToGussetSpaH
        {
            get
            {
                return m_frontBeamDB.SpaH;
            }
            set
            {
                m_frontBeamDB.SpaH = value;
            }
        }

        public double FrontBeamToGussetSpaV
        {
            get
            {
                return m_frontBeamDB.SpaV;
            }
            set
            {
                m_frontBeamDB.SpaV = value;
            }
        }

        public double FrontBeamToGussetLeH
        {
            get
            {
                return m_frontBeamDB.GussetLeH;
            }
            set
            {
                m_frontBeamDB.GussetLeH = value;
            }
        }

        public double FrontBeamToGussetLeV
        {
            get
            {
                return m_frontBeamDB.GussetLeV;
            }
            set
            {
                m_frontBeamDB.GussetLeV = value;
            }
        }
        #endregion DBolted direct connection

        #endregion Front Beam

        #region Brace
        /// <summary>
        /// Brace section. An Angle shape switches the transversal bolt offset to the leg-based
        /// formulas; any other shape centres the group.
        /// </summary>
        public Section FrontRightBraceSection
        {
            get
            {
                return m_brace.Section;
            }
            set
            {
                m_brace.Section = value;
            }
        }

        public Material FrontRightBraceMaterial
        {
            get
            {
                return m_brace.Material;
            }
            set
            {
                m_brace.Material = value;
            }
        }

        /// <summary>
        /// User setback, used as is unless both beams are present, in which case the computed
        /// setback replaces it.
        /// </summary>
        public double FrontRightBraceSetback
        {
            get
            {
                return m_brace.Setback;
            }
            set
            {
                m_brace.Setback = value;
            }
        }

        /// <summary>
        /// Skew drives the chamfers of the single-beam outlines, the two-beam setback and the
        /// ReCalculate projections directly, and the bolt grid rotation through BraceGeometry.
        /// </summary>
        public double FrontRightBraceSkewAngle
        {
            get
            {
                return m_brace.SkewAngle;
            }
            set
            {
                m_brace.SkewAngle = value;
            }
        }

        public bool FrontRightBraceLongLegOnGusset
        {
            get
            {
                return m_brace.LongAngleLegToGusset;
            }
            set
            {
                m_brace.LongAngleLegToGusset = value;
            }
        }

        /// <summary>
        /// Sets the sign of the gusset's vertical offset and lifts the brace bolts by the brace
        /// thickness in 3D. Together with Invert, it picks the transversal bolt offset and the DXF
        /// dimension side.
        /// </summary>
        public bool FrontRightBraceTopConnected
        {
            get
            {
                return m_brace.TopConnected;
            }
            set
            {
                m_brace.TopConnected = value;
            }
        }

        public bool FrontRightBraceBraceInvert
        {
            get
            {
                return m_brace.Invert;
            }
            set
            {
                m_brace.Invert = value;
            }
        }

        /// <summary>
        /// Brace-to-gusset bolt inputs stored on m_braceToGussetDB.
        /// </summary>
        public Bolt FrontRightBraceBolts
        {
            get
            {
                return m_braceToGussetDB.Bolts;
            }
            set
            {
                m_braceToGussetDB.Bolts = value;
            }
        }

        public HoleTypes FrontRightBraceGussetHoleType
        {
            get
            {
                return m_braceToGussetDB.GussetHoleType;
            }
            set
            {
                m_braceToGussetDB.GussetHoleType = value;
            }
        }

        public SlotDirection FrontRightBraceGussetSlotDirection
        {
            get
            {
                return m_braceToGussetDB.GussetSlotDirection;
            }
            set
            {
                m_braceToGussetDB.GussetSlotDirection = value;
            }
        }

        public HoleTypes FrontRightBraceHoleType
        {
            get
            {
                return m_braceToGussetDB.BraceHoleType;
            }
            set
            {
                m_braceToGussetDB.BraceHoleType = value;
            }
        }

        public SlotDirection FrontRightBraceSlotDirection
        {
            get
            {
                return m_braceToGussetDB.BraceSlotDirection;
            }
            set
            {
                m_braceToGussetDB.BraceSlotDirection = value;
            }
        }

        public int FrontRightBraceNcols
        {
            get
            {
                return m_braceToGussetDB.Ncols;
            }
            set
            {
                m_braceToGussetDB.Ncols = value;
            }
        }

        public int FrontRightBraceNrows
        {
            get
            {
                return m_braceToGussetDB.Nrows;
            }
            set
            {
                m_braceToGussetDB.Nrows = value;
            }
        }

        public double FrontRightBraceSpaH
        {
            get
            {
                return m_braceToGussetDB.SpaH;
            }
            set
            {
                m_braceToGussetDB.SpaH = value;
            }
        }

        public double FrontRightBraceSpaV
        {
            get
            {
                return m_braceToGussetDB.SpaV;
            }
            set
            {
                m_braceToGussetDB.SpaV = value;
            }
        }

        public double FrontRightBraceLeH
        {
            get
            {
                return m_braceToGussetDB.GussetLeH;
            }
            set
            {
                m_braceToGussetDB.GussetLeH = value;
            }
        }

        public double FrontRightBraceLeV
        {
            get
            {
                return m_braceToGussetDB.GussetLeV;
            }
            set
            {
                m_braceToGussetDB.GussetLeV = value;
            }
        }
        #endregion Brace

        #endregion Input Properties
        
        #endregion Properties

        #region API

        /// <summary>
        /// Public entry for the report element list; base-class entries come first, then this
        /// joint's own.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            CollectElementList(connectionElementList);
        }

        /// <summary>
        /// Returns a new array on every read, so reads taken between input changes give different
        /// outlines.
        /// </summary>
        public xyz[] GussetBorderCoordinates
        {
            get
            {
                return this.GetGussetBorderCoordinates();
            }
        }

        /// <summary>
        /// Points are rotated into the brace direction and start at the connector eccentricities,
        /// in the column-by-column order of GetBraceBoltsCoordinates.
        /// </summary>
        public xyz[] BraceBoltsCoordinates
        {
            get
            {
                return this.GetBraceBoltsCoordinates();
            }
        }

        /// <summary>
        /// The computed setback when both beams are present and the input FrontRightBraceSetback
        /// otherwise, read through a freshly built geometry.
        /// </summary>
        public double BraceSetback
        {
            get
            {
                return this.BraceGeometry().Setback;
            }
        }

        /// <summary>
        /// Leg lengths come straight from each clip-angle data object, without the orientation
        /// mapping the geometry helpers apply.
        /// </summary>
        public double RightBeamClipAngleLegLengthOnGusset
        {
            get
            {
                return this.m_rightBeamCA.LegOnSupportLength;
            }
        }

        public double RightBeamClipAngleLegLengthOnBeam
        {
            get
            {
                return this.m_rightBeamCA.LegOnBeamLength;
            }
        }

        public double FrontBeamClipAngleLegLengthOnGusset
        {
            get
            {
                return this.m_frontBeamCA.LegOnSupportLength;
            }
        }

        public double FrontBeamClipAngleLegLengthOnBeam
        {
            get
            {
                return this.m_frontBeamCA.LegOnBeamLength;
            }
        }

        /// <summary>
        /// Same value as RightBeamToGussetConnectorAngleLength.
        /// </summary>
        public double RightBeamClipAngleLength
        {
            get
            {
                return this.m_rightBeamCA.CalculatedLength;
            }
        }

        public double FrontBeamClipAngleLength
        {
            get
            {
                return this.m_frontBeamCA.CalculatedLength;
            }
        }

        /// <summary>
        /// Current right-beam gusset edge length, recomputed on each read, so it changes after
        /// ReCalculateGussetRightBeamOffset.
        /// </summary>
        public double RightBeamCompleteGussetLength
        {
            get
            {
                return this.GussetLengthOnRightBeam();
            }
        }

        public double FrontBeamCompleteGussetLength
        {
            get
            {
                return this.GussetLengthOnFrontBeam();
            }
        }

        /// <summary>
        /// Computes the edge distance from the gusset end to the right-beam connector. The brace
        /// reach projected on the right axis is (connector length + setback + LeV)·sin(skew) plus
        /// half the brace width·cos(skew). That reach minus the bolt pattern length, half the
        /// right-side depth and FlangeSideOffset is halved and floored at one bolt spacing.
        /// Example: 480·0.5 + 50·0.866 = 283.3; minus 2·75, 150 and 20 gives −36.7; halved, −18.35;
        /// floored, 75.
        /// </summary>
        public void ReCalculateGussetRightBeamOffset(int boltRows)
        {
            var braceLength = (m_braceToGussetDB.CalculatedLength + this.BraceGeometry().Setback + m_braceToGussetDB.GussetLeV) * MathEx.SinDeg(this.m_brace.SkewAngle);
            var braceWidth = this.m_brace.ConnectedWidth / 2 * MathEx.CosDeg(this.m_brace.SkewAngle);
            var column = this.FrontRightGussetFlangeSideOffset;
            double x;
            if (!this.HorizontalMembersTopAligned)
            {
                x = (braceLength + braceWidth - (boltRows - 1) * this.m_rightBeamCA.BeamSideBoltsSpaV - this.ColumnRightSideDepth() / 2 - column) / 2;
                x = Math.Max(x, this.m_rightBeamCA.BeamSideBoltsSpaV);
            }
            else
            {
                x = (braceLength + braceWidth - (boltRows - 1) * this.m_rightBeamDB.SpaV - this.ColumnRightSideDepth() / 2 - column) / 2;
                x = Math.Max(x, this.m_rightBeamDB.SpaV);
            }
            // The result goes to the flange-side or web-side distance according to
            // ColumnOrientation. That changes GussetLengthOnRightBeam, the connector eccentricity
            // and the drawing lengths derived from them.
            if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
            {
                this.FrontRightGussetFlangeSideDistanceToConnector = x;
            }
            else
            {
                this.FrontRightGussetWebSideDistanceToConnector = x;
            }
        }

        /// <summary>
        /// Front-beam counterpart. The projection uses cos(skew) for the reach and sin(skew) for
        /// the width, and only half the front-side depth is taken off, with no gap term. The result
        /// is floored at the bolt spacing. It is written to the web-side distance with the web
        /// parallel to the front axis, and to the flange-side distance otherwise.
        /// </summary>
        public void ReCalculateGussetFrontBeamOffset(int boltRows)
        {
            var braceLength = (m_braceToGussetDB.CalculatedLength + this.BraceGeometry().Setback + m_braceToGussetDB.GussetLeV) * MathEx.CosDeg(this.m_brace.SkewAngle);
            var braceWidth = this.m_brace.ConnectedWidth / 2 * MathEx.SinDeg(this.m_brace.SkewAngle);
            double x;
            if (!this.HorizontalMembersTopAligned)
            {
                x = (braceLength + braceWidth - (boltRows - 1) * this.m_frontBeamCA.BeamSideBoltsSpaV - this.ColumnFrontSideDepth() / 2) / 2;
                x = Math.Max(x, this.m_frontBeamCA.BeamSideBoltsSpaV);
            }
            else
            {
                x = (braceLength + braceWidth - (boltRows - 1) * this.m_frontBeamDB.SpaV - this.ColumnFrontSideDepth() / 2) / 2;
                x = Math.Max(x, this.m_frontBeamDB.SpaV);
            }
            if (this.ColumnOrientation == SupportOrientation.WebParallelToFrontAxis)
            {
                this.FrontRightGussetWebSideDistanceToConnector = x;
            }
            else
            {
                this.FrontRightGussetFlangeSideDistanceToConnector = x;   
            }
        }

        #endregion API
    }
}
