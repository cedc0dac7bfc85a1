/*
 * Draws one primitive per call: each geometry method takes its own PenAttributes and Text its
 * TextAttributes, so, unlike IDXFGraphicsDrawer, there is no pen stack here.
 */
using MathExtensions.XYZ;

namespace General.Core.Drawing
{
  public interface IGraphicsDrawer
  {
    void Line(xyz p1, xyz p2, PenAttributes attributes);
    void LineLoop(xyz[] points, PenAttributes attributes);
    void LineStrip(xyz[] points, PenAttributes attributes);
    void Circumference(xyz point, double radius, PenAttributes attributes);
    void Arc(xyz startPoint, xyz endPoint, double radiusX, double radiusY, bool isLargeArc, double rotationAngle, PenAttributes attributes);
    void Circle(xyz point, double radius, PenAttributes attributes);
    void Point(xyz position, PenAttributes attributes);
    void Polygon(xyz[] points, PenAttributes attributes);
    void Quad(xyz[] points, PenAttributes attributes);
    void Text(TextAttributes attributes);
    void BackgroundColor(RGBAColor Color);
  }
}
