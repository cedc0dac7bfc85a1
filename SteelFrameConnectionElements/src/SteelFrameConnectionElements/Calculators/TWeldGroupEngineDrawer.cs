/*
 * Draws the state of a TWeldGroupEngine through an IGfx. It shows each segment position as a
 * point, the instantaneous and elastic centres as points, a line per segment of length R(i) at
 * angle Beta(i), and the resultant as a line from its point. It only reads the engine's properties
 * and changes nothing in it.
 */
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing._2D;
using System;

namespace SteelFrameConnectionElements.Calculators
{
    public class TWeldGroupEngineDrawer
    {
        private readonly IGfx mGfxDrawer;
        private readonly TWeldGroupEngine FWeldGroupEngine;

        public TWeldGroupEngineDrawer(IGfx GfxDrawer, TWeldGroupEngine WeldGroupEngine)
        {
            mGfxDrawer = GfxDrawer;
            FWeldGroupEngine = WeldGroupEngine;
        }

        public void Draw()
        {
            // Segmentos
            mGfxDrawer.Color(RGBAColor.Aqua);
            for (int i = 0; i < FWeldGroupEngine.SegmentCount; i++)
            {
                mGfxDrawer.Point(FWeldGroupEngine.Segment(i).x, FWeldGroupEngine.Segment(i).y, 5);
            }

            // Centro Instantáneo
            mGfxDrawer.Color(RGBAColor.Red);
            mGfxDrawer.Point(FWeldGroupEngine.InstantaneousCenter.x, FWeldGroupEngine.InstantaneousCenter.y, 4);

            // Centroide Elástico
            mGfxDrawer.Color(RGBAColor.Green);
            mGfxDrawer.Point(FWeldGroupEngine.ElasticCenter.x, FWeldGroupEngine.ElasticCenter.y, 6);

            // Direcciones de las deformaciones
            mGfxDrawer.Color(RGBAColor.Green);
            for (int i = 0; i < FWeldGroupEngine.SegmentCount; i++)
            {
                // Push and pop bracket each segment's translate and rotate, so transforms do not
                // pile up across segments.
                mGfxDrawer.PushMatrix();
                mGfxDrawer.Translate(FWeldGroupEngine.Segment(i).x, FWeldGroupEngine.Segment(i).y);
                // Beta is in radians and is converted to degrees for RotateAboutZ; the line is
                // then drawn along the rotated local x axis.
                mGfxDrawer.RotateAboutZ(180 * FWeldGroupEngine.Beta(i) / Math.PI);
                mGfxDrawer.Line(0, 0, FWeldGroupEngine.R(i), 0);
                mGfxDrawer.PopMatrix();
            }

            // Resultante
            mGfxDrawer.Color(RGBAColor.Purple);
            // The line ends at the resultant point plus P times the cosine and sine of Beta, the
            // same offset as RForce's Px and Py.
            mGfxDrawer.Line(FWeldGroupEngine.Resultant.x, FWeldGroupEngine.Resultant.y, FWeldGroupEngine.Resultant.x + FWeldGroupEngine.Resultant.P * Math.Cos(FWeldGroupEngine.Resultant.Beta), FWeldGroupEngine.Resultant.y + FWeldGroupEngine.Resultant.P * Math.Sin(FWeldGroupEngine.Resultant.Beta));
            mGfxDrawer.Point(FWeldGroupEngine.Resultant.x, FWeldGroupEngine.Resultant.y, 4);
        }
    }
}
