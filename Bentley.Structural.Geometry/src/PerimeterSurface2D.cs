namespace Bentley.Structural.Geometry
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    using Bentley.Structural.GeometryApi1;
    using INT32 = System.Int32;
    using BGVector3d = Bentley.GeometryNET.DVector3d;
    using BGPoint3d = Bentley.GeometryNET.DPoint3d;
    using BGTransform3d = Bentley.GeometryNET.DTransform3d;
    using System.Xml;

    /// <summary>
    /// Represents a general two-dimensional shape. This class is immutable.
    /// </summary>
    public class PerimeterSurface2D : Surface2D<PerimeterSurface2D>, IPerimeterSurface2D
    {
        #region Public Constants
        /// <summary>
        /// Pass this constant in as closure tolerance to say that you wish not to check closure. This causes a slight performance increase.
        /// </summary>
        public static Double DontCheckClosure = Double.MaxValue;

        #endregion

        #region Fields
        /// <summary>
        /// The outer curve is closed unless closure checking was skipped at construction.
        /// </summary>
        private Curve2D m_outerPerimeter;
        /// <summary>
        /// Never null: a null holes argument becomes an empty array.
        /// </summary>
        private Curve2D[] m_holes;
        #endregion

        #region Explicit Interface Implementations
        /// <summary>
        /// These explicit members forward to the public typed members of the class.
        /// </summary>
        IPerimeterSurface2D IPerimeterSurface2D.Translated(IVector2D distance)
        {
            return this.Translated(SC.Cast(distance));
        }

        IPerimeterSurface2D IPerimeterSurface2D.RotatedAbout(IPoint2D center, double angle)
        {
            return this.RotatedAbout(SC.Cast(center), angle);
        }

        IPerimeterSurface2D IPerimeterSurface2D.Rotated(double angle)
        {
            return this.Rotated(angle);
        }

        IPerimeterSurface2D IPerimeterSurface2D.MirroredAboutYAxis()
        {
            return this.MirroredAboutYAxis();
        }

        IPerimeterSurface2D IPerimeterSurface2D.Scaled(double scaleFactor)
        {
            return this.Scaled(scaleFactor);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the PerimeterSurface2D class.
        /// This constructor takes a closed curve to use as the outer perimeter.
        /// </summary>
        public PerimeterSurface2D(Curve2D outerPerimeter, Double closureTolerance)
            : this(outerPerimeter, null, closureTolerance)
        {   }

        /// <summary>
        /// Initializes a new instance of the PerimeterSurface2D class.
        /// This constructor takes a closed curve to use as the outer perimeter, and an array of closed curves to use as holes.
        /// </summary>
        public PerimeterSurface2D(Curve2D outerPerimeter, Curve2D[] holes, Double closureTolerance)
        {
            // Passing exactly DontCheckClosure turns off every closure check below, for the outer
            // curve and every hole.
            Boolean checkClosure = closureTolerance != DontCheckClosure;
            // The tolerance is used as an absolute tolerance, with the proportional tolerance set
            // to 0.
            if (checkClosure && !outerPerimeter.IsClosed(0, closureTolerance))
                ExceptionHelper.ThrowArgumentInvalid("outerPerimeter", "Outer perimeter of Perimeter Surface must be closed curve.");

            this.m_outerPerimeter = outerPerimeter;

            // A null holes array is treated as zero holes.
            INT32 numberOfHoles = holes != null ? holes.Length : 0;
            this.m_holes = new Curve2D[numberOfHoles];
            for (INT32 i = 0; i < numberOfHoles; ++i)
            {
                if (checkClosure && !holes[i].IsClosed(0, closureTolerance))
                    ExceptionHelper.ThrowArgumentInvalid("holes", "Hole #" + i + " perimeter is not a closed curve.");

                // Holes are copied into a new array in their given order, and the hole curves
                // themselves are shared. A hole that fails the closure check aborts construction
                // before later holes are checked.
                this.m_holes[i] = holes[i];
            }
        }

        /// <summary>
        /// Creates a two-dimensional polygon given arrays of x-values and y-values.
        /// </summary>
        public static Surface2D NewPolygon2D(Double[] x, Double[] y)
        {
            // AddPointToClose closes the polyline, so the closure check is skipped.
            return new PerimeterSurface2D(
                new Polyline2D(x, y, PolylineCreationFlags.AddPointToClose),
                DontCheckClosure);
        }

        /// <summary>
        /// Creates a two-dimensional polygon given arrays of x-values and y-values.
        /// </summary>
        public static Surface2D NewPolygon2D(Point2D[] points)
        {
            return new PerimeterSurface2D(
                new Polyline2D(points, PolylineCreationFlags.AddPointToClose),
                DontCheckClosure);
        }

        /// <summary>
        /// Creates a two-dimensional circle given the coordinates of its center and the radius.
        /// </summary>
        public static Surface2D NewCircle2D(Double centerX, Double centerY, Double radius)
        {
            return NewCircle2D(new Point2D(centerX, centerY), radius);
        }

        /// <summary>
        /// Creates a two-dimensional circle given the coordinates of its center and the radius.
        /// </summary>
        public static Surface2D NewCircle2D(Point2D center, Double radius)
        {

            // A start of 0 with a full 2π sweep gives a complete circle. It is closed by
            // construction, so the closure check is skipped.
            Double minStartRadians = 0;
            Double maxSweepRadians = 2 * System.Math.PI;

            EllipticalArc2D curve = new EllipticalArc2D(center, radius, minStartRadians, maxSweepRadians);
            return new PerimeterSurface2D(curve, DontCheckClosure);
        }

        
        #endregion
        #region Static Parse Methods
        /// <summary>
        /// Parses an XML string into a PerimeterSurface2D using an XmlReader
        /// </summary>
        /// <param name="reader">Reader to use for parsing</param>
        /// <returns>Parsed PerimeterSurface2D</returns>
        public new static PerimeterSurface2D New(XmlReader reader)
        {
            CheckAtElementType(reader, "PerimeterSurface2D");
            
            reader.ReadStartElement();
            // The first child is always the outer perimeter; every later child up to the closing
            // tag is a hole.
            Curve2D outerPerimeter = (Curve2D)GeometryParser.ParseXml(reader);

            List<Curve2D> holeList = new List<Curve2D>();
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                holeList.Add((Curve2D)GeometryParser.ParseXml(reader));
            }
            reader.ReadEndElement();

            // Closure is not re-checked on parsing; the curves are taken as written.
            return new PerimeterSurface2D(outerPerimeter, holeList.ToArray(), DontCheckClosure);
        }
        #endregion
        #region Comparison functions

        /// <summary>
        /// Determines whether two perimeter surfaces are equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            // Zero tolerances make this an exact comparison. A null or a non-PerimeterSurface2D
            // argument is handled by the three-argument Equals.
            return this.Equals(other as PerimeterSurface2D, 0, 0);
        }

        /// <summary>
        /// Hashcode appropriate to value-equality semantics
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int numberOfHoles = this.HoleCount;
                
                int hash = 11;
                hash = hash * 17 + numberOfHoles;
                hash = hash * 17 + this.m_outerPerimeter.GetHashCode();
                
                // Samples about four holes instead of all of them. With 9 holes the step is 2,
                // hashing holes 0, 2, 4, 6 and 8. The outer perimeter and the hole count are
                // always included.
                int hashStep = Math.Max(numberOfHoles / 4, 1);
                for (int i = 0; i < numberOfHoles; i += hashStep)
                {
                   hash = hash * 17 + this.m_holes[i].GetHashCode();
                }

                return hash;
            }
        }
        #endregion Comparison functions

        #region ToXml Functions
        /// <summary>
        /// Converts this perimeter surface to its XML string representation.
        /// </summary>
        public override String ToXml(int significantFigures)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<PerimeterSurface2D>");
            // The outer perimeter must be written first, because the parser treats the first child
            // as the perimeter.
            builder.Append(this.m_outerPerimeter.ToXml(significantFigures));
            foreach (Curve2D hole in this.m_holes)
                builder.Append(hole.ToXml(significantFigures));
            builder.Append("</PerimeterSurface2D>");
            return builder.ToString();
        }
        #endregion
        #region Transform Methods

        /// <summary>
        /// Makes a copy of this perimeter surface that has been transformed by the given transformation. 
        /// </summary>
        /// <param name="transform">An SRS transformation object</param>
        /// <returns>A transformed copy of this surface</returns>
        protected override Geometric2D InternalTransformed(BGTransform3d transform)
        {
            // The outer curve and every hole get the same transform, so holes keep their place
            // relative to the perimeter.
            Curve2D newOuter = this.Perimeter.Transformed(transform);
            INT32 newHoleCount = this.HoleCount;
            Curve2D[] newHoles = new Curve2D[newHoleCount];

            for (INT32 j = 0; j < newHoleCount; ++j)
            {
                newHoles[j] = this.HolePerimeter(j).Transformed(transform);
            }

            // The results of transforming closed curves are not re-checked for closure.
            return new PerimeterSurface2D(newOuter, newHoles, DontCheckClosure);
        }
        #endregion

        #region Helper Methods
        protected override BoundingBox2D CalcBoundingBox()
        {
            // Only the outer perimeter is used for the box; holes do not affect it.
            return Perimeter.BoundingBox();
        }
        #endregion Helper Methods

        #region Surface2D Methods
        /// <summary>
        /// Returns the type of this surface. This will never be Polygon2D or MultiSurface2D, but can be PerimeterSurface2D.
        /// </summary>
        public override Surface2DType SurfaceType
        {
            get { return Surface2DType.PerimeterSurface2D; }
        }

        /// <summary>
        /// Returns the number of holes in this surface
        /// </summary>
        public override int HoleCount
        {
            get { return this.m_holes.Length; }
        }

        /// <summary>
        /// Gets the curve that represents the hole of given index of this surface.
        /// </summary>
        public override Curve2D HolePerimeter(int index)
        {
            if (index < 0 || index >= this.HoleCount)
                ExceptionHelper.ThrowArgumentInvalid("index", "Index must be non-negative and less than HoleCount.");
            return m_holes[index];
        }

        /// <summary>
        /// Gets the curve that represents the outside perimeter of this surface.
        /// </summary>
        public override Curve2D Perimeter { get { return this.m_outerPerimeter; } }
        #endregion
    }
}
