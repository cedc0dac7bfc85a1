/*
 * Stands in for a 3D view: draws nothing and appends one fixed tag per call to Calls in call
 * order, so tests can count draws of each kind and check that matrix pushes and pops balance.
 */
using System.Collections.Generic;
using System.Drawing;
using ConnectionGraphics;
using ConnectionGraphics._3D;

namespace ConnectionDesign.Tests.Elements
{
    /// <summary>
    /// The test's 3D view: records what is drawn.
    /// </summary>
    public class RecordingGraphics : IGraphics3D
    {
        /// <summary>
        /// One entry per call, oldest first; drawing arguments are dropped.
        /// </summary>
        public List<string> Calls { get; } = new List<string>();

        /// <summary>
        /// Counts exact matches of a tag such as "Weld"; a tag never recorded gives 0.
        /// </summary>
        public int Count(string Call)
        {
            return Calls.FindAll(c => c == Call).Count;
        }

        public void PushMatrix() { Calls.Add("Push"); }
        public void PopMatrix() { Calls.Add("Pop"); }
        public void Rotate(double AngleDeg, XYZ Axis) { Calls.Add("Rotate"); }
        public void Translate(double X, double Y, double Z) { Calls.Add("Translate"); }
        public void SetColor(Color Color) { Calls.Add("Color"); }
        public void DrawMemberSegment(XYZ[] Points) { Calls.Add("Member"); }
        public void DrawWeld(XYZ Start, XYZ End, double Size) { Calls.Add("Weld"); }
        public void DrawPipe(XYZ Start, XYZ End, double Diameter, double Thickness) { Calls.Add("Pipe"); }
        public void DrawPlate(double Length, double Width, double Thickness) { Calls.Add("Plate"); }
        public void DrawPoints(XYZ[] Points) { Calls.Add("Points"); }
        public void DrawLines(XYZ[] Points) { Calls.Add("Lines"); }
    }
}
