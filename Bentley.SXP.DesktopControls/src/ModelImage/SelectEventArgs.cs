using System.Windows;

namespace Bentley.LorneRia.DesktopControls.ModelImage
{
    public class SelectEventArgs : RoutedEventArgs
    {
        public SelectEventArgs(Rect rectangle, bool inclusive, SelectionMode selectionMode, RoutedEvent routedEvent)
            : base(routedEvent)
        {
            m_rectangle = rectangle;
            m_inclusive = inclusive;
            m_selectionMode = selectionMode;
        }

        public Rect Rectangle
        {
            get
            {
                return m_rectangle;
            }
        }

        /// <summary>
        /// True when a left drag ended to the left of where it started; always false for keyboard
        /// selections.
        /// </summary>
        public bool Inclusive
        {
            get
            {
                return m_inclusive;
            }
        }

        /// <summary>
        /// Box for a plain left drag, InvertBox when Ctrl was held at release, or All and Invert
        /// from the keyboard.
        /// </summary>
        public SelectionMode SelectionMode
        {
            get
            {
                return m_selectionMode;
            }
        }

        private readonly Rect m_rectangle;
        private readonly bool m_inclusive;
        private readonly SelectionMode m_selectionMode;
    }
}
