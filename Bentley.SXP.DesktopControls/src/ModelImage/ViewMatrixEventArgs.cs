/*
 * Routed event data carrying one view matrix, fixed at construction, from the raiser to its
 * handlers.
 */
using Bentley.GeometryNET;
using System.Windows;

namespace Bentley.LorneRia.DesktopControls.ModelImage {
    public class ViewMatrixEventArgs : System.Windows.RoutedEventArgs {
        readonly DMatrix3d m_viewMatrixn;

        public ViewMatrixEventArgs(DMatrix3d viewMatrix, RoutedEvent routedEvent) : base(routedEvent) {
            m_viewMatrixn = viewMatrix;
        }

        public DMatrix3d ViewMatrix {
            get { return m_viewMatrixn; }
        }
    }
}
