using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AltaRel.DrawingControl2d {
	//A grid is something that can guide an added layer item 
	//[r]
	//In the simplest case a grid is a cartesian reference frame comprising 
	//primary secondary and tertiary gridlines.
	//By way of guiding items the grid acts as the source of guides and snapping positions
	//for items. 
	//The intersections of primary and secondary grid lines are the guide points.
	//[R]
	//A grid can locate a new point if the distance to a neighbour position is less than a minimum.
	//The nearest grid point is fetched regardless of snap increments max snaps [extend min snap ? ]
	//A grid can locate a new point if that point falls within a defined grid.
	//A grid can locate a new point if that point falls within the active layer
	//[R]
	//The grid origin and the rotation around that origin define the grid.
	//Most grids are symmetric about the grid origin but need not be.
	//A grid can be drawn interactively by a drawing tool.
	//Grids can have a position in the drawing [absolute or relative to the previous grid].
	//or to the last point.
	//A grid can be drawn on a layer as a decoration. In this case the grid
	//should have independent style information [size and style of points and lines].
	//When it is being used for guidance if the origin and rotation distances lie
	//outside the bounds of the layer the layer must be extended to encompass those points. 
	//[R]
	//Grids may have symmetry. This means that the translation velocity or rotational velocity
	//around the origin are kept constant.
	//[r]
	//Event handling etc is delegated to derived classes.
	//Since grids are being drawn repetitively, some idea of validation is not out of place.
	//[scaled, but not rotate]
	public abstract class Grid {
		//cnts of subdivisions, eg. 1's and multiples of 10
		private float m_primaryIncrement;
		/// <summary>
		/// The setters keep the increment above 0 and both ratios at least 1.
		/// </summary>
		private int m_primarySecondaryRatio;
		private int m_secondaryTertiaryRatio;

		private PointF m_origin;					//position of the reference point
		private float m_rotation;					//angle of rotation about the reference point
		//mapping points from local -> drawing and drawing -> local 
		private Matrix m_localToDrawing;
		private Matrix m_drawingToLocal;

		private GridDrawStyle m_drawStyle;
		//style for active or inactive feedback drawing
		private GridDrawStyle m_activeFeedbackStyle;
		private GridDrawStyle m_inactiveFeedbackStyle;

		//template method for drawing
		protected abstract void Draw ( Layer layer , GridDrawStyle style);

		public abstract void FindPoint ( Guide guide , GuidedPointFinder finder );

		//It is expected that derived classes are controlled like MappedLayer, and will provide Add functions
		protected Grid (PointF origin) {
			// Each grid owns three separate style instances. The two feedback styles start
			// identical but are not shared.
			m_drawStyle = new GridDrawStyle (false);
			m_activeFeedbackStyle = new GridDrawStyle (true);
			m_inactiveFeedbackStyle = new GridDrawStyle (true);
			m_primaryIncrement = 1.0f;
			m_primarySecondaryRatio = 1;
			m_secondaryTertiaryRatio = 1;
			m_origin = origin;
			m_rotation = 0.0f;
			// Must run after origin and rotation are set, since the matrices are built from them.
			MakeMatrix ();
		}

		protected Grid ( PointF origin , float rotation ) {
			m_drawStyle = new GridDrawStyle (false);
			m_activeFeedbackStyle = new GridDrawStyle (true);
			m_inactiveFeedbackStyle = new GridDrawStyle (true);
			m_primaryIncrement = 1.0f;
			m_primarySecondaryRatio = 1;
			m_secondaryTertiaryRatio = 1;
			m_origin = origin;
			m_rotation = rotation;
			MakeMatrix ();
		}

		//Properties
		public PointF Origin { 
			get { 
				return m_origin;
			}
			set { 
				// Rebuild the matrices only on a real change, which avoids a dispose and
				// reallocation.
				if ( m_origin != value ) {
					m_origin = value;
					MakeMatrix ();
				}
			}
		}

		public float Rotation { 
			get { 
				return m_rotation;
			}
			set { 
				if ( m_rotation != value ) {
					m_rotation = value;
					MakeMatrix ();
				}
			}
		}

		public float PrimaryIncrement { 
			get { 
				return m_primaryIncrement; 
			}
			set { 
				// Zero or negative values are ignored without error.
				if ( value > 0 ) {
					m_primaryIncrement = value;
				}
			}
		}

		public int PrimaryToSecondaryRatio { 
			get { 
				return m_primarySecondaryRatio; 
			}
			set { 
				if ( value > 0 ) {
					m_primarySecondaryRatio = value;
				}
			}
		}

		public int SecondaryToTertiaryRatio {
			get {
				return m_secondaryTertiaryRatio; 
			}
			set { 
				if ( value > 0 ) {
					m_secondaryTertiaryRatio = value;
				}
			}
		}
		
		public GridDrawStyle DrawStyle { get { return m_drawStyle; } }

		public GridDrawStyle ActiveFeedbackStyle { get { return m_activeFeedbackStyle; } }

		public GridDrawStyle InactiveFeedbackStyle { get { return m_inactiveFeedbackStyle; } }

		public void Draw ( Layer layer ) {
			Draw ( layer , m_drawStyle );
		}

		public void DrawForFeedback ( Layer layer , bool isActive ) {
			if ( isActive ) {
				Draw ( layer , m_activeFeedbackStyle );
			}
			else {
				Draw ( layer , m_inactiveFeedbackStyle );
			}
		}

		public Guide MakeGuide () {
			return new GridGuide (this);
		}

		/// <summary>
		/// Disposes the old matrices before replacing them. Null matrices stand for the identity,
		/// and the helpers below then skip the transform. Rotation is in degrees: with origin
		/// (10,0) and rotation 90, local (1,0) maps to about (10,-1).
		/// </summary>
		private void MakeMatrix () {
			if ( m_localToDrawing != null ) {
				m_localToDrawing.Dispose ();
			}
			if ( m_drawingToLocal != null ) {
				m_drawingToLocal.Dispose ();
			}
			// Exact comparisons, so a tiny nonzero rotation still builds full matrices.
			if ( m_origin.X == 0 && m_origin.Y == 0 && m_rotation == 0) {
				m_localToDrawing = null;
				m_drawingToLocal = null;
				return;
			}
			if ( m_rotation == 0 ) {
				m_localToDrawing = new Matrix ( 1.0f, 0.0f, 0.0f, 1.0f, m_origin.X, m_origin.Y);
				// A pure translation inverts by negating the offsets.
				m_drawingToLocal = new Matrix ( 1.0f, 0.0f, 0.0f, 1.0f, -m_origin.X, -m_origin.Y);
				return;
			}
			double angle = m_rotation * Math.PI / 180;
			float fx = (float)Math.Cos ( angle );
			float fy = (float)Math.Sin ( angle );
			m_localToDrawing = new Matrix ( fx, -fy, fy, fx, m_origin.X, m_origin.Y ) ;
			m_drawingToLocal = m_localToDrawing.Clone ();
			// Rotation plus translation has determinant 1, so the inverse exists.
			m_drawingToLocal.Invert ();
		}

		/// <summary>
		/// Transforms in place. Points are left as they are when the grid is at 0,0 with no
		/// rotation.
		/// </summary>
		protected void LocalToDrawingPoints( PointF[] points) {
			if ( m_localToDrawing == null) {
				return;
			}
			m_localToDrawing.TransformPoints (points);
		}

		protected PointF DrawingToLocalPoint ( PointF point ) {
			if ( m_drawingToLocal == null ) {
				return point;
			}
			// Goes through the shared Temp.pt1 scratch array.
			Temp.pt1[0] = point;
			m_drawingToLocal.TransformPoints ( Temp.pt1 );
			return Temp.pt1[0];
		}
	}//end class Grid

}//end namespace
