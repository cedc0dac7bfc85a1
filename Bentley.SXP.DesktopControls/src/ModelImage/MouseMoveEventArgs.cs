/*
 * Carries the pointer position of an ImageMouseMove event along with a writable flag. Handlers set
 * IsMouseOverAnyElement, and after raising the event the control reads it back to decide whether
 * to show the hand cursor.
 */
using System.Windows;

namespace Bentley.LorneRia.DesktopControls.ModelImage
{
    public class MouseMoveEventArgs : RoutedEventArgs
    {
        private readonly System.Windows.Point mPoint;
        private bool mIsMouseOverAnyElement;

        public MouseMoveEventArgs(System.Windows.Point Point, RoutedEvent RoutedEvent)
            : base(RoutedEvent)
        {
            this.mPoint = Point;
        }

        public bool IsMouseOverAnyElement
        {
            get { return mIsMouseOverAnyElement; }
            set { mIsMouseOverAnyElement = value; }
        }        

        public System.Windows.Point Point
        {
            get { return mPoint; }
        }
    }
}
