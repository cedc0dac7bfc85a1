// Stand-in for the desktop program's renderer: an IDrawingCore (and the pick locator the selection
// drawers use) that draws nothing and records every call with its points, in order.
using System.Collections.Generic;

using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.Staad.GraphicsCore
{
    /// <summary>
    /// Records the calls of the drawers. A block is recorded where it is built; DrawBlock records
    /// the block's number and then its own calls, indented.
    /// </summary>
    public class DrawingRecorder : CallRecorder, IDrawingCore, IRectangularLocator
    {
        private readonly List<RecordedBlock> m_blocks = new List<RecordedBlock>();
        private readonly HashSet<string> m_bitmaps = new HashSet<string>();

        public void SetLimits(DVector3d maxLimits, DVector3d minLimits) => Record(nameof(SetLimits), maxLimits, minLimits);
        public void PushAttrib() => Record(nameof(PushAttrib));
        public void PopAttrib() => Record(nameof(PopAttrib));
        public void BeginID(object obj) => Record(nameof(BeginID), obj);
        public void EndID() => Record(nameof(EndID));
        public void SetFont(RGBAColor color, double size) => Record(nameof(SetFont), color, size);
        public void SetMaterial(RGBAColor color) => Record(nameof(SetMaterial), color);
        public void SetMaterial(RGBAColor lineColor, RGBAColor fillColor, int penSize, LineStyles lineStyle) => Record(nameof(SetMaterial), lineColor, fillColor, penSize, lineStyle);
        public void SetMaterial(TextureType texture, MappingMode mappingMode, double scale, RGBAColor lineColor) => Record(nameof(SetMaterial), texture, mappingMode, scale, lineColor);
        public void SetMaterial(TextureType texture, MappingMode mappingMode, double scale, byte alpha, RGBAColor lineColor) => Record(nameof(SetMaterial), texture, mappingMode, scale, alpha, lineColor);
        public void SetMaterial(MaterialTypes type) => Record(nameof(SetMaterial), type);
        public void SetMaterial(MaterialTypes type, byte alpha, RGBAColor lineColor) => Record(nameof(SetMaterial), type, alpha, lineColor);

        public void AddBitmap(string name, int xSize, int ySize, byte[] texels)
        {
            m_bitmaps.Add(name);
            Record(nameof(AddBitmap), name, xSize, ySize);
        }

        public bool HasBitmap(string name) => m_bitmaps.Contains(name);

        public IBlock CreateBlock()
        {
            var block = new RecordedBlock();
            m_blocks.Add(block);
            Record(nameof(CreateBlock), m_blocks.Count);
            return block;
        }

        public void DrawBitmap(string name, DPoint3d point) => Record(nameof(DrawBitmap), name, point);
        public void DrawBlock(IBlock block) => DrawBlock(block, nameof(DrawBlock));
        public void DrawBlock(IBlock block, double sizeDIU, bool enableRotation) => DrawBlock(block, nameof(DrawBlock), sizeDIU, enableRotation);

        private void DrawBlock(IBlock block, string name, params object[] arguments)
        {
            var recorded = (RecordedBlock)block;
            var all = new List<object> { m_blocks.IndexOf(recorded) + 1 };
            all.AddRange(arguments);
            Record(name, all.ToArray());
            foreach (var call in recorded.Calls)
                Calls.Add("  " + call);
        }

        public void DrawCircle(double radius, DPoint3d center, DVector3d normal) => Record(nameof(DrawCircle), radius, center, normal);
        public void DrawExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint2d>> crossSections, IReadOnlyList<IReadOnlyList<DPoint2d>> openings, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, DVector3d direction, double scale, bool enableCap) => Record(nameof(DrawExtrudedComplexShape), crossSections, openings, startPoint, endPoint, delta, direction, scale, enableCap);
        public void DrawExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints, IReadOnlyList<IReadOnlyList<DPoint3d>> openings, DVector3d extrusion) => Record(nameof(DrawExtrudedComplexShape), edgePoints, openings, extrusion);
        public void DrawExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints, IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings, IReadOnlyList<Circle3d> circleOpenings, DVector3d extrusion) => Record(nameof(DrawExtrudedComplexShape), edgePoints, polyOpenings, circleOpenings, extrusion);
        public void DrawExtrudedShape(IReadOnlyList<DPoint2d> crossSection, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, DVector3d direction, double scale, bool enableCap) => Record(nameof(DrawExtrudedShape), crossSection, startPoint, endPoint, delta, direction, scale, enableCap);
        public void DrawLines(IReadOnlyList<DPoint3d> points) => Record(nameof(DrawLines), points);
        public void DrawPoints(IReadOnlyList<DPoint3d> points) => Record(nameof(DrawPoints), points);
        public void DrawShape(IReadOnlyList<DPoint3d> points) => Record(nameof(DrawShape), points);
        public void DrawShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<bool> borders) => Record(nameof(DrawShape), points, borders);
        public void DrawComplexShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<IReadOnlyList<DPoint3d>> openings) => Record(nameof(DrawComplexShape), points, openings);
        public void DrawComplexShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings, IReadOnlyList<Circle3d> circleOpenings) => Record(nameof(DrawComplexShape), points, polyOpenings, circleOpenings);
        public void DrawComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> borders, IReadOnlyList<IReadOnlyList<DPoint3d>> openings) => Record(nameof(DrawComplexShape), borders, openings);
        public void DrawSphere(double radius, DPoint3d center) => Record(nameof(DrawSphere), radius, center);
        public void DrawCone(double r0, double r1, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, bool enableCap) => Record(nameof(DrawCone), r0, r1, startPoint, endPoint, delta, enableCap);
        public void DrawSpheroid(double radiusX, double radiusY, DPoint3d center, DVector3d normal) => Record(nameof(DrawSpheroid), radiusX, radiusY, center, normal);
        public void DrawDome(double radius, double height, DPoint3d center, DVector3d normal) => Record(nameof(DrawDome), radius, height, center, normal);
        public void DrawEllipsoidalDome(double radiusX, double radiusY, double height, DPoint3d center, DVector3d normal) => Record(nameof(DrawEllipsoidalDome), radiusX, radiusY, height, center, normal);
        public void DrawTorus(double rRadiusX, double rRadiusY, double eRadiusX, double eRadiusZ, DPoint3d center, DVector3d normal) => Record(nameof(DrawTorus), rRadiusX, rRadiusY, eRadiusX, eRadiusZ, center, normal);
        public void DrawTorus(double rRadius, double eRadius, DPoint3d center, DVector3d normal) => Record(nameof(DrawTorus), rRadius, eRadius, center, normal);
        public void DrawTube(double radius, double thickness, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, double scale) => Record(nameof(DrawTube), radius, thickness, startPoint, endPoint, delta, scale);
        public void DrawText(string text, DPoint3d startPoint, DPoint3d endPoint, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment) => Record(nameof(DrawText), text, startPoint, endPoint, hAlignment, vAlignment);
        public void DrawText(string text, DPoint3d point, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment) => Record(nameof(DrawText), text, point, hAlignment, vAlignment);
        public void DrawMesh(double globalMax, double globalMin, IReadOnlyList<double> values, IReadOnlyList<DPoint3d> vertexes, IReadOnlyList<bool> borders, bool withCenter) => Record(nameof(DrawMesh), globalMax, globalMin, values, vertexes, borders, withCenter);

        public void AddLines(IReadOnlyList<DPoint3d> points) => Record(nameof(AddLines), points);
        public void AddPolygon(IReadOnlyList<DPoint3d> points) => Record(nameof(AddPolygon), points);
    }
}
