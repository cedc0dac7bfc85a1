using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a contour filling.
    /// </summary>
    public class ContourFillData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Contour filling ID.</param>
        /// <param name="vertexes">Contour filling vertexes.</param>
        /// <param name="values">Contour values.</param>
        /// <param name="borders">Contour filling borders.</param>
        /// <param name="lineColor">Color of contour filling line.</param>
        /// <param name="withCenter">Contour filling with center.</param>
        public ContourFillData(object iD, IReadOnlyList<DPoint3d> vertexes, IReadOnlyList<double> values, IReadOnlyList<bool> borders, RGBAColor lineColor, bool withCenter)
        {
            // The three lists are kept by reference, not copied. If a caller later changes the
            // underlying collection, this record reports the change. No check ties the lengths of
            // Vertexes, Values and Borders together, and an empty or null list is accepted.
            ID = iD;
            Vertexes = vertexes;
            Values = values;
            LineColor = lineColor;
            // Borders is null whenever the overload without borders is used. Readers must treat a
            // null Borders list separately from an empty one.
            Borders = borders;
            WithCenter = withCenter;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Contour filling ID.</param>
        /// <param name="vertexes">Contour filling vertexes.</param>
        /// <param name="values">Contour values.</param>
        /// <param name="lineColor">Color of contour filling line.</param>
        /// <param name="withCenter">Contour filling with center.</param>
        public ContourFillData(object iD, IReadOnlyList<DPoint3d> vertexes, IReadOnlyList<double> values, RGBAColor lineColor, bool withCenter) : this(iD, vertexes, values, null, lineColor, withCenter)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Contour filling ID.
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Contour filling vertexes.
        /// </summary>
        public IReadOnlyList<DPoint3d> Vertexes { get; private set; }

        /// <summary>
        /// Contour values.
        /// </summary>
        public IReadOnlyList<double> Values { get; private set; }

        /// <summary>
        /// Contour filling borders.
        /// </summary>
        public IReadOnlyList<bool> Borders { get; private set; }

        /// <summary>
        /// Color of contour filling line.
        /// </summary>
        public RGBAColor LineColor { get; private set; }

        /// <summary>
        /// Contour filling with center.
        /// </summary>
        public bool WithCenter { get; private set; }
        #endregion
    }
}
