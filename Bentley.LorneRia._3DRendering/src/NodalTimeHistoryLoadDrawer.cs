using System;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Represents a nodal time history load drawer.
    /// </summary>
    public class NodalTimeHistoryLoadDrawer : Services.IServiceProvider
    {
        private static readonly Guid m_guid = new Guid("BEA17A09-78A0-4C84-93A1-495AA2180CC7");
        private readonly IDrawingCore m_gc;
        private readonly TimeHistoryForceDrawer m_force;
        private readonly double m_modelFactor;

        /// <summary>
        /// Creates an instance of NodalTimeHistoryLoadDrawer.
        /// </summary>
        public NodalTimeHistoryLoadDrawer(IDrawingCore gc, TimeHistoryForceDrawer force, double modelFactor)
        {
            m_gc = gc;
            m_force = force;
            m_modelFactor = modelFactor;
        }

        /// <summary>
        /// Runs the service provide for specified nodal load.
        /// </summary>
        /// <remarks>
        /// Starts new graphics drawing element with an identifier from load and 
        /// draws the load.
        /// </remarks>
        public void Run(NodalTimeHistoryLoadData load)
        {
            // Material is set without PushAttrib, so this color stays in effect after the call.
            m_gc.SetMaterial(load.Color, load.Color, 3, LineStyles.Solid);
            m_gc.BeginID(load.ID); // add an id to the graphic element
            m_gc.PushMatrix();
            {
                m_gc.Translate(load.Point);
                // Single cone heads for loads. 0.1 must match NodalTimeHistoryLoadSelectionDrawer
                // so picking lines up with the arrow. The label is passed as null here and drawn
                // below instead.
                m_force.Draw(m_gc, load.Direction, 0.1 * m_modelFactor, null, false);
                if (load.IncludeLabel)
                {
                    // Drawn after Translate but outside the force's rotation and scale, so the
                    // label sits at the node itself.
                    m_gc.DrawText(load.DefinitionName, DPoint3d.Zero, HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
                }
            }
            m_gc.PopMatrix();
            // EndID follows PopMatrix so the ID pair encloses the matrix pair.
            m_gc.EndID();
        }

        #region IServiceProvider

        /// <summary>
        /// A name of the service provider.
        /// </summary>
        public string Name
        {
            get { return "Time History nodal load drawer service provider"; }
        }

        /// <summary>
        /// A GUID number of the service provider.
        /// </summary>
        public Guid Guid
        {
            get { return m_guid; }
        }

        /// <summary>
        /// A target type of the service provider which is a type of:
        /// NodalTimeHistoryLoadData
        /// It means that this service provider can be used for NodalTimeHistoryLoadData type.
        /// </summary>
        public Type TargetType
        {
            get { return typeof(NodalTimeHistoryLoadData); }
        }

        #endregion
    }
}
