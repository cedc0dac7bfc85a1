using System;
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Services;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Service provider to draw a Reactions set
    /// </summary>
    /// <remarks>
    /// The provider will draw each reaction in the Reactions object
    /// </remarks>
    public class ReactionsDrawer : Services.IServiceProvider
    {
        private static readonly Guid m_guid = new Guid("9CEA44D1-ECEF-4B3C-BCEC-5275E1214034");
        private readonly IDrawingCore m_gc;
        private readonly ForceDrawer m_force;
        private readonly MomentDrawer m_moment;
        private readonly double m_modelFactor;
        private readonly double m_maxForce;
        private readonly double m_maxMoment;
        private readonly bool m_includeLabels;

        /// <summary>
        /// Constructs an instance of the service provider
        /// </summary>
        /// <param name="gc">Drawing core object</param>
        /// <param name="force">Force drawer object</param>
        /// <param name="moment">Moment drawer object</param>
        /// <param name="modelFactor">Model factor to scale the values</param>
        /// <param name="maxForce">Maximum force value for the model used to scale the linear values</param>
        /// <param name="maxMoment">Maximum moment value for the model used to scale the rotational values</param>
        /// <param name="includeLabels">Flag to include labels</param>
        public ReactionsDrawer(IDrawingCore gc, ForceDrawer force, MomentDrawer moment, double modelFactor,
            double maxForce, double maxMoment, bool includeLabels)
        {
            m_gc = gc;
            m_force = force;
            m_moment = moment;
            m_modelFactor = modelFactor;
            m_maxForce = maxForce;
            m_maxMoment = maxMoment;
            m_includeLabels = includeLabels;
        }

        /// <summary>
        /// Provider name
        /// </summary>
        public string Name => "Reactions drawer service provider";

        /// <summary>
        /// Provider unique identifier
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// Target type for the provider
        /// </summary>
        /// <remarks>
        /// The service provider will be evaluated for all the objects with
        /// a Data.GetType() equal to this type.
        /// </remarks>
        public Type TargetType => typeof(ReactionsData);

        /// <summary>
        /// Execute draw operations
        /// </summary>
        /// <param name="reactions">Data representing the reactions to render.</param>
        public void Run(ReactionsData reactions)
        {
            // Colour and pen width 3 are set once, before the loop, and shared by all six labels
            // and arrows.
            m_gc.SetMaterial(reactions.Color, reactions.Color, 3, LineStyles.Solid);

            m_gc.PushMatrix();
            // Each label and arrow is drawn relative to the reaction point, so each one starts at
            // the local origin.
            m_gc.Translate(reactions.Point);

            // Three forces and three moments along global X, Y and Z. Only the Force and Moment
            // types are built here, so this array never reaches the default branch below.
            var data = new[]
            {
                new ValueData(reactions.Forces.X, DVector3d.UnitX, DataType.Force, "Fx"),
                new ValueData(reactions.Forces.Y, DVector3d.UnitY, DataType.Force, "Fy"),
                new ValueData(reactions.Forces.Z, DVector3d.UnitZ, DataType.Force, "Fz"),
                new ValueData(reactions.Moments.X, DVector3d.UnitX, DataType.Moment, "Mxx"),
                new ValueData(reactions.Moments.Y, DVector3d.UnitY, DataType.Moment, "Myy"),
                new ValueData(reactions.Moments.Z, DVector3d.UnitZ, DataType.Moment, "Mzz")
            };

            foreach (var valueData in data)
            {
                var quantity = valueData.Value.FromDataType(valueData.DataType);
                // A component whose converted value is below tolerance gets neither a label nor an
                // arrow. If all six are below tolerance, only the matrix push and pop happen.
                if (quantity.IsLessThanTolerance())
                {
                    continue;
                }

                // A label is drawn only when both the drawer's and the data's flags are set. Every
                // label is placed at the reaction point itself.
                if (m_includeLabels && reactions.IncludeLabel)
                {
                    m_gc.DrawText(valueData.Name + '=' + quantity.ToSmartString(), DPoint3d.Zero);
                }

                switch (valueData.DataType)
                {
                    case DataType.Force:
                        // The arrow size uses the raw value, not the converted quantity. Forces
                        // are sized against m_maxForce and moments against m_maxMoment, so the two
                        // kinds scale independently.
                        m_force.Draw(m_gc, valueData.Direction, ScaledLoad.GetClampedFactor(
                            m_modelFactor, m_maxForce, valueData.Value));
                        break;
                    case DataType.Moment:
                        m_moment.Draw(m_gc, valueData.Direction, ScaledLoad.GetClampedFactor(
                            m_modelFactor, m_maxMoment, valueData.Value));
                        break;
                    default:
                        throw new InvalidOperationException($"Invalid reaction data type.");
                }
            }

            // Restores the transform pushed before the loop.
            m_gc.PopMatrix();
        }
    }
}
