/*
 * Draws a nodal time history moment. It sets the moment's color with width 3 and tags the output
 * with the moment's ID. It then moves to the moment point, draws the shared force symbol at 0.0625
 * times the model factor, and writes the definition name when IncludeLabel is set.
 */
using System;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    public class NodalTimeHistoryMomentDrawer : Services.IServiceProvider
    {
        private static readonly Guid s_guid = new Guid("26235417-F095-488C-A5E9-9D4CF28D9ACB");
        private readonly IDrawingCore m_gc;
        private readonly TimeHistoryForceDrawer m_force;
        private readonly double m_modelFactor;

        public NodalTimeHistoryMomentDrawer(IDrawingCore gc, TimeHistoryForceDrawer force, double modelFactor)
        {
            m_gc = gc;
            m_force = force;
            m_modelFactor = modelFactor;
        }

        public void Run(NodalTimeHistoryMomentData moment)
        {
            m_gc.SetMaterial(moment.Color, moment.Color, 3, LineStyles.Solid);
            // BeginID/EndID and PushMatrix/PopMatrix are nested pairs: the matrix is restored
            // before the ID ends. Any new step must keep that mirrored order.
            m_gc.BeginID(moment.ID);
            m_gc.PushMatrix();
            m_gc.Translate(moment.Point);
            // Passing true asks for the double cone head, and null suppresses the force drawer's
            // own label. With modelFactor 8 the scale is 0.5.
            m_force.Draw(m_gc, moment.Direction, 0.0625 * m_modelFactor, null, true);
            if (moment.IncludeLabel)
            {
                // DPoint3d.Zero is the moment point here because of the Translate above.
                m_gc.DrawText(moment.DefinitionName, DPoint3d.Zero, HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            }
            m_gc.PopMatrix();
            m_gc.EndID();
        }

        #region IServiceProvider

        public string Name
        {
            get { return "Time History nodal moment drawer service provider"; }
        }

        public Guid Guid
        {
            get { return s_guid; }
        }

        public Type TargetType
        {
            get { return typeof(NodalTimeHistoryMomentData); }
        }

        #endregion
    }
}
