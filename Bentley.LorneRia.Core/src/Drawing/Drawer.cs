/*
 * Defines the vocabulary of a stateful DXF-style drawing API: the Element kinds of primitive,
 * style enums for dimensions, arrows, fonts and stacked text, and the IDXFDrawer interface that
 * uses them. Setters such as Color, Layer, LineWidth and FontSize carry no geometry of their own.
 * Push and Pop pairs save and restore attributes, the transform, or both. Geometry is given
 * through Vertex calls between Begin(Element) and End. ILayer describes a layer by group, name and
 * ID.
 */
using System;

using MathExtensions.XYZ;

namespace General.Core.Drawing
{
    public interface ILayer 
    {
        string Group { get; }

        string Name { get; }

        string ID { get; }               
    }

    /// <summary> Enum of all supported elements to provide</summary>
    public enum Element
    {
        /// <summary>
        /// Values are implicit, from 0 for Points up to 11 for SolidCircles, so inserting or
        /// reordering members changes the number of every later member for code that stores or
        /// casts them.
        /// </summary>
        Points,
        Lines,
        LineStrip,
        LineLoop,
        Dim,
        Text,
        Solid,
        Circles,
        Arrow,
        Arcs,
        ArrowArcs,
        SolidCircles
    }

    public enum DimStyles
    {
        TextNormal,
        TextOutSide,
        ForceTextASide
    }

    /// <summary>Enum of special geometry styles </summary>
    public enum ArrowPosition
    {
        None,
        InStart,
        InEnd,
        InBoth
    }


    /// <summary>Enum of interesting fonts for Output </summary>
    public enum FontFamily
    {
        Arial,
        Tahoma,
        CommercialScriptBT,
        BrushScriptMT,
        Algerian,
        CourierNew,
        MSSansSerif,
        TimesNewRoman,
        Calibri,
        Symbol
    }

    public enum FontDecoration
    {
        None,
        Underline,
        BaseLine,
        StrikeThrough,
        Overline,
    }

    public interface IDXFDrawer
    {
        /// <summary>
        /// Pops pair with Pushes of the same kind: Attrib for pen state, Matrix for the transform,
        /// All for both together.
        /// </summary>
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

        /// <summary>
        /// Begin selects the Element kind and End closes that block; CommandEnabled and Disable
        /// take the same Element values.
        /// </summary>
        void Begin(Element Mode);

        void End();

        void DimOffset(double Offset);
        void DimSize(double Size);
        void DimStyle(DimStyles Style);

        void Angles(double StartAngle, double EndAngle, ArrowPosition ArrowIn);
        void ArrowHeadSize(double Size);

        void BaseCommandId(int Value);

        void BlockBegin(double x, double y);
        void BlockEnd();

        void Color(RGBAColor Color);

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
        void Radius(double Radius1, double Radius2);

        void Text(String Text);

        void TextAlignment(HorizontalTextAlignment Horizontal, VerticalTextAlignment Vertical);

        void TextDirection(StackedTextDirection direction);
        
        void Vertex(double X, double Y);

        void TextID(int Id);
        void TextColor(RGBAColor Color);

        xyz ToGlobal(xyz point);
    }

    /// <summary>
    /// Values are implicit, so Unstacked is 0 and a default-initialized field of this type reads as
    /// Unstacked.
    /// </summary>
    public enum StackedTextDirection
    {
        Unstacked,
        Upwards,
        Downwards,
        // M7: the directions the DXF drawer stacks texts in
        LeftToRight,
        RightToLeft,
        BottomUp,
        Center,
        TopDown,
    }

}
