using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing._2D
{
    /// <summary>
    /// A 2D view a calculator's state is drawn into, implemented by the program that shows it:
    /// current colour, a matrix stack (rotations in degrees), points and lines.
    /// </summary>
    public interface IGfx
    {
        void Color(RGBAColor Value);

        void Point(double X, double Y, double Size);

        void Line(double X1, double Y1, double X2, double Y2);

        void PushMatrix();

        void PopMatrix();

        void Translate(double X, double Y);

        void RotateAboutZ(double AngleDeg);
    }
}
