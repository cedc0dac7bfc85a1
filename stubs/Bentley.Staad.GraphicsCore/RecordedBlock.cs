// Stand-in for the desktop program's renderer: a block that records the shapes added to it.
using System.Collections.Generic;

using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.Staad.GraphicsCore
{
    /// <summary>
    /// A block built through IBlock; the recorder lists its calls where the block is drawn.
    /// </summary>
    public class RecordedBlock : CallRecorder, IBlock
    {
        public void AddBitmap(string name, DPoint3d point) => Record(nameof(AddBitmap), name, point);
        public void AddCircle(double radius, DPoint3d center, DVector3d normal) => Record(nameof(AddCircle), radius, center, normal);
        public void AddCone(double r0, double r1, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, bool enableCap) => Record(nameof(AddCone), r0, r1, startPoint, endPoint, delta, enableCap);
        public void AddDome(double radius, double height, DPoint3d center, DVector3d normal) => Record(nameof(AddDome), radius, height, center, normal);
        public void AddLines(IReadOnlyList<DPoint3d> points) => Record(nameof(AddLines), points);
        public void AddPoints(IReadOnlyList<DPoint3d> points) => Record(nameof(AddPoints), points);
        public void AddShape(IReadOnlyList<DPoint3d> points) => Record(nameof(AddShape), points);
        public void AddShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<bool> borders) => Record(nameof(AddShape), points, borders);
        public void AddComplexShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<IReadOnlyList<DPoint3d>> openings) => Record(nameof(AddComplexShape), points, openings);
        public void AddComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> borders, IReadOnlyList<IReadOnlyList<DPoint3d>> openings) => Record(nameof(AddComplexShape), borders, openings);
        public void AddSphere(double radius, DPoint3d center) => Record(nameof(AddSphere), radius, center);
        public void AddSpheroid(double radiusX, double radiusY, DPoint3d center, DVector3d normal) => Record(nameof(AddSpheroid), radiusX, radiusY, center, normal);
        public void AddText(string text, DPoint3d startPoint, DPoint3d endPoint, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment) => Record(nameof(AddText), text, startPoint, endPoint, hAlignment, vAlignment);
        public void AddText(string text, DPoint3d point, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment) => Record(nameof(AddText), text, point, hAlignment, vAlignment);
        public void AddTorus(double rRadiusX, double rRadiusY, double eRadiusX, double eRadiusZ, DPoint3d center, DVector3d normal) => Record(nameof(AddTorus), rRadiusX, rRadiusY, eRadiusX, eRadiusZ, center, normal);
        public void AddTorus(double rRadius, double eRadius, DPoint3d center, DVector3d normal) => Record(nameof(AddTorus), rRadius, eRadius, center, normal);
        public void AddTube(double radius, double thickness, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, double scale) => Record(nameof(AddTube), radius, thickness, startPoint, endPoint, delta, scale);
        public void AddEllipsoidalDome(double radiusX, double radiusY, double height, DPoint3d center, DVector3d normal) => Record(nameof(AddEllipsoidalDome), radiusX, radiusY, height, center, normal);
        public void AddExtrudedShape(IReadOnlyList<DPoint2d> crossSection, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, DVector3d direction, double scale, bool enableCap) => Record(nameof(AddExtrudedShape), crossSection, startPoint, endPoint, delta, direction, scale, enableCap);
        public void AddExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint2d>> crossSections, IReadOnlyList<IReadOnlyList<DPoint2d>> openings, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, DVector3d normal, double scale, bool enableCap) => Record(nameof(AddExtrudedComplexShape), crossSections, openings, startPoint, endPoint, delta, normal, scale, enableCap);
        public void AddExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints, IReadOnlyList<IReadOnlyList<DPoint3d>> openings, DVector3d extrusion) => Record(nameof(AddExtrudedComplexShape), edgePoints, openings, extrusion);
    }
}
