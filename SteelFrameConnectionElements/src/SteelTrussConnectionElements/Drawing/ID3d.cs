/*
 * A smaller truss drawing contract in Bentley DPoint3d and DVector3d geometry with a
 * System.Drawing color. It shares some member names with the frame Id3d but does not inherit from
 * it, and its DrawPlate takes no color.
 */
using System.Collections.Generic;
using System.Drawing;
using Bentley.GeometryNET;

namespace SteelTrussConnectionElements.Drawing;

public interface Id3d
{
    void PopMatrix();
    void PushMatrix();
    void Rotate(double angleDeg, DVector3d vector);
    void Translate(double x, double y, double z);
    void DrawMemberSegment(IReadOnlyList<DPoint3d> points);
    void DrawWeld(DPoint3d p1, DPoint3d p2, double size);
    void DrawPipe(DPoint3d p1, DPoint3d p2, double diameter, double thickness);
    void DrawPlate(double length, double width, double thickness);
    void DrawPoints(IReadOnlyList<DPoint3d> points);
    void DrawLines(IReadOnlyList<DPoint3d> points);
    void Color(Color color);
}
