namespace Bentley.LorneRia._3DRendering
{
    using System.Collections.Generic;
    using Bentley.GeometryNET;

    using General.Core.Drawing;
    using Bentley.Structural.Geometry;

    /// <summary>
    /// Plain holder for an extruded surface. Nothing is validated, and the lists are kept as
    /// references, so later changes by the caller show through.
    /// </summary>
    public class ExtrudedSurfaceData
    {

        public ExtrudedSurfaceData(
            object iD,
            IReadOnlyList<DPoint3d> points,
            IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings,
            IReadOnlyList<Circle3d> circleOpenings,
            double thickness,
            DVector3d delta,
            MaterialType materialType,
            RGBAColor fillColor,
            RGBAColor lineColor)
        {
            this.ID = iD;
            this.Points = points;
            PolyOpenings = polyOpenings;
            CircleOpenings = circleOpenings;
            this.Thickness = thickness;
            this.Delta = delta;
            this.MaterialType = materialType;
            this.FillColor = fillColor;
            this.LineColor = lineColor;
        }

        /// <summary>
        /// Uses MaterialType.None, so AssignMaterial applies fillColor and lineColor directly.
        /// </summary>
        public ExtrudedSurfaceData(
            object iD,
            IReadOnlyList<DPoint3d> points,
            IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings,
            IReadOnlyList<Circle3d> circleOpenings,
            double thickness,
            DVector3d delta,
            RGBAColor fillColor,
            RGBAColor lineColor) :
            this(iD, points, polyOpenings, circleOpenings, thickness, delta, MaterialType.None, fillColor, lineColor)
        {

        }

        /// <summary>
        /// Delta defaults to the zero vector and the material to None.
        /// </summary>
        public ExtrudedSurfaceData(
            object iD,
            IReadOnlyList<DPoint3d> points,
            IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings,
            IReadOnlyList<Circle3d> circleOpenings,
            double thickness,
            RGBAColor fillColor,
            RGBAColor lineColor) :
            this(iD, points, polyOpenings, circleOpenings, thickness, DVector3d.Zero, MaterialType.None, fillColor,
                lineColor)
        {

        }

        /// <summary>
        /// Delta defaults to the zero vector.
        /// </summary>
        public ExtrudedSurfaceData(
            object iD,
            IReadOnlyList<DPoint3d> points,
            IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings,
            IReadOnlyList<Circle3d> circleOpenings,
            double thickness,
            MaterialType materialType,
            RGBAColor fillColor,
            RGBAColor lineColor) :
            this(iD, points, polyOpenings, circleOpenings, thickness, DVector3d.Zero, materialType, fillColor,
                lineColor)
        {

        }

        public object ID { get; private set; }
        public IReadOnlyList<DPoint3d> Points { get; private set; }
        public IReadOnlyList<IReadOnlyList<DPoint3d>> PolyOpenings { get; private set; }
        public IReadOnlyList<Circle3d> CircleOpenings { get; private set; }
        public double Thickness { get; private set; }
        public DVector3d Delta { get; private set; }
        public MaterialType MaterialType { get; private set; }
        public RGBAColor FillColor { get; private set; }
        public RGBAColor LineColor { get; private set; }
    }

    /// <summary>
    /// Plain holder for a straight extruded member; initP and finalP become StartPoint and
    /// EndPoint. The lists are kept as references, not copied.
    /// </summary>
    public class ExtrudedMemberData
    {

        public ExtrudedMemberData(
            object iD,
            DPoint3d initP,
            DPoint3d finalP,
            DVector3d direction,
            IReadOnlyList<IReadOnlyList<DPoint2d>> borders,
            IReadOnlyList<IReadOnlyList<DPoint2d>> openings,
            MaterialType materialType,
            RGBAColor fillColor,
            RGBAColor lineColor)
        {
            this.ID = iD;
            this.StartPoint = initP;
            this.EndPoint = finalP;
            this.Direction = direction;
            Borders = borders;
            Openings = openings;
            this.MaterialType = materialType;
            this.FillColor = fillColor;
            this.LineColor = lineColor;
        }

