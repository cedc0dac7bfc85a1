using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia.Services.UI.ViewModel
{
    /// <summary>
    /// The model's snap points with their places on the image, taken when the list is built; a new
    /// drawing of the model needs a new list.
    /// </summary>
    public class SnapPoints
    {
        private readonly IReadOnlyList<SnapPoint> m_points;
        private readonly DPoint2d[] m_screenPoints;

        public SnapPoints(Func<DPoint3d, DPoint2d> modelToScreen, IReadOnlyList<SnapPoint> points)
        {
            m_points = points;
            m_screenPoints = new DPoint2d[points.Count];
            for (int i = 0; i < points.Count; i++)
                m_screenPoints[i] = modelToScreen(points[i].ModelPoint);
        }

        /// <summary>
        /// The snap point whose place on the image is nearest to the given image point, when it is
        /// within the tolerance (in image units); else none.
        /// </summary>
        public SnapPoint? NearestTo(DPoint2d imagePoint, double tolerance)
        {
            SnapPoint? nearest = null;
            double nearestDistance = tolerance;
            for (int i = 0; i < m_screenPoints.Length; i++)
            {
                double distance = m_screenPoints[i].Distance(imagePoint);
                if (distance <= nearestDistance)
                {
                    nearest = m_points[i];
                    nearestDistance = distance;
                }
            }
            return nearest;
        }
    }
}
