/*
 * Contract for a stateful 2D drawing interface. Callers set attributes such as layer, color, line
 * style, line width, font and dimension settings, and they set transforms such as scale,
 * translate, rotate and flips. Begin takes an Element mode and End takes none, so the mode is held
 * as state while Vertex and Text calls are made between them. PushMatrix, PushAttrib and PushAll
 * each have a matching Pop. BlockBegin takes an x, y origin and BlockEnd closes the block.
 */
using MathExtensions.XYZ;

namespace General.Core.Drawing
{
    public interface IDXFDrawer
    { 
        void PopAll();

        void PopAttrib();

        void PopMatrix();

        void PushAll();

        void PushAttrib();

        void PushMatrix();

        void FlipHorizontal();

        void FlipVertical();

        void Scale(double X, double Y);

        void Translate(double X, double Y);

        void Rotate(double angle);

        void Begin(Element Mode);

        void End();

        void DimOffset(double Offset);

        void DimSize(double Size);

        void DimStyle(DimStyles Style);

        /// <summary>
        /// Takes start and end angles together with an ArrowPosition that says which ends get
        /// arrowheads.
        /// </summary>
        void Angles(double StartAngle, double EndAngle, ArrowPosition ArrowIn);

        void ArrowHeadSize(double Size);

        void BaseCommandId(int Value);

        void BlockBegin(double x, double y);

        void BlockEnd();

        void Color(RGBAColor Color);

        /// <summary>
        /// Enable state is kept per Element: Disable turns a mode off, CommandEnabled queries a
        /// given mode, and CurrentCommandEnabled takes no argument.
        /// </summary>
        bool CommandEnabled(Element Mode);

        void CommandId(int Id);

        bool CurrentCommandEnabled();

        void Disable(Element Mode);

        void FontName(FontFamily FontName);

        void FontSize(double Size);

        void FontStyle(FontStyles Style);

        void FontDecoration(FontDecoration FontDecoration);

        void FontWeights(FontWeights FontWeights);

        void GroupLayer(string GroupLayer);

        void JustificationTextEnabled(bool Value);

        void Layer(string Layer);

        void LineStyle(LineStyles Style);

        void LineWidth(LineWidth Width);

        void LineScale(double scale);

        void Radius(double Radius);

        /// <summary>
        /// Overload with two radii, beside the single-radius form above.
        /// </summary>
        void Radius(double Radius1, double Radius2);

        void Text(string Text);

        void TextAlignment(HorizontalTextAlignment Horizontal, VerticalTextAlignment Vertical);

        void TextDirection(StackedTextDirection direction);

        void Vertex(double X, double Y);

        void TextID(int Id);

        void TextColor(RGBAColor Color);

        /// <summary>
        /// Takes an xyz and returns an xyz, the only member here that returns a point.
        /// </summary>
        xyz ToGlobal(xyz point);
    }
}
