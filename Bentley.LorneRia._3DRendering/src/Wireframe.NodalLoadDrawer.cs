/*
 * Draws the loads at a node as arrows, one per nonzero force or moment component. Each component
 * points along the matching axis of the load's own axis system, or the global axes when none is
 * given. Forces use ForceDrawer and moments use MomentDrawer. Each glyph's size comes from
 * ScaledLoad, clamped against the largest force or moment. Everything is tagged with the load ID
 * and drawn in a frame moved to the load point.
 */
using System;
using Bentley.GeometryNET;
using General.Core.Drawing;
using General.Core;
using Bentley.Structural.Units;

namespace Bentley.LorneRia._3DRendering
{
    public class NodalLoadDrawer : Services.IServiceProvider
    {
        #region Private members

        private static readonly Guid m_guid = new Guid("AA874C5A-81F4-4F28-8422-1D4D7B61DA79");

        private readonly IDrawingCore         m_gc;
        private readonly ForceDrawer          m_force;
        private readonly MomentDrawer         m_moment;
        /// <summary>
        /// These three values set glyph sizes: forces are scaled against m_maxForce, moments
        /// against m_maxMoment.
        /// </summary>
        private readonly double               m_modelFactor;
        private readonly double               m_maxForce;
        private readonly double               m_maxMoment;

        #endregion

        #region Constructors

        public NodalLoadDrawer(IDrawingCore gc, ForceDrawer force, MomentDrawer moment, double modelFactor, double maxForce, double maxMoment)
        {
            m_gc                = gc;
            m_force             = force;
            m_moment            = moment;
            m_modelFactor       = modelFactor;
            m_maxForce          = maxForce;
            m_maxMoment         = maxMoment;
        }

        #endregion

        #region IServiceProvider Members

        public void Run(NodalLoadData load)
        {
            m_gc.SetMaterial(load.Color, load.Color, 3, LineStyles.Solid);
            m_gc.BeginID(load.ID);

            // The finally block pops this matrix even when the switch throws.
            m_gc.PushMatrix();
            try
            {
                m_gc.Translate(load.Point);
                // A load without an axis uses the identity axis, so Fx maps to global X.
                var systemAxis = load.Axis ?? Structural.Geometry.OrthogonalAxis.Identity;

                // Each component is paired with its axis direction, its data type and its label
                // prefix.
                var values = new[] {
                    new ValueData(load.Forces.X,  systemAxis.UnitX,  DataType.Force,      "Fx"),
                    new ValueData(load.Forces.Y,  systemAxis.UnitY,  DataType.Force,      "Fy"),
                    new ValueData(load.Forces.Z,  systemAxis.UnitZ,  DataType.Force,      "Fz"),

                    new ValueData(load.Moments.X, systemAxis.UnitX,  DataType.Moment,  "Mxx"),
                    new ValueData(load.Moments.Y, systemAxis.UnitY,  DataType.Moment,  "Myy"),
                    new ValueData(load.Moments.Z, systemAxis.UnitZ,  DataType.Moment,  "Mzz"),
                };

                foreach (var value in values)
                {
                    var q = value.Value.FromDataType(value.DataType);

                    // Components below tolerance get neither label nor glyph.
                    if (q.IsLessThanTolerance())
                        continue;

                    if (load.IncludeLabel)
                    {
                        // Every label anchors at the load point, which is the translated origin.
                        m_gc.DrawText(
                            $"{value.Name} = {q.ToSmartString()}",
                            DPoint3d.Zero,
                            HorizontalTextAlignment.Left,
                            VerticalTextAlignment.Bottom);
                    }

                    switch (value.DataType)
                    {
                        case DataType.Force:
                            // The raw value, not the converted q, sets the size through
                            // GetClampedFactor.
                            m_force.Draw(m_gc, value.Direction, ScaledLoad.GetClampedFactor(m_modelFactor, m_maxForce, value.Value), null);
                            break;

                        case DataType.Moment:
                            m_moment.Draw(m_gc, value.Direction, ScaledLoad.GetClampedFactor(m_modelFactor, m_maxMoment, value.Value), null);
                            break;

                        default:
                            // Only Force and Moment occur in the array above, so this branch is
                            // not reached.
                            throw new InvalidOperationException("Invalid load data type.");
                    }
                }
            }
            finally
            {
                m_gc.PopMatrix();
            }

            m_gc.EndID();
        }

        public string Name => "Nodal load drawer service provider";

        public Guid Guid => m_guid;

        public Type TargetType => typeof(NodalLoadData);

        #endregion
    }
}
