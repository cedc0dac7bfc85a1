// Stand-in for the desktop program's renderer: the part of it that the drawers reach. It records
// each call it is given, with its arguments, as one line of text instead of drawing.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.Staad.GraphicsCore
{
    /// <summary>
    /// The recorded calls, one line each: the method's name and its arguments (points as (x, y, z),
    /// vectors as [x, y, z], colours as rgba(r, g, b, a), lists of points in their order).
    /// </summary>
    public abstract class CallRecorder
    {
        public List<string> Calls { get; } = new List<string>();

        /// <summary>
        /// The transforms, as the drawing core and a block take them.
        /// </summary>
        public void PushMatrix() => Record(nameof(PushMatrix));
        public void PopMatrix() => Record(nameof(PopMatrix));
        public void Rotate(DVector3d vector, double angleDeg) => Record(nameof(Rotate), vector, angleDeg);
        public void RotateAboutX(double angleDeg) => Record(nameof(RotateAboutX), angleDeg);
        public void RotateAboutY(double angleDeg) => Record(nameof(RotateAboutY), angleDeg);
        public void RotateAboutZ(double angleDeg) => Record(nameof(RotateAboutZ), angleDeg);
        public void Scale(DPoint3d values) => Record(nameof(Scale), values);
        public void Scale(double value) => Record(nameof(Scale), value);
        public void Translate(DPoint3d point) => Record(nameof(Translate), point);

        protected void Record(string name, params object[] arguments)
        {
            Calls.Add(arguments.Length == 0 ? name : name + " " + string.Join(" ", arguments.Select(Format)));
        }

        private static string Format(object value)
        {
            switch (value)
            {
                case null:
                    return "null";
                case string text:
                    return "\"" + text + "\"";
                case double number:
                    return number.ToString("0.####", CultureInfo.InvariantCulture);
                case DPoint3d point:
                    return "(" + Format(point.X) + ", " + Format(point.Y) + ", " + Format(point.Z) + ")";
                case DVector3d vector:
                    return "[" + Format(vector.X) + ", " + Format(vector.Y) + ", " + Format(vector.Z) + "]";
                case DPoint2d point:
                    return "(" + Format(point.X) + ", " + Format(point.Y) + ")";
                case DVector2d vector:
                    return "[" + Format(vector.X) + ", " + Format(vector.Y) + "]";
                case RGBAColor color:
                    return "rgba(" + color.red + ", " + color.green + ", " + color.blue + ", " + color.alpha + ")";
                case Circle3d circle:
                    return "circle(" + Format(circle.Center) + " " + Format(circle.Normal) + " " + Format(circle.Radius) + ")";
                case IEnumerable items:
                    return "{" + string.Join(" ", items.Cast<object>().Select(Format)) + "}";
                default:
                    return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
