/*
 * Draws a uniaxial element as a 3D assembly: a holder block at each end, joined by two coaxial
 * cones of constant radius, all sized from the element's length. One unit block is built on first
 * use and reused for both holders. Every shape is drawn between BeginID and EndID, so all of it
 * carries the element's ID. The service properties bind the drawer to UniaxialElementData.
 */
using Bentley.GeometryNET;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using General.Core.Drawing;
using Bentley.Structural.Units;
using System;

namespace Bentley.LorneRia._3DRendering
{
	public class UniaxialElementDrawer : Bentley.LorneRia.Services.IServiceProvider
	{
		/// <summary>
		/// Constant identifier returned by Guid, so the service keeps the same identity on every
		/// run.
		/// </summary>
		static readonly Guid m_guid = new Guid("E9C8D9DD-7E9C-4B51-8BC7-0E27D9940A9E");

		/// <summary>
		/// The unit holder profile spans -RADIUS to RADIUS in X and Z, so scaling by height makes
		/// the holder exactly height wide.
		/// </summary>
		const double RADIUS = 0.5;

		private readonly IDrawingCore m_gc;
		/// <summary>
		/// Built on the first call to GetHeadBlock and reused afterwards, for both holders of every
		/// element this instance draws.
		/// </summary>
		private IBlock m_head;

		private IBlock GetHeadBlock()
		{
			if (null == m_head)
			{
				m_head = m_gc.CreateBlock();

				int n = 12;
				// Twelve steps of pi/12 starting at pi/2 cover 90° through 255°, an arc on the
				// negative-X side.
				double deltaC = Math.PI / n;

				DPoint2d[] centers = new DPoint2d[n];
				for (int i = 0; i < n; i++)
				{
					centers[i] = new DPoint2d(RADIUS * Math.Cos(Math.PI / 2 + i * deltaC), RADIUS * Math.Sin(Math.PI / 2 + i * deltaC));
				}

				DPoint3d[] pts = new DPoint3d[n + 2];
				for (int i = 0; i < n; i++)
				{
					pts[i] = new DPoint3d(centers[i].X, -RADIUS, centers[i].Y);
				}
				// Two corners at x = RADIUS close the arc into a profile with its flat side facing
				// +X.
				pts[n] = new DPoint3d(RADIUS, -RADIUS, -RADIUS);
				pts[n + 1] = new DPoint3d(RADIUS, -RADIUS, RADIUS);

				// The hole loop holds the arc at half size plus its mirror through the origin, 2n
				// points in all.
				DPoint3d[] holes = new DPoint3d[2 * n];
				for (int i = 0; i < n; i++)
				{
					holes[i] = new DPoint3d(RADIUS * centers[i].X, -RADIUS, RADIUS * centers[i].Y);
					holes[n + i] = new DPoint3d(-RADIUS * centers[i].X, -RADIUS, -RADIUS * centers[i].Y);
				}

				// The profile lies in the plane y = -RADIUS and is extruded along +Y.
				m_head.AddExtrudedComplexShape(new DPoint3d[][] { pts }, new DPoint3d[][] { holes }, DVector3d.UnitY);
			}

			return m_head;
		}

		public UniaxialElementDrawer(IDrawingCore gc)
		{
			m_gc = gc;
		}

		public void Run(UniaxialElementData element)
		{
			double r = 1 * GlobalUnitSystem.Length.Inch;
			double height = 5 * GlobalUnitSystem.Length.Inch;

			var dir = element.EndPoint - element.StartPoint;
			dir.NormalizeInPlace();
			var length = element.StartPoint.Distance(element.EndPoint);
			// Direction takes the end-point distance, so all offsets below follow the element's
			// length.
			dir *= length;

			// Each holder is inset 5% of the length from its end, and pm sits 71% along, where the
			// thicker cone stops.
			DPoint3d pe = element.StartPoint + 0.05 * dir;
			DPoint3d pe2 = element.EndPoint - 0.05 * dir;
			DPoint3d pm = pe + 0.66 * dir;

			// After rescaling, height is 4% of the length and r is height/5; for example, a length
			// of 100 gives height 4 and r 0.8.
			double unitScale = 0.04 * length / height;
			r *= unitScale;
			height *= unitScale;

			// Back to a unit vector, so every offset from here on is an absolute distance.
			dir.NormalizeInPlace();

			m_gc.BeginID(element.ID);

			if (element.FillColor.HasValue)
			{
				m_gc.SetMaterial(element.LineColor, element.FillColor.Value);
			}
			else
			{
				m_gc.SetMaterial(MaterialTypes.Aluminum, 255, element.LineColor);
			}

			IAxis axis = OrthogonalAxis.FromLine(element.StartPoint, element.EndPoint);

			// Draw 1st holder
			m_gc.PushMatrix();
			// Centering at half height places the holder, height long along the axis, between pe
			// and pe + height·dir, which is where the first cone starts.
			m_gc.Translate(pe + 0.5 * height * dir);
			DrawingTools.Rotate(m_gc, DVector3d.UnitX, axis.UnitX);
			m_gc.Scale(new DPoint3d(height, r, height));
			m_gc.DrawBlock(GetHeadBlock());
			m_gc.PopMatrix();

			// Draw 2nd holder
			m_gc.PushMatrix();
			m_gc.Translate(pe2 - 0.5 * height * dir);
			DrawingTools.Rotate(m_gc, DVector3d.UnitX, axis.UnitX);
			// The negative X scale mirrors the block, so the second holder faces the other way.
			m_gc.Scale(new DPoint3d(-height, r, height));
			m_gc.DrawBlock(GetHeadBlock());
			m_gc.PopMatrix();

			// The outer cone, radius 0.6·height, runs to pm; the inner one, radius 0.5·height,
			// continues to the inner face of the second holder.
			m_gc.DrawCone(0.6 * height, 0.6 * height, pe + height * dir, pm, DVector2d.Zero, true);
			m_gc.DrawCone(0.5 * height, 0.5 * height, pm, pe2 - height * dir, DVector2d.Zero, false);

			m_gc.EndID();
		}

		#region IServiceProvider

		public string Name
		{
			get { return "Base isolator drawer"; }
		}

		public Guid Guid
		{
			get { return m_guid; }
		}

		public Type TargetType
		{
			get { return typeof(UniaxialElementData); }
		}

		#endregion
	}
}
