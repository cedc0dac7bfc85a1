/*
 * Renders a weld group's state onto an IGfx surface: the weld segment locations, the instantaneous
 * and elastic centres, each segment's force vector, and the resultant. Draw only reads the
 * TWeldGroupEngine it was given, so it shows whatever values the engine holds at the moment of the
 * call.
 */
using System;
using General.Core;
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing._2D;

namespace GBConnectionDesign
{
    public class TWeldGroupEngineDrawer
    {
        private readonly IGfx mGfxDrawer;
        private readonly TWeldGroupEngine FWeldGroupEngine;
         
        public TWeldGroupEngineDrawer(IGfx GfxDrawer, TWeldGroupEngine WeldGroupEngine)
        {
            this.mGfxDrawer = GfxDrawer;
            this.FWeldGroupEngine = WeldGroupEngine;
        }
        
        public void Draw()
        {
            this.mGfxDrawer.Color(RGBAColor.Aqua);
            for (int i = 0; i < this.FWeldGroupEngine.SegmentCount; i++)
            {
                this.mGfxDrawer.Point(this.FWeldGroupEngine.Segment(i).x, this.FWeldGroupEngine.Segment(i).y, 5);
            }

            this.mGfxDrawer.Color(RGBAColor.Red);
            this.mGfxDrawer.Point(this.FWeldGroupEngine.InstantaneousCenter.x, this.FWeldGroupEngine.InstantaneousCenter.y, 4);

            this.mGfxDrawer.Color(RGBAColor.Green);
            this.mGfxDrawer.Point(this.FWeldGroupEngine.ElasticCenter.x, this.FWeldGroupEngine.ElasticCenter.y, 6);
            this.mGfxDrawer.Color(RGBAColor.Green);
            for (int i = 0; i < this.FWeldGroupEngine.SegmentCount; i++)
            {
                // Push and Pop bracket each segment's translate and rotate. Each segment's
                // transform then starts from the outer frame instead of piling onto the one before
                // it.
                this.mGfxDrawer.PushMatrix();
                this.mGfxDrawer.Translate(this.FWeldGroupEngine.Segment(i).x, this.FWeldGroupEngine.Segment(i).y);
                // Beta is in radians but RotateAboutZ takes degrees, so Beta = PI/2 becomes a 90
                // degree turn. The line is then drawn along the rotated x axis with length R(i).
                this.mGfxDrawer.RotateAboutZ(180.0 * this.FWeldGroupEngine.Beta(i) / Math.PI);
                this.mGfxDrawer.Line(0, 0, this.FWeldGroupEngine.R(i), 0);
                this.mGfxDrawer.PopMatrix();
            }

            this.mGfxDrawer.Color(RGBAColor.Purple);
            // Here the angle stays in radians, because the end point is computed directly with
            // Math.Cos and Math.Sin rather than through a rotation.
            this.mGfxDrawer.Line(this.FWeldGroupEngine.Resultant.x, this.FWeldGroupEngine.Resultant.y,
                this.FWeldGroupEngine.Resultant.x + this.FWeldGroupEngine.Resultant.P * Math.Cos(this.FWeldGroupEngine.Resultant.Beta),
                this.FWeldGroupEngine.Resultant.y + this.FWeldGroupEngine.Resultant.P * Math.Sin(this.FWeldGroupEngine.Resultant.Beta));
            this.mGfxDrawer.Point(this.FWeldGroupEngine.Resultant.x, this.FWeldGroupEngine.Resultant.y, 4);
        }
    }
}
