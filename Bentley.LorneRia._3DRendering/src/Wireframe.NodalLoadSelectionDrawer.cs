/*
 * Adds pick geometry for a nodal load to a rectangular locator. It repeats NodalLoadDrawer's
 * component list, tolerance test and clamped scaling, so the hit shapes match the drawn arrows.
 * Forces add their axis line through ForceDrawer.DrawSelection, and moments add their arc through
 * MomentDrawer.DrawSelection. The whole load is tagged with its ID, and the translation is pushed
 * at the start and popped at the end.
 */
using System;
using General.Core.Drawing;
using General.Core;
using Bentley.Structural.Units;

namespace Bentley.LorneRia._3DRendering
{
    public class NodalLoadSelectionDrawer
    {
        #region Private members

        private readonly IRectangularLocator  m_locator;
        private readonly ForceDrawer          m_force;
        private readonly MomentDrawer         m_moment;
        /// <summary>
        /// These must equal the values given to NodalLoadDrawer, or the pick shapes will not line
        /// up with the drawn glyphs.
        /// </summary>
        private readonly double               m_modelFactor;
        private readonly double               m_maxForce;
        private readonly double               m_maxMoment;

        #endregion

        #region Constructors

        public NodalLoadSelectionDrawer(IRectangularLocator locator, ForceDrawer force, MomentDrawer moment, double modelFactor, double maxForce, double maxMoment)
        {
            m_locator           = locator;
            m_force             = force;
            m_moment            = moment;
            m_modelFactor       = modelFactor;
            m_maxForce          = maxForce;
            m_maxMoment         = maxMoment;
        }

        #endregion

        #region NodalLoadSelectionDrawer Members

        public void Draw(NodalLoadData load)
        {
            // The ID opens before the matrix push and closes after the pop, so the two nest
            // correctly.
            m_locator.BeginID(load.ID);

            m_locator.PushMatrix();

            m_locator.Translate(load.Point);
            // A missing axis falls back to global axes, as when drawing.
            var systemAxis = load.Axis ?? Structural.Geometry.OrthogonalAxis.Identity;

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

                // Near-zero components add no pick geometry, just as they draw no glyph.
                if (q.IsLessThanTolerance())
                    continue;

                switch (value.DataType)
                {
                    case DataType.Force:
                        // The raw value goes to GetClampedFactor, as in NodalLoadDrawer.
                        m_force.DrawSelection(m_locator, value.Direction, ScaledLoad.GetClampedFactor(m_modelFactor, m_maxForce, value.Value));
                        break;

                    case DataType.Moment:
                        m_moment.DrawSelection(m_locator, value.Direction, ScaledLoad.GetClampedFactor(m_modelFactor, m_maxMoment, value.Value));
                        break;

                    default:
                        // Only Force and Moment appear in the array, so this branch is not
                        // reached.
                        throw new InvalidOperationException("Invalid load data type.");
                }
            }

            m_locator.PopMatrix();
            m_locator.EndID();
        }

        #endregion
    }
}
