/*
 * Lower-level drawing primitives on xyz points: lines, loops, polygons, quads, circles and text.
 * It also covers color, pushed and popped matrix and attribute state, 2D translation and rotation,
 * and font size.
 */
using MathExtensions.XYZ;

namespace General.Core.Drawing
{
    public interface IDXFGraphicsDrawer
    {
        void Line(xyz p1, xyz p2);
        void LineLoop(xyz[] points);
        void Polygon(xyz[] points);
        void Quad(xyz p1, xyz p2, xyz p3, xyz p4);
        void Circumference(double radius);
        void Circle(double radius);
        void Color(RGBAColor color);
        void PopAttribute();
        void PopMatrix();
        void PushAttribute();
        void PushMatrix();
        void PushAll();
        void PopAll();
        void Translate(double offsetX, double offsetY);
        void Rotate(double angle);
        void TextFontSize(double size);
        void Text(string text);
    }
}