        /// <summary>
        /// Both colors default to Lime. With a steel material, AssignMaterial replaces the fill RGB
        /// and keeps only its alpha.
        /// </summary>
        public ExtrudedMemberData(
            object iD,
            DPoint3d initP,
            DPoint3d finalP,
            DVector3d direction,
            IReadOnlyList<IReadOnlyList<DPoint2d>> borders,
            IReadOnlyList<IReadOnlyList<DPoint2d>> openings,
            MaterialType materialType) :
            this(
                iD,
                initP,
                finalP,
                direction,
                borders,
                openings,
                materialType,
                RGBAColor.Lime,
                RGBAColor.Lime)
        {
        }

        /// <summary>
        /// One color serves as both fill and line color, with material None.
        /// </summary>
        public ExtrudedMemberData(
            object iD,
            DPoint3d initP,
            DPoint3d finalP,
            DVector3d direction,
            IReadOnlyList<IReadOnlyList<DPoint2d>> borders,
            IReadOnlyList<IReadOnlyList<DPoint2d>> openings,
            RGBAColor color) :
            this(
                iD,
                initP,
                finalP,
                direction,
                borders,
                openings,
                MaterialType.None,
                color,
                color)
        {
        }

        public object ID { get; private set; }

        /// <summary>
        /// First point of the member
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// Second point of the member
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

        /// <summary>
        /// Direction in which the shape is extruded
        /// </summary>
        public DVector3d Direction { get; private set; }

        /// <summary>
        /// The different border of the shape
        /// </summary>
        public IReadOnlyList<IReadOnlyList<DPoint2d>> Borders { get; private set; }

        /// <summary>
        /// The different openings of the shape
        /// </summary>
        public IReadOnlyList<IReadOnlyList<DPoint2d>> Openings { get; private set; }

        /// <summary>
        /// Material of the member
        /// </summary>
        public MaterialType MaterialType { get; private set; }

        /// <summary>
        /// Fill color of the member
        /// </summary>
        public RGBAColor FillColor { get; private set; }

        /// <summary>
        /// Line color of the member
        /// </summary>
        public RGBAColor LineColor { get; private set; }
    }

    /// <summary>
    /// Plain holder for a node; Size is an integer, unlike the double PenSize of MemberData.
    /// </summary>
    public class NodeData
    {

        /// <summary>
        /// Node of the model
        /// </summary>
        /// <param name="iD"> ID, is returned with getmodelentityid</param>
        /// <param name="point">Position of the node</param>
        /// <param name="color">Color of the point</param>
        /// <param name="size">Size of the rendered node on screen</param>
        public NodeData(
            object iD,
            DPoint3d point,
            RGBAColor color,
            int size)
        {
            this.ID = iD;
            this.Point = point;
            this.Color = color;
            this.Size = size;
        }

        public object ID { get; private set; }

        /// <summary>
        /// Position of the node
        /// </summary>
        public DPoint3d Point { get; private set; }

        /// <summary>
        /// Color of the point
        /// </summary>
        public RGBAColor Color { get; private set; }

        /// <summary>
        /// Size of the rendered node on screen
        /// </summary>
        public int Size { get; private set; }
    }


    /// <summary>
    /// Plain holder for a nodal load. Forces and Moments each hold three components in a DPoint3d.
    /// </summary>
    public class NodalLoadData
    {

        /// <summary>
        /// Nodal Load (Force/moment) of the model
        /// </summary>
        /// <param name="iD"> ID, is returned with getmodelentityid</param>
        /// <param name="point">Position of the node of the nodal load</param>
        /// <param name="forces">Forces</param>
        /// <param name="moments">Moments</param>
        /// <param name="color">Color of the arrow representing the nodal load</param>
        /// <param name="includeLabel">display label</param>
        /// <param name="axis"></param>
        public NodalLoadData(
            object iD,
            DPoint3d point,
            DPoint3d forces,
            DPoint3d moments,
            RGBAColor color,
            bool includeLabel,
            IAxis axis)
        {
            this.ID = iD;
            this.Point = point;
            this.Forces = forces;
            this.Moments = moments;
            this.Color = color;
            this.IncludeLabel = includeLabel;
            this.Axis = axis;
        }

        /// <summary>
        /// Color defaults to Transparent with no label; axis is still required and comes last.
        /// </summary>
        public NodalLoadData(
            object iD,
            DPoint3d point,
            DPoint3d forces,
            DPoint3d moments,
            IAxis axis) :
            this(
                iD,
                point,
                forces,
                moments,
                RGBAColor.Transparent,
                false, axis)
        {

        }

        public object ID { get; private set; }

