/*
 * Wraps a GDI+ Graphics together with the drawing's drawing-to-screen matrix, tracking which
 * transform is currently set so that switching between that matrix and identity only touches the
 * Graphics when the state changes. The conversion helpers apply the same matrix in code, and
 * EndRender puts the Graphics back on the drawing transform.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using D2Pt = System.Drawing.PointF;
using D2Mx = System.Drawing.Drawing2D.Matrix;


namespace AltaRel.DrawingControl2d
{
	/// <summary>
	/// Provides a global transform matrix for 2d drawing objects.
	/// </summary>
	internal class DrawParameters
	{
		public DrawParameters(Drawing drawing, Graphics graphics)
		{
			this.m_drawing = drawing;
			this.m_graphics = graphics;
			this.m_drawingToScreenMatrix = drawing.Presentation.DrawingToScreenMatrix;
			// The Graphics starts in the drawing transform, and m_currentTransform records that so
			// the Use methods can skip redundant assignments.
			this.m_graphics.Transform = this.m_drawingToScreenMatrix;
			this.m_currentTransform = Transform.DrawingToScreen;
		}

		public void UseTransformMatrix()
		{
			if (this.m_currentTransform != Transform.DrawingToScreen)
			{
				this.m_graphics.Transform = this.m_drawingToScreenMatrix;
				this.m_currentTransform = Transform.DrawingToScreen;
			}
		}

		public void UseIdentityMatrix()
		{
			if (this.m_currentTransform != Transform.Identity)
			{
				this.m_graphics.ResetTransform();
				this.m_currentTransform = Transform.Identity;
			}
		}

		public void UseIdentityMatrixExpectingMods()
		{
			// Records Other rather than Identity so that, after the caller alters the Graphics
			// transform, the next UseIdentityMatrix or UseTransformMatrix always resets it instead
			// of assuming a known state.
			if (this.m_currentTransform != Transform.Identity) { this.m_graphics.ResetTransform(); }
			this.m_currentTransform = Transform.Other;
		}

		public PointF DrawingToScreen(PointF point)
		{
			Temp.pt1[0] = point;
			this.m_drawingToScreenMatrix.TransformPoints(Temp.pt1);
			return Temp.pt1[0];
		}

		public void DrawingToScreenUsingParamArray(PointF[] points)
		{
			this.m_drawingToScreenMatrix.TransformPoints(points);
		}

		/// <summary>
		/// TransformVectors applies scale and rotation but not translation, so this converts a
		/// displacement rather than a location.
		/// </summary>
		public PointF DrawingToScreenVector(PointF point)
		{
			Temp.pt1[0] = point;
			this.m_drawingToScreenMatrix.TransformVectors(Temp.pt1);
			return Temp.pt1[0];
		}

		public PointF[] DrawingToScreen(PointF[] points)
		{
			PointF[] prv = new PointF[points.Length];
			points.CopyTo(prv, 0);
			this.m_drawingToScreenMatrix.TransformPoints(prv);
			return prv;
		}

		public void EndRender()
		{
			this.UseTransformMatrix();
		}

		private enum Transform { DrawingToScreen, Identity, Other };

		public Drawing Drawing { get { return m_drawing; } }

		public Graphics Graphics { get { return this.m_graphics; } }
		
		private Drawing m_drawing;

		private Transform m_currentTransform;
		private Graphics m_graphics;
		private Matrix m_drawingToScreenMatrix;
	}
}
