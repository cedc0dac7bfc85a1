using System.Collections.Generic;
using Bentley.GeometryNET;
using DxfDrawing;
using General.Core;
using General.Core.Drawing;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;

namespace SteelTrussConnectionElements.Drawing
{
    /// <summary>
    /// Draws one side of a truss joint (a ChordJoint) in 3D: the joint's plane is XY with the
    /// chord along X, the tubes' widths along Z. The bottom side is the top side turned about X
    /// by 180 degrees.
    /// </summary>
    public static class Joint3DDrawer
    {
        private static DPoint3d Point(DPoint2d point, double z = 0.0)
        {
            return DPoint3d.FromXYZ(point.X, point.Y, z);
        }

        /// <summary>
        /// A rectangular tube as the outline of its start followed by that of its end.
        /// </summary>
        private static DPoint3d[] Box(DPoint2d start, DPoint2d end, DVector2d across, double width)
        {
            var result = new List<DPoint3d>();
            foreach (DPoint2d p in new[] { start, end })
            {
                DPoint2d a = p - across;
                DPoint2d b = p + across;
                result.Add(Point(a, -width / 2.0));
                result.Add(Point(b, -width / 2.0));
                result.Add(Point(b, width / 2.0));
                result.Add(Point(a, width / 2.0));
            }
            return result.ToArray();
        }