        /// <summary>
        /// Position of the node of the nodal load
        /// </summary>
        public DPoint3d Point { get; private set; }

        /// <summary>
        /// Forces
        /// </summary>
        public DPoint3d Forces { get; private set; }

        public IAxis Axis { get; private set; }

        /// <summary>
        /// Moments
        /// </summary>
        public DPoint3d Moments { get; private set; }

        /// <summary>
        /// Color of the arrow representing the nodal load
        /// </summary>
        public RGBAColor Color { get; private set; }

        /// <summary>
        /// display label
        /// </summary>
        public bool IncludeLabel { get; private set; }
    }


    /// <summary>
    /// Input for TaperedMemberDrawer. The start and end lists must match: the same number of
    /// borders and of openings, in the same order, and each end loop needs at least as many points
    /// as its start loop. Profile X maps to local z and profile Y to local y, with local x running
    /// from StartPoint to EndPoint. If no axis can be built from StartPoint, EndPoint and
    /// Direction, nothing is drawn.
    /// </summary>
    public class TaperedMemberData
    {

        public TaperedMemberData(
            object iD,
            DPoint3d initP,
            DPoint3d finalP,
            DVector3d direction,
            IReadOnlyList<IReadOnlyList<DPoint2d>> initBorders,
            IReadOnlyList<IReadOnlyList<DPoint2d>> initOpenings,
            IReadOnlyList<IReadOnlyList<DPoint2d>> finalBorders,
            IReadOnlyList<IReadOnlyList<DPoint2d>> finalOpenings,
            MaterialType materialType,
            RGBAColor fillColor,
            RGBAColor lineColor)
        {
            this.ID = iD;
            this.StartPoint = initP;
            this.EndPoint = finalP;
            this.Direction = direction;
            InitBorders = initBorders;
            InitOpenings = initOpenings;
            FinalBorders = finalBorders;
            FinalOpenings = finalOpenings;
            this.MaterialType = materialType;
            this.FillColor = fillColor;
            this.LineColor = lineColor;
        }

        /// <summary>
        /// Both colors default to Lime; steel materials keep only the fill alpha.
        /// </summary>
        public TaperedMemberData(
            object iD,
            DPoint3d initP,
            DPoint3d finalP,
            DVector3d direction,
            IReadOnlyList<IReadOnlyList<DPoint2d>> initBorders,
            IReadOnlyList<IReadOnlyList<DPoint2d>> initOpenings,
            IReadOnlyList<IReadOnlyList<DPoint2d>> finalBorders,
            IReadOnlyList<IReadOnlyList<DPoint2d>> finalOpenings,
            MaterialType materialType) :
            this(
                iD,
                initP,
                finalP,
                direction,
                initBorders,
                initOpenings,
                finalBorders,
                finalOpenings,
                materialType,
                RGBAColor.Lime,
                RGBAColor.Lime)
        {
        }

        /// <summary>
        /// One color serves as both fill and line color, with material None.
        /// </summary>
        public TaperedMemberData(
            object iD,
            DPoint3d initP,
            DPoint3d finalP,
            DVector3d direction,
            IReadOnlyList<IReadOnlyList<DPoint2d>> initBorders,
            IReadOnlyList<IReadOnlyList<DPoint2d>> initOpenings,
            IReadOnlyList<IReadOnlyList<DPoint2d>> finalBorders,
            IReadOnlyList<IReadOnlyList<DPoint2d>> finalOpenings,
            RGBAColor color) :
            this(
                iD,
                initP,
                finalP,
                direction,
                initBorders,
                initOpenings,
                finalBorders,
                finalOpenings,
                MaterialType.None,
                color,
                color)
        {
        }

        public object ID { get; private set; }

        /// <summary>
        /// First point of the member
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// Second point of the member
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

        /// <summary>
        /// Direction in which the shape is extruded
        /// </summary>
        public DVector3d Direction { get; private set; }

        /// <summary>
        /// The different border of the shape
        /// </summary>
        public IReadOnlyList<IReadOnlyList<DPoint2d>> InitBorders { get; private set; }

        /// <summary>
        /// The different border of the shape
        /// </summary>
        public IReadOnlyList<IReadOnlyList<DPoint2d>> FinalBorders { get; private set; }

        /// <summary>
        /// The different openings of the shape
        /// </summary>
        public IReadOnlyList<IReadOnlyList<DPoint2d>> InitOpenings { get; private set; }

