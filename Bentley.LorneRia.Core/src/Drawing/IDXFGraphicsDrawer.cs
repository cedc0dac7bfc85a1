using MathExtensions.XYZ;

namespace General.Core.Drawing
{
  /// <summary>
  /// Unlike IGraphicsDrawer, these geometry calls take no pen attributes. Color and the attribute
  /// stack set the pen for later commands.
  /// </summary>
  public interface IDXFGraphicsDrawer
  {
    void Line(xyz p1, xyz p2);
    void LineLoop(xyz[] points);
    void Polygon(xyz[] points);
    void Quad(xyz p1, xyz p2, xyz p3, xyz p4);
    /// <summary>
    /// Only a radius is passed, so the centre comes from the current transformation rather than
    /// from an argument.
    /// </summary>
    void Circumference(double radius);
    void Circle(double radius);

    /// <summary>
    /// Enables the color for the current pen and sets it for subsequent commands 
    /// </summary>
    /// <param name="color">The color to be set</param>
    void Color(RGBAColor color);

    /// <summary>
    /// Restores the last pen attributes saved into the stack 
    /// </summary>
    void PopAttribute();

    /// <summary>
    /// Restores the last transformation saved into the stack 
    /// </summary>
    void PopMatrix();

    /// <summary>
    /// Pushes the current pen attributes into the drawing stack 
    /// </summary>		
    void PushAttribute();

    /// <summary>
    /// Pushes the current transformation into the drawing stack
    /// </summary>
    void PushMatrix();

    void PushAll();
    void PopAll();

    /// <summary>
    /// Specifies the translation transformation to be performed after the next geometry command 
    /// </summary>
    /// <param name="offsetX">Translation value in the X direction </param>
    /// <param name="offsetY">Translation value in the Y direction </param>		
    void Translate(double offsetX, double offsetY);

    /// <summary>
    /// Specifies the rotation transformation to be performed after the next geometry command 
    /// </summary>
    /// <param name="angle">Rotation angle in degrees clockwise </param>
    void Rotate(double angle);

    /// <summary>
    /// Specifies the size of a line before the next text command 
    /// </summary>
    /// <param name="size">Size of the text in logical units </param>
    void TextFontSize(double size);

    /// <param name="text">Text to be drawn</param>
    void Text(string text);
  }
}
