using General.Core.Drawing;
using MathExtensions.XYZ;

namespace DxfDrawing
{
    /// <summary>
    /// The kind of element Begin opens; Vertex calls add its points until End.
    /// </summary>
    public enum EElement
    {
        eElementPolyline,
        eElementText
    }

    public enum EStackedTextDirection
    {
        eHorLeftToRight,
        eHorBottomToTop
    }

    /// <summary>
    /// Values as the DXF sheets print them: the number in the user unit followed by the unit,
    /// with no space (e.g. "12.5mm").
    /// </summary>
    public static class DxfTextExtensions
    {
        public static string ToSmartStringDXF(this double value, General.Core.DataType dataType)
        {
            return General.Core.DoubleExtension.ToSmartString(value, dataType, string.Empty, string.Empty);
        }

        public static string ToSmartStringDXF(this Bentley.Structural.Units.Quantity value)
        {
            var quantity = General.Core.QuantityExtensions.ToUnitSystem(value);
            return General.Core.QuantityExtensions.ToSmartString(quantity, false) + quantity.UserUnitString();
        }
    }
}

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// The DXF sheet a joint draws itself on, implemented by the program that writes the file.
    /// Coordinates are in the global length units in the current view's plane; Translate, Rotate
    /// (degrees) and the flips move the view, PushAll/PopAll save and restore view and
    /// attributes, PushAttrib/PopAttrib the attributes only. Elements are built with Begin,
    /// Vertex and End (a text element takes its text before its insertion vertex). The layer
    /// setters (MemberGeometry, ConnectorGeometry, MemberDimension) pick the sheet's standard
    /// layers. The cdxf and dxfConnectionDim calls draw connection parts and dimensions the
    /// program styles itself; a dimension carries the variable it shows.
    /// </summary>
    public interface IDxf
    {
        void PushAll();
        void PopAll();
        void PushAttrib();
        void PopAttrib();
        void Translate(double X, double Y);
        void Rotate(double AngleDeg);
        void FlipVertical();
        void FlipHorizontal();

        void Color(RGBAColor Value);
        void TextColor(RGBAColor Value);
        void LineWidth(LineWidth Value);
        void LineScale(double Value);
        void FontSize(double Value);
        void ArrowHeadSize(double Value);
        void JustificationTextEnabled(bool Value);
        void TextJustify(HorizontalTextAlignment Horizontal, VerticalTextAlignment Vertical);
        void TextDirection(DxfDrawing.EStackedTextDirection Direction);

        void GroupLayer(string Name);
        void Layer(string Name);
        void MemberGeometry();
        void ConnectorGeometry();
        void MemberDimension();

        void Begin(DxfDrawing.EElement Element);
        void Vertex(double X, double Y);
        void Text(string Value);
        void End();
        void Circle(double X, double Y, double Radius);

        void cdxfPlate(xyz[] Vertexes);
        void cdxfGeneralPlate(double Width, double Thickness);
        void cdxfPolygonDimensions(int Location, xyz[] Vertexes, bool Invert);
        void dxfConnectionDim(DxfVariableDelegate OnVariable, int CommandID, int Location, int VariableName, xyz Start, xyz End, double Offset);
    }

    /// <summary>
    /// Draws polylines and texts through IDxf's element calls.
    /// </summary>
    public static class DxfTools
    {
        public static void Polyline(IDxf Dxf, params xyz[] Points)
        {
            Dxf.Begin(DxfDrawing.EElement.eElementPolyline);
            foreach (xyz point in Points)
            {
                Dxf.Vertex(point.x, point.y);
            }
            Dxf.End();
        }

        /// <summary>
        /// A closed outline: the first point repeated at the end.
        /// </summary>
        public static void Polygon(IDxf Dxf, xyz[] Points)
        {
            if (Points.Length == 0)
            {
                return;
            }
            var closed = new xyz[Points.Length + 1];
            Points.CopyTo(closed, 0);
            closed[Points.Length] = Points[0];
            Polyline(Dxf, closed);
        }

        public static void Rectangle(IDxf Dxf, double X1, double Y1, double X2, double Y2)
        {
            Polygon(Dxf, new[] { new xyz(X1, Y1), new xyz(X2, Y1), new xyz(X2, Y2), new xyz(X1, Y2) });
        }

        public static void Text(IDxf Dxf, double X, double Y, string Value)
        {
            Dxf.Begin(DxfDrawing.EElement.eElementText);
            Dxf.Text(Value);
            Dxf.Vertex(X, Y);
            Dxf.End();
        }
    }

    /// <summary>
    /// The sheet's standard colours and arrow size.
    /// </summary>
    public static class dxfConnectionConstants
    {
        public static readonly RGBAColor DXF_COLOR_CONNECTIONS = RGBAColor.Yellow;
        public static readonly RGBAColor DXF_COLOR_CONNECTION_PLATE = RGBAColor.LightSkyBlue;
        public static readonly RGBAColor DXF_COLOR_TEXT = RGBAColor.White;

        /// <summary>
        /// Half an inch, in the global length units.
        /// </summary>
        public static double dxfGetArrowHeadSize()
        {
            return 0.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }
    }
}
