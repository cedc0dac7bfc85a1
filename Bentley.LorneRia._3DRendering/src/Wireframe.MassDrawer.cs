/*
 * Draws a point mass as a sphere tagged with the node ID. When labels are requested, it adds a
 * text line for each translational and rotational mass component that is above tolerance.
 */
using System;
using General.Core.Drawing;
using General.Core;

namespace Bentley.LorneRia._3DRendering
{
    public class MassDrawer : Services.IServiceProvider
    {
        #region Private members

        private static readonly Guid m_guid = new Guid("56006774-E5AF-45C3-880A-B1DF6A80F3D9");

        private readonly IDrawingCore m_gc;
        /// <summary>
        /// The sphere radius, the same for every node drawn by this instance.
        /// </summary>
        private readonly double m_scale;

        #endregion

        #region Constructors

        public MassDrawer(IDrawingCore gc, double scale)
        {
            m_gc = gc;
            m_scale = scale;
        }

        #endregion

        #region IServiceProvider Members

        public void Run(MassData node)
        {
            m_gc.SetMaterial(node.Color);
            m_gc.BeginID(node.ID);

            m_gc.DrawSphere(m_scale, node.Point);

            // EndID comes before the labels, so the text is not tagged with the node ID.
            m_gc.EndID();

            if (node.IncludeLabel)
            {
                var textValues = new[] {
                    new ValueData(node.TranslationalMasses.X, DataType.Mass,       "Tx"),
                    new ValueData(node.TranslationalMasses.Y, DataType.Mass,       "Ty"),
                    new ValueData(node.TranslationalMasses.Z, DataType.Mass,       "Tz"),
                    new ValueData(node.RotationalMasses.X,    DataType.RotationalMass,   "Rx"),
                    new ValueData(node.RotationalMasses.Y,    DataType.RotationalMass,   "Ry"),
                    new ValueData(node.RotationalMasses.Z,    DataType.RotationalMass,   "Rz"),
                };

                foreach (var textValue in textValues)
                {
                    // The raw component is converted as mass or rotational mass before the
                    // tolerance test and formatting.
                    var q = textValue.Value.FromDataType(textValue.DataType);

                    // Components below tolerance get no label.
                    if (q.IsLessThanTolerance())
                        continue;

                    // Every label anchors at node.Point with the same alignment.
                    m_gc.DrawText(
                        $"{textValue.Name} = {q.ToSmartString()}",
                        node.Point,
                        HorizontalTextAlignment.Left,
                        VerticalTextAlignment.Bottom);
                }
            }
        }

        public string Name => "Mass drawer service provider";

        public Guid Guid => m_guid;

        public Type TargetType => typeof(MassData);

        #endregion
    }
}
