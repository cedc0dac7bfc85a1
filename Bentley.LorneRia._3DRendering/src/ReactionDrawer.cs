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
    public class ReactionDrawer : Services.IServiceProvider
    {
        private static readonly Guid m_guid = new Guid("AE4EDFFE-420B-4723-B19E-7EE79375EBCA");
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
        public ReactionDrawer(IDrawingCore gc, ForceDrawer force, MomentDrawer moment, double modelFactor,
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
        public Type TargetType => typeof(ReactionData);

        /// <summary>
        /// Execute draw operations
        /// </summary>
        /// <param name="reaction">Data representing the reactions to render.</param>
        public void Run(ReactionData reaction)
        {
            // This check runs before any material or matrix change, so a reaction below tolerance
            // leaves the drawing state untouched.
            var quantity = reaction.Value.FromDataType(reaction.Type);
            if (quantity.IsLessThanTolerance())
            {
                return;
            }

            m_gc.SetMaterial(reaction.Color, reaction.Color, 3, LineStyles.Solid);

            m_gc.PushMatrix();
            // try/finally keeps the matrix stack balanced even when the switch throws for an
            // unsupported type.
            try
            {
                m_gc.Translate(reaction.Point);

                // The label depends on the flag given at construction; the arrow is drawn either
                // way.
                if (m_includeLabels)
                {
                    m_gc.DrawText(reaction.Label + " = " + quantity.ToSmartString(), DPoint3d.Zero);
                }

                // Only Force and Moment can be drawn. Any other type throws, possibly after its
                // label has already been drawn.
                switch (reaction.Type)
                {
                    case DataType.Force:
                        // The size comes from ScaledLoad.GetClampedFactor, so a small nonzero
                        // force still gets an arrow of the minimum length, pointing by its sign.
                        m_force.Draw(m_gc, reaction.Direction,
                            ScaledLoad.GetClampedFactor(m_modelFactor, m_maxForce, reaction.Value));
                        break;
                    case DataType.Moment:
                        m_moment.Draw(m_gc, reaction.Direction,
                            ScaledLoad.GetClampedFactor(m_modelFactor, m_maxMoment, reaction.Value));
                        break;
                    default:
                        throw new InvalidOperationException($"Invalid reaction data type.");
                }
            }
            finally
            {
                m_gc.PopMatrix();
            }
        }
    }
}