        /// <summary>
        /// The different openings of the shape
        /// </summary>
        public IReadOnlyList<IReadOnlyList<DPoint2d>> FinalOpenings { get; private set; }

        /// <summary>
        /// Material of the member
        /// </summary>
        public MaterialType MaterialType { get; private set; }

        /// <summary>
        /// Fill color of the member
        /// </summary>
        public RGBAColor FillColor { get; private set; }

        /// <summary>
        /// Line color of the member
        /// </summary>
        public RGBAColor LineColor { get; private set; }
    }


    /// <summary>
    /// Holder for grid coordinates with Origin, UnitX and UnitY. CoordX and CoordY are kept as
    /// given, so a lazy sequence is evaluated again on each enumeration.
    /// </summary>
    public class GridData
    {

        public GridData(
            IEnumerable<double> coordX,
            IEnumerable<double> coordY,
            DPoint3d origin,
            DVector3d unitX,
            DVector3d unitY)
        {
            this.CoordX = coordX;
            this.CoordY = coordY;
            this.Origin = origin;
            this.UnitX = unitX;
            this.UnitY = unitY;
        }

        public IEnumerable<double> CoordX { get; private set; }

        public IEnumerable<double> CoordY { get; private set; }

        public DPoint3d Origin { get; private set; }

        public DVector3d UnitX { get; private set; }

        public DVector3d UnitY { get; private set; }
    }

    /// <summary>
    /// Plain holder for masses at Point; the translational and rotational masses each hold three
    /// components in a DPoint3d.
    /// </summary>
    public class MassData
    {

        public MassData(
            object iD,
            DPoint3d point,
            DPoint3d translationalMasses,
            DPoint3d rotationalMasses,
            RGBAColor color,
            bool includeLabel)
        {
            this.ID = iD;
            this.Point = point;
            this.TranslationalMasses = translationalMasses;
            this.RotationalMasses = rotationalMasses;
            this.Color = color;
            this.IncludeLabel = includeLabel;
        }

        /// <summary>
        /// Color defaults to Transparent with no label.
        /// </summary>
        public MassData(
            object iD,
            DPoint3d point,
            DPoint3d translationalMasses,
            DPoint3d rotationalMasses) :
            this(
                iD,
                point,
                translationalMasses,
                rotationalMasses,
                RGBAColor.Transparent,
                false)
        {
        }

        public object ID { get; private set; }

        public DPoint3d Point { get; private set; }

        public DPoint3d TranslationalMasses { get; private set; }

        public DPoint3d RotationalMasses { get; private set; }

        /// <summary>
        /// Color of the arrow representing the mass
        /// </summary>
        public RGBAColor Color { get; private set; }

        public bool IncludeLabel { get; private set; }
    }

    /// <summary>
    /// Plain holder for a member drawn as a line. Arguments are stored as given, so keeping
    /// ShrinkFactor within 0 to 1 is up to the caller.
    /// </summary>
    public class MemberData
    {

        /// <summary>
        /// Member of the model (line)
        /// </summary>
        /// <param name="iD"> ID, is returned with getmodelentityid</param>
        /// <param name="initP">First point of the member</param>
        /// <param name="finalP">Second point of the member</param>
        /// <param name="shrinkFactor">Shrink factor between 0 and 1. 0 means no shrinking. 1 means shrinking at the center</param>
        /// <param name="color">Color of the member</param>
        /// <param name="penSize">Width of memeber on screen</param>
        public MemberData(
            object iD,
            DPoint3d initP,
            DPoint3d finalP,
            double shrinkFactor,
            RGBAColor color,
            double penSize)
        {
            this.ID = iD;
            this.StartPoint = initP;
            this.EndPoint = finalP;
            this.Color = color;
            this.PenSize = penSize;
            this.ShrinkFactor = shrinkFactor;
        }

        public object ID { get; private set; }

        /// <summary>
        /// First point of the member
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// Second point of the member
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

        /// <summary>
        /// Color of the member
        /// </summary>
        public RGBAColor Color { get; private set; }

        /// <summary>
        /// Width of memeber on screen
        /// </summary>
        public double PenSize { get; private set; }

        /// <summary>
        /// Shrink factor between 0 and 1. 0 means no shrinking. 1 means shrinking at the center
        /// </summary>
        public double ShrinkFactor { get; private set; }
    }
}
