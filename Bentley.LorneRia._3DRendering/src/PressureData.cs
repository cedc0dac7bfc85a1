/*
 * Holds a pressure's ID, its points, its direction, a colour and a label flag. All are set once in
 * a constructor and cannot be changed afterwards, since the setters are private.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;
using Bentley.Structural.Units;
using General.Core;
using System.Collections.Generic;

namespace Bentley.LorneRia._3DRendering
{
    public class PressureData
    {
        public PressureData(object iD, IReadOnlyList<DPoint4d> points, DVector3d direction, RGBAColor color, bool includeLabel)
        {
            ID = iD;
            Points = points;
            Direction = direction;
            Color = color;
            IncludeLabel = includeLabel;
        }

        /// <summary>
        /// Shorter form that uses RGBAColor.Transparent as the colour and turns labelling off.
        /// </summary>
        public PressureData(object iD, IReadOnlyList<DPoint4d> points, DVector3d direction): this(iD, points, direction, RGBAColor.Transparent, includeLabel: false)
        {
           
        }

        public object ID { get; private set; }
        public IReadOnlyList<DPoint4d> Points { get; private set; }
        public DVector3d Direction { get; private set; }
        public RGBAColor Color { get; private set; }
        public bool IncludeLabel { get; private set; }
    }
}