        /// <summary>
        /// Each branch from its landing on the chord face out along its axis for branchLength.
        /// </summary>
        public static void DrawBranchMembers(Id3d d3d, ChordJoint joint, double rotation, double branchLength)
        {
            if (joint == null)
            {
                return;
            }
            d3d.PushMatrix();
            try
            {
                d3d.Rotate(rotation, DVector3d.UnitX);
                foreach (BranchInfo branch in joint.Branches)
                {
                    DPoint2d start = joint.FacePoint(branch);
                    DPoint2d end = start + branch.Transform.ColumnX * branchLength;
                    if (branch.Section.IsCircular)
                    {
                        d3d.DrawPipe(Point(start), Point(end), branch.Section.Depth, branch.Section.Thickness);
                    }
                    else
                    {
                        d3d.DrawMemberSegment(Box(start, end, branch.Transform.ColumnY * (branch.Section.Depth / 2.0), branch.Section.Width));
                    }
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        public static void DrawChordMember(Id3d d3d, ChordJoint joint, double xMax, double xMin)
        {
            if (joint.IsCircular)
            {
                d3d.DrawPipe(DPoint3d.FromXYZ(xMin, 0, 0), DPoint3d.FromXYZ(xMax, 0, 0), joint.Depth, joint.Thickness);
            }
            else
            {
                d3d.DrawMemberSegment(Box(DPoint2d.FromXY(xMin, 0), DPoint2d.FromXY(xMax, 0), DVector2d.FromXY(0, joint.Depth / 2.0), joint.Width));
            }
        }

        /// <summary>
        /// The weld round each branch's footprint on the chord face.
        /// </summary>
        public static void DrawWelds(Id3d d3d, ChordJoint joint, double weldSize, double rotation)
        {
            if (joint == null)
            {
                return;
            }
            d3d.PushMatrix();
            try
            {
                d3d.Rotate(rotation, DVector3d.UnitX);
                foreach (BranchInfo branch in joint.Branches)
                {
                    double x1;
                    double x2;
                    joint.Footprint(branch, out x1, out x2);
                    double z = branch.Section.Width / 2.0;
                    double y = joint.FaceY;
                    var corners = new[] { DPoint3d.FromXYZ(x1, y, -z), DPoint3d.FromXYZ(x2, y, -z), DPoint3d.FromXYZ(x2, y, z), DPoint3d.FromXYZ(x1, y, z) };
                    for (int i = 0; i < corners.Length; i++)
                    {
                        d3d.DrawWeld(corners[i], corners[(i + 1) % corners.Length], weldSize);
                    }
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// A plate on the chord face under the branches, centred on the joint.
        /// </summary>
        public static void DrawFlangeReinforcementPlate(Id3d d3d, ChordJoint joint, double rotation, double length, double width, double thickness)
        {
            if (joint == null)
            {
                return;
            }
            d3d.PushMatrix();
            try
            {
                d3d.Rotate(rotation, DVector3d.UnitX);
                d3d.Translate(0.0, joint.Depth / 2.0 + thickness / 2.0, 0.0);
                d3d.DrawPlate(length, width, thickness);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// A plate against each side of the chord, as high as the chord.
        /// </summary>
        public static void DrawSideReinforcementPlates(Id3d d3d, ChordJoint joint, double length, double height, double thickness)
        {
            foreach (double side in new[] { -1.0, 1.0 })
            {
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(0.0, 0.0, side * (joint.Width / 2.0 + thickness / 2.0));
                    d3d.Rotate(90.0, DVector3d.UnitX);
                    d3d.DrawPlate(length, height, thickness);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
        }
    }

    /// <summary>
    /// Draws one side of a truss joint on the DXF sheet, in the joint's plane (the bottom side
    /// flipped about the chord): the branches' outlines out to branchLength, the chord between
    /// Xmin and Xmax with its walls, the reinforcing plates and the weld symbol.
    /// </summary>
    public class JointDXFDrawer
    {
        private readonly IDxf m_dxf;
        private readonly ChordJoint m_joint;
        private readonly double m_branchLength;
        private readonly double m_xMax;
        private readonly double m_xMin;

        public JointDXFDrawer(IDxf dxf, ChordJoint joint, double branchLength, double xMax, double xMin)
        {
            m_dxf = dxf;
            m_joint = joint;
            m_branchLength = branchLength;
            m_xMax = xMax;
            m_xMin = xMin;
        }

        private static double Sign(bool flip)
        {
            return flip ? -1.0 : 1.0;
        }

        private static xyz P(DPoint2d point, double sign)
        {
            return new xyz(point.X, sign * point.Y);
        }

        public void DrawBranchMembers(bool flip)
        {
            double sign = Sign(flip);
            foreach (BranchInfo branch in m_joint.Branches)
            {
                DVector2d across = branch.Transform.ColumnY * (branch.Section.Depth / 2.0);
                DVector2d along = branch.Transform.ColumnX;
                DPoint2d face = m_joint.FacePoint(branch);
                double x1;
                double x2;
                m_joint.Footprint(branch, out x1, out x2);
                DPoint2d end = face + along * m_branchLength;
                DPoint2d left = DPoint2d.FromXY(along.X * across.X >= 0 ? x1 : x2, m_joint.FaceY);
                DPoint2d right = DPoint2d.FromXY(along.X * across.X >= 0 ? x2 : x1, m_joint.FaceY);
                DxfTools.Polyline(m_dxf, P(left, sign), P(end - across, sign), P(end + across, sign), P(right, sign));
                DxfTools.Text(m_dxf, end.X, sign * end.Y, branch.Description);
            }
        }

        public void DrawChordMember()
        {
            double y = m_joint.Depth / 2.0;
            DxfTools.Polyline(m_dxf, new xyz(m_xMin, y), new xyz(m_xMax, y));
            DxfTools.Polyline(m_dxf, new xyz(m_xMin, -y), new xyz(m_xMax, -y));
            DxfTools.Text(m_dxf, m_xMin, -y, m_joint.Description);
        }

        /// <summary>
        /// The inner face of the chord wall on this side; finish also draws the far side's, when
        /// no other side will.
        /// </summary>
        public void DrawChordWall(bool flip, bool finish)
        {
            double y = m_joint.Depth / 2.0 - m_joint.Thickness;
            DxfTools.Polyline(m_dxf, new xyz(m_xMin, Sign(flip) * y), new xyz(m_xMax, Sign(flip) * y));
            if (finish)
            {
                DxfTools.Polyline(m_dxf, new xyz(m_xMin, -Sign(flip) * y), new xyz(m_xMax, -Sign(flip) * y));
            }
        }

        /// <summary>
        /// The weld's kind and size by the first branch's footprint; with a top side present the
        /// bottom side's label is placed lower, clear of it.
        /// </summary>
        public void DrawWeldSymbol(TrussWeldType weldType, double weldSize, bool flip, bool hasTopJoint)
        {
            foreach (BranchInfo branch in m_joint.Branches)
            {
                double x1;
                double x2;
                m_joint.Footprint(branch, out x1, out x2);
                double y = Sign(flip) * (m_joint.FaceY + (hasTopJoint ? 2.0 : 1.0) * m_joint.Thickness);
                DxfTools.Text(m_dxf, x2, y, weldType + " " + weldSize.ToSmartStringDXF(DataType.Length));
                return;
            }
        }

        /// <summary>
        /// A plate on the chord face, centred on the joint.
        /// </summary>
        public void DrawFlangeReinforcingPlate(bool flip, double length, string description)
        {
            double thickness = m_joint.CoverPlateThickness ?? 0.0;
            double y = m_joint.Depth / 2.0;
            DxfTools.Rectangle(m_dxf, -length / 2.0, Sign(flip) * y, length / 2.0, Sign(flip) * (y + thickness));
            DxfTools.Text(m_dxf, length / 2.0, Sign(flip) * (y + thickness), description);
        }

        /// <summary>
        /// The side plates seen face on: the chord's depth over the plates' length.
        /// </summary>
        public void DrawSideReinforcingPlates(double length, string description)
        {
            double y = m_joint.Depth / 2.0;
            DxfTools.Rectangle(m_dxf, -length / 2.0, -y, length / 2.0, y);
            DxfTools.Text(m_dxf, length / 2.0, 0.0, description);
        }
    }
}
