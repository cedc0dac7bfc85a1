using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AltaRel.DrawingControl2d
{
    internal class DrawingPresentation
    {
        // sizing tolerances
        internal const float PickTolerance = 2f;

        private DrawingControl2d m_control;    // owner control

        // presentation quantities (logical)
        private float m_unzoomedScale = 1.0f;	// calculated, then may be constant
        private float m_activeScale = 1.0f;
        private float m_zoomFactor = 1.0f;
        private float m_finalScale = 1.0f;
        private SizeF m_windowSize;
        private float m_zoomBase = 0;		// 0 is zoomed out to show entire drawing
        private float m_lowZoomBase = 0;
        private float m_rotation = 0;		// degrees + is ccw, - is cw
        private float m_homeRotation = 0;	// rotate to this when go home (usually 0)

        private RectangleF m_drawingRect;
        private RectangleF m_modelRect;
        private PointF m_windowCentre;
        private PointF m_drawCentre;
        private float m_yAxisDirection;

        private Matrix m_windowToDrawingMatrix;		// set by CalcMatrix()
        private Matrix m_drawingToWindowMatrix;		// found by inverting m_windowToDrawingMatrix

        // state flags
        private bool m_isMatrixValid;
        private bool m_isDrawingRectValid;
        private bool m_isUnZoomedScaleValid;

        // mouse pan support
        private PointF m_panAnchorDrawingPoint;
        private bool m_hasValidPanAnchor = false;

        // transforms - used for hittesting conversions
        internal Matrix DrawingToScreenMatrix
        {
            get { return m_drawingToWindowMatrix; }
        }

        internal Matrix ScreenToDrawingMatrix
        {
            get { return m_windowToDrawingMatrix; }
        }

        Matrix m_modelToDrawingMatrix;  // updated in CalcDrawingRect
        Matrix m_drawingToModelMatrix;	// updated in CalcDrawingRect

        BufferedGraphics m_backBuffer;
        BufferedGraphics m_compositeBuffer;
        BufferedGraphicsContext m_graphicManager = BufferedGraphicsManager.Current;
        bool m_isBackBufferValid=false;
        bool m_useCompositeBufferForTempItemRendering=false;

        public DrawingPresentation(DrawingControl2d control)
        {
            this.m_control = control;
            m_windowSize.Width = m_windowSize.Height = 0;
            m_modelRect.X = m_modelRect.Y = m_modelRect.Width = m_modelRect.Height = 0;
            m_drawingRect.X = m_drawingRect.Y = m_drawingRect.Width = m_drawingRect.Height = 0;
            m_windowCentre.X = m_windowCentre.Y = 0;
            m_drawCentre.X = m_drawCentre.Y = 0;

            // zoom and roation
            m_homeRotation = 0;

            // all zeroed elements of matrices done on reset
            m_windowToDrawingMatrix = new Matrix();
            m_drawingToWindowMatrix = new Matrix();
            m_modelToDrawingMatrix = new Matrix();   // .Identity updated in CalcDrawingRect
            m_drawingToModelMatrix = new Matrix();	// updated in CalcDrawingRect

            m_panAnchorDrawingPoint.X = m_panAnchorDrawingPoint.Y = 0;

            m_yAxisDirection = control.Drawing.DrawingAxes == DrawingAxes.YDown ? 1f : -1f;
            ClearDrawData();

            m_windowSize = control.ClientSize;
            m_windowCentre.X = m_windowSize.Width * 0.5f;
            m_windowCentre.Y = m_windowSize.Height * 0.5f;

            // The draw centre is set after ClearDrawData, because that call zeroes it.
            m_modelRect = control.Drawing.Layers.Bound;
            m_drawCentre = Geom.MidPoint(m_modelRect);

            InvalidateUnZoomedScale();
        }

        internal DrawingControl2d Control
        {
            get { return (m_control); }
        }

        internal float Rotation
        {
            get { return (m_rotation); }
        }

        internal float YAxisDir
        {
            get { return (m_yAxisDirection); }
        }

        private void ClearDrawData()
        {
            m_windowToDrawingMatrix.Reset();
            m_drawingToWindowMatrix.Reset();
            m_modelToDrawingMatrix.Reset();
            m_drawingToModelMatrix.Reset();

            m_unzoomedScale = 1f;
            m_activeScale = 1f;
            m_finalScale = 1f;
            m_zoomBase = 0f;
            m_zoomFactor = 1f;
            m_rotation = 0f;

            m_drawCentre.X = m_drawCentre.Y = 0f;

            m_isDrawingRectValid = false;
            m_isUnZoomedScaleValid = false;
            m_isMatrixValid = false;
            m_hasValidPanAnchor = false;

            m_control.Invalidate();
        }

        internal void OnControlDispose()
        {
            m_windowToDrawingMatrix.Dispose();
            m_drawingToWindowMatrix.Dispose();
            m_modelToDrawingMatrix.Dispose();
            m_drawingToModelMatrix.Dispose();
            RemoveBackBuffer();
        }

        private void RemoveBackBuffer()
        {	// release backbuffer and it's graphics
            // Marked invalid so the next paint allocates and renders new buffers.
            m_isBackBufferValid = false;
            if (m_backBuffer != null)
            {
                m_backBuffer.Dispose();
                m_backBuffer = null;
            }
            if (m_compositeBuffer != null)
            {
                m_compositeBuffer.Dispose();
                m_compositeBuffer = null;
            }
        }

        private void InvalidateDrawingRect()
        {
            m_isDrawingRectValid = false;
        }

        private void InvalidateUnZoomedScale()
        {
            m_isUnZoomedScaleValid = false;
        }

        private void InvalidateMatrix()
        {
            m_isMatrixValid = false;
        }

        private bool SetDrawCentre(PointF point)
        {	// checks must have all preconditions
            // Confine draw centre within drawing rect
            bool isChanged = false;

            // The draw centre is always kept within m_modelRect. The matrix is invalidated only
            // when the point actually moves, and the return value tells callers whether a redraw
            // is needed.
            if (point.X < m_modelRect.Left)
                point.X = m_modelRect.Left;
            if (point.X > m_modelRect.Right)
                point.X = m_modelRect.Right;
            if (point.Y < m_modelRect.Top)
                point.Y = m_modelRect.Top;
            if (point.Y > m_modelRect.Bottom)
                point.Y = m_modelRect.Bottom;
            
            if (point != m_drawCentre)
            {
                m_drawCentre = point;
                isChanged = true;
                InvalidateMatrix();
            }

            return (isChanged);
        }

        // these notification methods are called by control when properties are updated
        // the presentation needs to get a new drawing matrix and redraw if this changed the drawing

        public void OnNewMargin()
        {
            InvalidateUnZoomedScale();
            InvalidateBackBuffer(false);
        }

        public void OnNewAutoScale()
        {
            InvalidateDrawingRect();
            Home();
        }

        public void OnNewDrawingAxes()
        {
            m_yAxisDirection = Control.Drawing.DrawingAxes == DrawingAxes.YDown ? 1f : -1f;
            InvalidateMatrix();
            InvalidateBackBuffer(false);
        }

        public void OnPanWhenZoomedOutDisallowed()
        {	// must home view if now zoomed out
            if (m_zoomBase <= 0)
            {
                PanHome();
                InvalidateMatrix();
                InvalidateBackBuffer(false);
            }
        }

        public void OnNewPixelMargin()
        {
            InvalidateUnZoomedScale();
            InvalidateBackBuffer(false);
        }

        public void OnAdditionalAllowableZoomIncrementsChanged()
        {
            // The lowest zoom step is the negative of the extra zoom-out count. For example, 8
            // extra increments allow a scale down to 2^(-8/4) = 0.25 of the fitted view.
            float zoomBase = -Control.Drawing.AdditionalZoomOutIncrements;
            m_lowZoomBase = zoomBase;

            if (m_zoomBase < m_lowZoomBase)
            {
                SetZoomFactor(m_lowZoomBase);
                InvalidateMatrix();
                InvalidateBackBuffer(false);
            }
        }

        private RectangleF GetPanLimitRect()
        {
            CalcDrawingRect();
            if (m_control.Drawing.AutoScale == AutoScale.None)
            {	// need to consider rotation as model limit defined in model coords
                // note that modelToDrawingMatrix has zero translation elements
                return (Geom.MakeRotatedBoundRect(m_modelRect, m_modelToDrawingMatrix));
            }
            else
                return (m_drawingRect);
        }

        private void CalcDrawingRect()
        {	// this is recalced prior to newzoom or modelrect 
            if (m_isDrawingRectValid)
            {
                return;
            }

            // The flag is set before the work because SetZoomedOut calls back into
            // CalcDrawingRect; setting it later would recurse without end.
            m_isDrawingRectValid = true;

            m_modelToDrawingMatrix.Reset();
            // Rotating about the model centre keeps the model centre fixed, so the
            // drawing-to-model matrix only rotates and can convert vectors with TransformVectors.
            m_modelToDrawingMatrix.RotateAt(m_rotation * m_yAxisDirection, Geom.MidPoint(m_modelRect));
            if (m_drawingToModelMatrix != null)
                m_drawingToModelMatrix.Dispose();
            m_drawingToModelMatrix = m_modelToDrawingMatrix.Clone();
            m_drawingToModelMatrix.Invert();

            switch (m_control.Drawing.AutoScale)
            {
                case AutoScale.None:
                    m_drawingRect = m_modelRect;
                    break;
                case AutoScale.Simple:
                    // could have used .ByItemSimple rule on an item with rotation 0, but that is generally slower
                    // and if scaling by range of overall model, sizeing for rotation still not required
                    m_drawingRect = Geom.MakeRotatedBoundRect(m_modelRect, m_modelToDrawingMatrix);
                    break;
                case AutoScale.ByItemSimple:
                    m_drawingRect = m_control.Drawing.Layers.GetRotatedBoundSimple(m_modelToDrawingMatrix);
                    break;
                case AutoScale.ByItem:
                    m_drawingRect = m_control.Drawing.Layers.GetRotatedBound(m_modelToDrawingMatrix);
                    break;
            }

            // When zoomed out without panning, the view is re-centred on the whole drawing.
            // Otherwise the existing centre is clamped to the current model rect.
            if (m_zoomBase <= 0 && !Control.Drawing.AllowPanWhenZoomedOut)
                SetZoomedOut();
            else
                SetDrawCentre(m_drawCentre);	// checks any new limits and may shift model

            InvalidateUnZoomedScale();
        }

        private void CheckForZoomPopOut()
        {
        }

        private void SetZoomedOut()
        {	// zoom 0 matrix is used to pan the translation elements with mouse
            m_zoomBase = 0;
            m_zoomFactor = 1;

            CalcDrawingRect();      // this triggers reposition of drawCentre => overlap
            PanHome();              // this ensures entire model is visible - no overlap.
            InvalidateUnZoomedScale();
            InvalidateMatrix();
        }

        private void PanHome()
        {   // pan up and to left to dispay all the model in the drawing area
            // For the ByItem rules the drawing rect need not be centred on the model centre. The
            // offset between the two centres is found in drawing coordinates and turned into a
            // model-coordinate offset for the draw centre.
            PointF drawingCenter = Geom.MidPoint(m_modelRect);
            PointF current = Geom.MidPoint(m_drawingRect);

			if (drawingCenter == current)
			{
				m_drawCentre = current;
				return;
			}

            // drawing rect is in termes of draw cords, so need to transform to model cords for pan
            // treat it as a vector, but take drawing cords as origin
            Temp.pt1[0].X = current.X - drawingCenter.X;
            Temp.pt1[0].Y = current.Y - drawingCenter.Y;
            m_drawingToModelMatrix.TransformVectors(Temp.pt1);
            m_drawCentre.X = drawingCenter.X + Temp.pt1[0].X;
            m_drawCentre.Y = drawingCenter.Y + Temp.pt1[0].Y;

        }

        private SizeF CalcWindowScaleSize(Drawing drawing)
        {   // windowsize - twice marginsize in each dimension (clipped to zero)
            SizeF windowAvailSize;
            windowAvailSize = new SizeF();

            // Each dimension drops to 0 once the two margins use it up. For example, a 100 px
            // width with a 60 px margin leaves 0, not -20.
            if (m_windowSize.Width > 2 * drawing.PixelMargin.Width)
                windowAvailSize.Width = m_windowSize.Width - 2 * drawing.PixelMargin.Width;
            else
                windowAvailSize.Width = 0;

            if (m_windowSize.Height > 2 * drawing.PixelMargin.Height)
                windowAvailSize.Height = m_windowSize.Height - 2 * drawing.PixelMargin.Height;
            else
                windowAvailSize.Height = 0;

            return windowAvailSize;
        }

        private void CalcUnZoomedScale()
        {
            CalcDrawingRect();	// this may require update of draw limits

            if (m_isUnZoomedScaleValid)
                return;
            m_isUnZoomedScaleValid = true;

            // unzoomed scale set so share of control window available as control of scaling
            // is left to the drawing
            // window size - twice pixel margin (or 0 if window size smaller)
            // divided by drawing size = applied window scale
            // take lower of width, height scales as the common scale factor

            float windowScale;
            windowScale = 1f;

            // add the percentage margin
            Drawing drawing = m_control.Drawing;
            if (drawing != null && drawing.MarginPercent > 0f)
                windowScale = 1f + drawing.MarginPercent / 100f;

            SizeF drawingSize = m_drawingRect.Size;
            drawingSize.Width *= windowScale;
            drawingSize.Height *= windowScale;

            SizeF windowAvailSize = CalcWindowScaleSize(drawing);

            // note that these scale factors are mathematically the same as base expansion factors
            // still need logarithmic conversion for zoom steps.
            if (drawingSize.Width > 0f && drawingSize.Height > 0f)
            {   // take the lower of the two (meaning the higher zoom out factor)
                // Example: an 800x600 window with a 10x10 pixel margin leaves 780x580. A 100x50
                // drawing with a 10% margin becomes 110x55, giving scaleX 7.09 and scaleY 10.55,
                // so 7.09 is used and the drawing fits both ways.
                float scaleX = windowAvailSize.Width / drawingSize.Width;
                float scaleY = windowAvailSize.Height /
                    drawingSize.Height;
                m_unzoomedScale = scaleX <= scaleY ? scaleX : scaleY;
            }
            else if (drawingSize.Width > 0f)
                m_unzoomedScale = (windowAvailSize.Width / drawingSize.Width);
            else if (drawingSize.Height > 0f)
                m_unzoomedScale = (windowAvailSize.Height) / (drawingSize.Height);
            else
                m_unzoomedScale = 1f;
            // ensure logical scaling is 1 too as set zoombase => recalscale
            if (m_zoomBase == 0)
            {
                m_activeScale = m_unzoomedScale;
                m_finalScale = m_activeScale;
                m_isMatrixValid = false;
            }
        }

        private void CalcMatrix()
        {   // derive scaling factors reflecting model to window resizing and zoom
            CalcUnZoomedScale();	// needed?

            // matrices and inverses
            if (m_isMatrixValid)
                return;
            m_isMatrixValid = true;

            // matrix to transform based on translation of model centre to screen centre, scaling
            // uses previously derived non zoomed scaling to fit the overall model in the viewport
            // and then any additional zoom - recalculate scaling if zoom changes as well.
            // following this with any rotation then offsets any zoom scaled drawing by the drawing
            // point opposite to the one at the screen center.
            // combination drawing to view matrix and inverse it is then in the presentation object
            m_windowToDrawingMatrix.Reset();
            m_drawingToWindowMatrix.Reset();

            // An empty drawing rect or a window with no area leaves both matrices as identity.
            if (Geom.IsRectNull(m_drawingRect) || !Geom.IsSizeIn2Dims(m_windowSize))
                return;

            // Matrix calls prepend, so points go through these in reverse order: move the draw
            // centre to the origin, rotate, scale, then move to the window centre. The draw centre
            // therefore always lands on the window centre.
            m_drawingToWindowMatrix.Translate(m_windowCentre.X, m_windowCentre.Y);
            // A negative y scale flips the y axis for the reversed axis setting.
            m_drawingToWindowMatrix.Scale(m_finalScale, m_finalScale * m_yAxisDirection);
            // The rotation sign follows the y scale sign so a given rotation turns the same way on
            // screen under either axis setting.
            m_drawingToWindowMatrix.Rotate(m_rotation * m_yAxisDirection);
            m_drawingToWindowMatrix.Translate(-m_drawCentre.X, -m_drawCentre.Y);
            if (m_windowToDrawingMatrix != null)
                m_windowToDrawingMatrix.Dispose();
            m_windowToDrawingMatrix = m_drawingToWindowMatrix.Clone();
            m_windowToDrawingMatrix.Invert();
        }

        private bool IsHome
        {
            // Exact float comparison: any rotation left over from stepping counts as not home.
            get { return (m_zoomBase == 0 && m_rotation == m_homeRotation); }
        }

        private bool Pan(PointF ptPanVect)
        {	// not possible if zoomed out
            if (m_zoomBase <= 0 && !Control.Drawing.AllowPanWhenZoomedOut)
                return (false);

            // transform vector to model
            Temp.pt1[0] = ptPanVect;
            m_drawingToModelMatrix.TransformVectors(Temp.pt1);
            ptPanVect = Temp.pt1[0];

            // ensure scaling so that cannot pan/rotate out of model bounds and
            // keep drawcentre on line of ptPan
            if (ptPanVect.X != 0)
            {
                float scale = 1f;
                // If the draw centre already sits beyond this edge, scale goes negative and the
                // move points back toward the rect.
                if (m_drawCentre.X + ptPanVect.X > m_modelRect.Right)
                    scale = (m_modelRect.Right - m_drawCentre.X) / ptPanVect.X;
                else if (m_drawCentre.X + ptPanVect.X < m_modelRect.Left)
                    scale = (m_modelRect.Left - m_drawCentre.X) / ptPanVect.X;

                ptPanVect.X *= scale;
                ptPanVect.Y *= scale;
            }

            if (ptPanVect.Y != 0)
            {
                float scale = 1f;
                if (m_drawCentre.Y + ptPanVect.Y > m_modelRect.Bottom)
                    scale = (m_modelRect.Bottom - m_drawCentre.Y) / ptPanVect.Y;
                else if (m_drawCentre.Y + ptPanVect.Y < m_modelRect.Top)
                    scale = (m_modelRect.Top - m_drawCentre.Y) / ptPanVect.Y;

                ptPanVect.X *= scale;
                ptPanVect.Y *= scale;
            }
            PointF drawCentre = m_drawCentre;
            drawCentre.X += ptPanVect.X;
            drawCentre.Y += ptPanVect.Y;

            return (SetDrawCentre(drawCentre));
        }

        /// <summary>
        /// Clamps the zoom step count to [m_lowZoomBase, 40] and returns true only when the zoom
        /// really changed. Values within 0.001 of the current step count as unchanged, but a
        /// request for exactly 0 always applies when not already at 0, so Home can land on the
        /// fitted view.
        /// </summary>
        private bool SetZoomFactor(float factor)
        {
            if (factor < m_lowZoomBase)
                factor = m_lowZoomBase;
            if (factor > 40f)
                factor = 40f;

            bool updateView = false;

            // Flaky floatpoint comparison
            if (factor == 0 && m_zoomBase != 0)
                updateView = true;
            else if (factor < m_zoomBase - 0.001f)
                updateView = true;
            else if (factor > m_zoomBase + 0.001f)
                updateView = true;
            if (updateView)
            {	// limits will be checked by precondition
                m_zoomBase = factor;
                // Four zoom steps double the scale: zoomBase 4 gives 2^(4/4) = 2, zoomBase 8 gives
                // 4, zoomBase -4 gives 0.5, and the cap of 40 gives 2^10 = 1024.
                m_zoomFactor = (float)Math.Pow(2d, m_zoomBase / 4d);
                m_finalScale = m_activeScale * m_zoomFactor;
                if (factor <= 0 && !Control.Drawing.AllowPanWhenZoomedOut)
                {
                    PanHome();
                    InvalidateUnZoomedScale();
                }
                InvalidateMatrix();
            }
            return (updateView);
        }

        internal void InvalidateBackBuffer(bool refresh)
        {   // invalidate for appropriate use by next paint
            m_isBackBufferValid = false;
            m_control.Invalidate();
            if (refresh)
                m_control.Update();
        }

        public void RenderControl(Graphics graphics)
        {	// temp items draw directly into backbuffer unless composite buffer is used
            if (!m_isBackBufferValid)
                RenderBackBuffer(graphics);

            if (m_control.Drawing.HasTempItems)
            {	// Live rendering will need to use another temp buffer
                // but for my draw controls, I re-render the whole picture
                if (m_useCompositeBufferForTempItemRendering)
                {
                    // The composite buffer gets the back buffer plus temp items each paint, so the
                    // back buffer stays free of temp items and need not be redrawn.
                    if (m_compositeBuffer == null)
                    {
                        Size bufferSize = m_control.ClientSize;
                        // allow for blending to right and bottom edges
                        ++bufferSize.Height;
                        ++bufferSize.Width;

                        // Sizes the manager's largest buffer one pixel past the client area in
                        // each direction before allocating.
                        m_graphicManager.MaximumBuffer = bufferSize;
                        // allocate to get better efficiency from bigger contiguous allocation
                        m_compositeBuffer = m_graphicManager.Allocate(graphics,
                            new Rectangle(new Point(0, 0), m_control.ClientSize));
                    }
                    m_backBuffer.Render(m_compositeBuffer.Graphics);
                    m_control.Drawing.RenderTempItems(m_compositeBuffer.Graphics);
                    m_compositeBuffer.Render(graphics);
                }
                else
                {
                    // Temp items are drawn straight onto the back buffer here, so it must be
                    // marked invalid or the next paint would show stale temp items.
                    m_control.Drawing.RenderTempItems(m_backBuffer.Graphics);
                    m_backBuffer.Render(graphics);
                    // Invalidate the backbuffer so temp items cannot be rendered onto it incorrectly
                    m_isBackBufferValid = false;
                }
            }
            else	// just the back buffer
                m_backBuffer.Render(graphics);
        }

        private void EnsureBackBuffer(Graphics graphics)
        {
            if (m_backBuffer == null)
            {
                Size bufferSize = m_control.ClientSize;
                // allow for blending to right and bottom edges
                ++bufferSize.Height;
                ++bufferSize.Width;

                m_graphicManager.MaximumBuffer = bufferSize;
                // allocate to get better efficiency from bigger contiguous allocation
                m_backBuffer = m_graphicManager.Allocate(graphics, new Rectangle(new Point(0, 0), m_control.ClientSize)); ;
            }
        }

        private void RenderBackBuffer(Graphics graphics)
        {
            EnsureBackBuffer(graphics);
            Render(m_backBuffer.Graphics);
            m_isBackBufferValid = true;
        }

        private void Render(Graphics graphics)
        {   // fill in drawing background with pre-calced brush (erases previous drawing)
            // check calculating oversized area to fill for potential translation/rotation edge cases
            graphics.FillRectangle(m_control.Drawing.BackgroundBrush,
                -m_windowSize.Width, -m_windowSize.Height,
                2 * m_windowSize.Width + 1, 2 * m_windowSize.Height + 1);

            // is this needed? Set from within control ClientSize and model sizechanged event
            if (Geom.IsRectNull(m_modelRect) || !Geom.IsSizeIn2Dims(m_windowSize))
                return;
            CalcMatrix(); // must recalc graphics state transformation matrix
            m_control.Drawing.Render(graphics);
        }

        public bool Home()
        {
            // Returns whether anything was reset, so callers can skip a redraw.
            bool isDidHome = !IsHome;
            if (isDidHome)
            {
                SetZoomFactor(0f);
                SetRotation(m_homeRotation);
            }

            return (isDidHome);
        }

        public void Zoom(int nDelta)
        {
            float zoom = m_zoomBase + nDelta;
            if (SetZoomFactor(zoom))
                // since model does not change, can pan with NO redraw when at 100 percent zoom.
                InvalidateBackBuffer(true);
        }

        public void RotateCCW()
        {
            // Rotation moves in steps of 3 degrees.
            SetRotation(m_rotation - 3f);
        }

        public void RotateCW()
        {
            SetRotation(m_rotation + 3f);
        }

        /// <summary>
        /// Brings the angle into 0..360 degrees, so -3 becomes 357. The model-to-drawing matrices
        /// are rebuilt at once because panning uses them before the next CalcDrawingRect.
        /// </summary>
        public void SetRotation(float rotation)
        {
            while (rotation < 0)
                rotation += 360;
            while (rotation > 360)
                rotation -= 360;

            if (m_rotation != rotation)
            {   // very similar to work in CalcDrawingRect
                m_rotation = rotation;
                m_modelToDrawingMatrix.Reset();
                m_modelToDrawingMatrix.RotateAt(m_rotation * m_yAxisDirection,
                    Geom.MidPoint(m_modelRect));
                if (m_drawingToModelMatrix != null)
                    m_drawingToModelMatrix.Dispose();
                m_drawingToModelMatrix = m_modelToDrawingMatrix.Clone();
                m_drawingToModelMatrix.Invert();
                InvalidateDrawingRect();
                InvalidateMatrix();
                InvalidateBackBuffer(false);
            }
        }

        public void ScrollHorz(float viewFraction)
        {   // model view changes by fraction of the view
            // need to convert to model coords
            PointF delta = new PointF(viewFraction * m_windowSize.Width / m_finalScale, 0);

            if (Pan(delta))
                InvalidateBackBuffer(false);
        }

        public void ScrollVert(float viewFraction)
        {
            PointF delta = new PointF(0, viewFraction * m_windowSize.Height * m_yAxisDirection / m_finalScale);
            if (Pan(delta))
                InvalidateBackBuffer(false);
        }

        public void StartMousePan()
        {
            // save the current draw centre point that will be changed by pans
            m_panAnchorDrawingPoint = m_drawCentre;
            m_hasValidPanAnchor = true;
        }

        /// <summary>
        /// The delta is measured from where the pan started, not from the last move. The target is
        /// rebuilt from the saved anchor and only its difference from the current centre is panned,
        /// so repeated calls do not add up. Nothing happens until StartMousePan has been called.
        /// </summary>
        public void SetMousePanDelta(Point screenDelta)
        {	// need to revert drawing centre to saved centre
            if (!m_hasValidPanAnchor)
                return;

            // model coords have to be tanslated by mouse position delta
            // whatever mouse move said as an original basis
            Temp.pt1[0] = screenDelta;
            // Converts the pixel delta into a drawing-coordinate vector; TransformVectors ignores
            // translation.
            m_windowToDrawingMatrix.TransformVectors(Temp.pt1);
            PointF p = m_panAnchorDrawingPoint;
            p.X -= Temp.pt1[0].X;
            p.Y -= Temp.pt1[0].Y;

            // convert into a vector relative to the draw centre
            PointF ptVect = p;
            ptVect.X -= m_drawCentre.X;
            ptVect.Y -= m_drawCentre.Y;

            if (Pan(ptVect))
                InvalidateBackBuffer(true);
        }

        public void EndMousePan()
        {
            m_hasValidPanAnchor = false;
        }

        public void ZoomAtPoint(float delta, Point point)
        {
            float oldscale = m_finalScale;
            if (SetZoomFactor(m_zoomBase + delta))
            {	// pan draw centre so point on screen will be stationary
                PointF vector = new PointF();

                // To keep the pointed-at spot still, the draw centre moves by offset * (1/old -
                // 1/new), which is what diff / (new * old) equals. For example, with old scale 1,
                // new scale 2 and the point 100 px right of centre, the spot sat 100 units from
                // the centre and would now sit 50, so ratio 0.5 pans 50 units toward it.
                float diff = m_finalScale - oldscale;
                float ratio = diff / (m_finalScale * oldscale);
                vector.X = (point.X - m_windowCentre.X) * ratio;
                // Window y runs the other way from drawing y when the y scale is negative, so the
                // offset takes the axis sign.
                vector.Y = (point.Y - m_windowCentre.Y) * ratio * m_yAxisDirection;
                Pan(vector);

                InvalidateBackBuffer(true);
            }
        }

        public void ZoomBox(Rectangle rectScreen)
        {
            if (Geom.IsRectNull(m_modelRect))
                return;

            // pan to zoom is at center of selected rectangle
            RectangleF recti = rectScreen;
            Temp.pt1[0] = Geom.MidPoint(recti);
            m_windowToDrawingMatrix.TransformPoints(Temp.pt1);
            PointF drawCentre = Temp.pt1[0];

            // get new zoom factor, but its for average view where average is the base scale
            // size in x and y directions
            Temp.pt1[0].X = recti.Width;
            Temp.pt1[0].Y = recti.Height;
            m_windowToDrawingMatrix.TransformVectors(Temp.pt1);
            SizeF sz = new SizeF(Temp.pt1[0]);

            // calc winavailsize and zoom scale factor need to reflect margin set by mouse
            float scale = 1.0f;
            SizeF windowAvailSize = CalcWindowScaleSize(Control.Drawing);

            // note that these scale factors are mathematically the same as base expansion factors
            // still need logarithmic conversion for zoom steps.
            if (sz.Width > 0f && sz.Height > 0f)
            {   // take the lower of the two (meaning the higher zoom out factor)
                float scaleX = windowAvailSize.Width / sz.Width;
                float scaleY = windowAvailSize.Height / sz.Height;
                scale = scaleX <= scaleY ? scaleX : scaleY;
            }
            else if (sz.Width > 0f)
                scale = (windowAvailSize.Width / sz.Width);
            else if (sz.Height > 0f)
                scale = (windowAvailSize.Height) / (sz.Height);
            else
                scale = 1f;

            // Converts the box scale back into zoom steps, the inverse of the mapping in
            // SetZoomFactor. For example, a box needing 4 times the unzoomed scale gives factor2 =
            // 4 and factor3 = 4 * log2(4) = 8 steps.
            float factor2 = (float)scale / m_unzoomedScale;
            float factor3 = (float)(4d * Math.Log(factor2, 2d));

            bool isZoomChanged = SetZoomFactor(factor3);
            bool isValidPoint = SetDrawCentre(drawCentre);
            if (isZoomChanged | isValidPoint)
                InvalidateBackBuffer(false);
        }

        internal void SetWindowSize(SizeF sizeDraw)
        {   // backbuffer needs to be same size as window.
            // The buffers are sized to the client area when allocated, so they are released here
            // and rebuilt at the next paint.
            RemoveBackBuffer();
            // but backbuffer and graphics object are created on demand
            CalcMatrix();
            m_windowSize = sizeDraw;
            m_windowCentre.X = m_windowSize.Width * 0.5f;
            m_windowCentre.Y = m_windowSize.Height * 0.5f;
            InvalidateUnZoomedScale();
            InvalidateMatrix();
            CheckForZoomPopOut();
            InvalidateBackBuffer(false);
        }

        internal void SetDrawingSize(RectangleF rectNew)
        {	// note that control needs global coords of the new drawingSize to scale view
            // not only should this be the new pan limit rect, but also the new scaling
            // that needs to be applied for unzoomed matrix defn.

            // assess whether need to invalidate unzoomed drawing limits
            bool isNewUnzoomedScale = 
                Control.Drawing.AutoScale != AutoScale.None && Control.Drawing.AutoScale != AutoScale.Simple;

            // With the ByItem rules the item bounds may have changed even when the model rect did
            // not, so the drawing rect is always recalculated. With None and Simple it is
            // recalculated only when the model rect changes.
            if (rectNew != m_modelRect)
            {
                m_modelRect = rectNew;

                // treat model rectangle as drawing limit
                if (Control.Drawing.AutoScale == AutoScale.None || Control.Drawing.AutoScale == AutoScale.Simple)
                    isNewUnzoomedScale = true;
            }

            if (isNewUnzoomedScale)
            {
                InvalidateDrawingRect();
                CheckForZoomPopOut();
                InvalidateBackBuffer(false);
            }
        }

        internal PointF GetDrawingPickPoint(Point windowPoint, out float pickTolerance)
        {
            CalcMatrix();

            // transform picktolerance into drawing coords
            Temp.pt1[0].X = PickTolerance;
            Temp.pt1[0].Y = 0;
            m_windowToDrawingMatrix.TransformVectors(Temp.pt1);
            // The zoom scale is the same in x and y, and rotation keeps length, so this is 2 px /
            // final scale. For example, at scale 4 it gives 0.5 drawing units.
            pickTolerance = Geom.VectorLength(Temp.pt1[0]);

            Temp.pt1[0] = new PointF(windowPoint.X, windowPoint.Y);
            m_windowToDrawingMatrix.TransformPoints(Temp.pt1);
            return Temp.pt1[0];
        }

        internal PointF[] GetDrawingPickPoints(PointF[] windowPoints, out float pickTolerance)
        {
            CalcMatrix();

            // transform picktolerance into drawing coords
            Temp.pt1[0].X = PickTolerance;
            Temp.pt1[0].Y = 0;
            m_windowToDrawingMatrix.TransformVectors(Temp.pt1);
            pickTolerance = Geom.VectorLength(Temp.pt1[0]);

            // The points are copied so that the in-place transform leaves the caller's array
            // untouched.
            PointF[] drawingPoints = new PointF[windowPoints.Length];
            for(int i =0; i< windowPoints.Length; i++)
                drawingPoints[i]=windowPoints[i];
            
            m_windowToDrawingMatrix.TransformPoints(drawingPoints);
            return drawingPoints;
        }

        internal Graphics GetBackBufferForHitTest()
        {
            if (m_backBuffer == null)
            {
                // A short-lived Graphics is used only to allocate the buffer. The buffer's own
                // Graphics outlives it.
                Graphics graphics = m_control.CreateGraphics();
                EnsureBackBuffer(graphics);
                graphics.Dispose();
            }
            CalcMatrix();
            // The drawing-to-window transform stays set on the back buffer's Graphics, so hit
            // tests can use drawing coordinates.
            m_backBuffer.Graphics.Transform = m_drawingToWindowMatrix;

            return (m_backBuffer.Graphics);
        }
    }
}
