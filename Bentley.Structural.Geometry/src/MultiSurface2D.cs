namespace Bentley.Structural.Geometry
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    using Bentley.Structural.GeometryApi1;
    using INT32 = System.Int32;
    using System.Xml;

    /// <summary>
    /// Represents a general two-dimensional shape. This class is immutable.
    /// </summary>
    public class MultiSurface2D : Shape2D<MultiSurface2D>, IMultiSurface2D
    {
        #region Fields
        /// <summary>
        /// Always holds at least one surface; the constructor rejects an empty array.
        /// </summary>
        private Surface2D[] m_surfaces;
        #endregion

        #region Explicit Interface Implementations
        /// <summary>
        /// These explicit members forward to the public typed members of the class.
        /// </summary>
        IMultiSurface2D IMultiSurface2D.Translated(IVector2D distance)
        {
            return this.Translated(SC.Cast(distance));
        }

        IMultiSurface2D IMultiSurface2D.RotatedAbout(IPoint2D center, double angle)
        {
            return this.RotatedAbout(SC.Cast(center), angle);
        }

        IMultiSurface2D IMultiSurface2D.Rotated(double angle)
        {
            return this.Rotated(angle);
        }

        IMultiSurface2D IMultiSurface2D.MirroredAboutYAxis()
        {
            return this.MirroredAboutYAxis();
        }

        IMultiSurface2D IMultiSurface2D.Scaled(double scaleFactor)
        {
            return this.Scaled(scaleFactor);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the MultiSurface2D class.
        /// This constructor takes a list of surfaces which make up the multisurface
        /// The list must have at least one member
        /// Remember that the list passed in may become members of this MultiSurface2D,
        /// and therefore should not be modified after being passed in.
        /// </summary>
        public MultiSurface2D(Surface2D[] surfaces)
        {
            INT32 i;
            // A null array fails here on Length before the count check.
            INT32 surfCount = surfaces.Length;

            if (surfCount < 1)
                ExceptionHelper.ThrowArgumentInvalid("surfaces",
                                                   "MultiSurface2D requires at least 1 surface");

            m_surfaces = new Surface2D[surfCount];

            // Copies the elements into a new array, so later changes to the caller's array do not
            // reach this instance. The surface objects themselves are shared, not copied.
            for (i = 0; i < surfCount; ++i)
            {
                m_surfaces[i] = surfaces[i];
            }
        }
        #endregion
        #region Static Parse Methods
        /// <summary>
        /// Parses an XML string into a MultiSurface2D using an XmlReader
        /// </summary>
        /// <param name="reader">Reader to use for parsing</param>
        /// <returns>Parsed MultiSurface2D</returns>
        public new static MultiSurface2D New(XmlReader reader)
        {
            CheckAtElementType(reader, "MultiSurface2D");
            
            reader.ReadStartElement();
            List<Surface2D> surfaceList = new List<Surface2D>();
            // Every child element up to the closing tag is parsed as a surface. An element with no
            // children reaches the constructor empty and is rejected there.
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                surfaceList.Add((Surface2D)GeometryParser.ParseXml(reader));
            }
            reader.ReadEndElement();

            return new MultiSurface2D(surfaceList.ToArray());
        }
        #endregion
        #region Comparison functions

        /// <summary>
        /// Determines whether two multi surfaces are 'the same'. This comparison is order-specific.
        /// </summary>
        public override bool Equals(object other)
        {
            // Zero tolerances make this an exact, order-specific comparison. A null or a
            // non-MultiSurface2D argument is handled by the three-argument Equals.
            return this.Equals(other as MultiSurface2D, 0, 0);
        }

        /// <summary>
        /// Hashcode appropriate to value-equality semantics
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int surfaceCount = this.SurfaceCount;
                
                int hash = 11;
                hash = hash * 17 + surfaceCount;
                
                // Samples about four surfaces instead of all of them to keep hashing cheap on
                // large groups. With 10 surfaces the step is 2, hashing indices 0, 2, 4, 6 and 8;
                // with 3 the step is 1 and all are used. Equal groups have equal counts, so they
                // sample the same indices.
                int hashStep = Math.Max(surfaceCount / 4, 1);
                for (int i = 0; i < surfaceCount; i += hashStep)
                {
                   hash = hash * 17 + m_surfaces[i].GetHashCode();
                }

                return hash;
            }
        }
        #endregion Comparison functions

        #region ToXml Functions
        /// <summary>
        /// Converts this multi surface to its XML string representation.
        /// </summary>
        public override string ToXml(int significantFigures)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<MultiSurface2D>");
            // Surfaces are written in index order, which the parser reads back in the same order.
            foreach(Surface2D surface in m_surfaces)
                builder.Append(surface.ToXml(significantFigures));
            builder.Append("</MultiSurface2D>");
            return builder.ToString();
        }
        #endregion
        #region Transform Methods
        /// <summary>
        /// Makes a copy of this multi surface that has been transformed by the given transformation. 
        /// </summary>
        protected override Geometric2D InternalTransformed(Bentley.GeometryNET.DTransform3d transform)
        {
            INT32 surfCount = this.SurfaceCount;
            // Each surface is transformed on its own into a new array; this instance is left
            // unchanged.
            Surface2D[] temp = new Surface2D[surfCount];

            for (INT32 i = 0; i < surfCount; ++i)
            {
                temp[i] = this.Surface(i).Transformed(transform);
            }

            return new MultiSurface2D(temp);
        }
        #endregion

        #region Shape2D Methods
        /// <summary>
        /// Returns the type of this surface. This will never be Polygon2D or PerimeterSurface2D, but can be MultiSurface2D.
        /// </summary>
        public override Shape2DType ShapeType
        {
            get { return Shape2DType.MultiSurface2D; }
        } 

        /// <summary>
        /// Returns the specified surface
        /// </summary>
        public override Surface2D Surface(INT32 index)
        {
            // Valid indices run from 0 to SurfaceCount - 1.
            if (index < 0 || index >= SurfaceCount)
                ExceptionHelper.ThrowArgumentInvalid("index", "Index must be non-negative and less than SurfaceCount.");

            return m_surfaces[index];
        } 
        #endregion

        /// <summary>
        /// Get the number of surfaces that make up this multi surface
        /// </summary>
        public override INT32 SurfaceCount
        {
            get { return m_surfaces.Length; }
        }

        #region Extendability Helpers
        protected override BoundingBox2D CalcBoundingBox()
        {
            // Starts from the first surface's box and unions the rest. Surfaces whose box is null
            // are skipped, and the result is null only if every surface box is null.
            BoundingBox2D box = null;
            for (int i = 0; i < this.SurfaceCount; ++i)
            {
                BoundingBox2D surfaceBox = Surface(i).BoundingBox();
                if (box == null)
                    box = surfaceBox;
                else if(surfaceBox != null)
                    box = box.UnionedWith(surfaceBox);
            }
            return box;
        }
        #endregion
    }
}
