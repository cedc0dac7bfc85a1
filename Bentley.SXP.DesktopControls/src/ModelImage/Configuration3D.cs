/*
 * Holds an immutable view state made of a pan offset, a 3D rotation matrix and a zoom factor, and
 * every change builds a new value. ZoomWindows works out a new pan and zoom from a rectangle given
 * in view coordinates and keeps the rotation as it is.
 */
using System;
using System.Linq;
using Bentley.GeometryNET;
using System.Windows;

namespace Bentley.LorneRia.DesktopControls.ModelImage
{
    public struct Configuration3D
    {
        public Configuration3D(DVector2d panDelta, DMatrix3d rotation, double zoomFactor)
        {
            m_panDelta = panDelta;
            m_viewMatrix = rotation;
            m_zoomFactor = zoomFactor;
        }
        public static Configuration3D Identity = new Configuration3D(DVector2d.Zero, DMatrix3d.Identity, 1.0);

        private readonly DVector2d m_panDelta;

        private readonly DMatrix3d m_viewMatrix;

        private readonly double m_zoomFactor;
        
        public Configuration3D ZoomWindows(double width, double height, Rect rectangle)
        {
            // The larger ratio is kept so the whole rectangle fits. For example, a 200x50
            // rectangle in an 800x600 view gives max(0.25, 0.083) = 0.25, and the current zoom
            // factor is multiplied by that.
            var zoom = Math.Max(rectangle.Width / width, rectangle.Height / height);
            // A rectangle with zero width and zero height would make 1.0 / zoom below divide by
            // zero, so the current state is returned unchanged.
            if (zoom == 0.0)
            {
                return new Configuration3D(m_panDelta, m_viewMatrix, m_zoomFactor);
            }

            var screenCenter = new DVector2d(m_panDelta.X + width / 2.0, m_panDelta.Y + height / 2.0);
            var imageCenter = new DVector2d(rectangle.X + rectangle.Width / 2.0, rectangle.Y + rectangle.Height / 2.0);
            return new Configuration3D(new DVector2d((screenCenter.X - imageCenter.X) * (1.0 / zoom), (screenCenter.Y - imageCenter.Y) * (1.0 / zoom)),
                                       m_viewMatrix, zoom * m_zoomFactor);
        }

        public DVector2d PanDelta     { get { return m_panDelta; } }

        public DMatrix3d ViewMatrix { get { return m_viewMatrix; } }

        public double ZoomFactor      { get { return m_zoomFactor; } }
    }
}
