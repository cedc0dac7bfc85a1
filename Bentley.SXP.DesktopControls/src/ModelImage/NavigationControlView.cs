/*
 * Builds a horizontal row of buttons in code. Each button raises a bubbling routed event on click,
 * so any ancestor can handle zoom and view changes without holding a reference to this control.
 * The zoom buttons raise plain RoutedEventArgs. The view button raises ViewMatrixEventArgs
 * carrying its fixed matrix. The four CLR events only forward to AddHandler and RemoveHandler on
 * the static routed events.
 */
using System.Windows;
using System.Windows.Controls;
using Bentley.GeometryNET;

namespace Bentley.LorneRia.DesktopControls.ModelImage
{
    /// <summary>
    /// The navigation buttons of the model image: zoom in, zoom out, reset zoom, and the
    /// standard views, which raise RotationChange with the view's matrix.
    /// </summary>
    public class NavigationControlView : UserControl
    {
        /// <summary>
        /// Registered once for the type. Bubble routing carries the event from this control up
        /// through its parents.
        /// </summary>
        public static readonly RoutedEvent RotationChangeEvent = EventManager.RegisterRoutedEvent("RotationChange", RoutingStrategy.Bubble, typeof(RoutedPropertyRotationChangeEventHandler), typeof(NavigationControlView));

        public static readonly RoutedEvent ZoomInEvent = EventManager.RegisterRoutedEvent("ZoomIn", RoutingStrategy.Bubble, typeof(RoutedPropertyClickEventHandler), typeof(NavigationControlView));

        public static readonly RoutedEvent ZoomOutEvent = EventManager.RegisterRoutedEvent("ZoomOut", RoutingStrategy.Bubble, typeof(RoutedPropertyClickEventHandler), typeof(NavigationControlView));

        public static readonly RoutedEvent ResetZoomEvent = EventManager.RegisterRoutedEvent("ResetZoom", RoutingStrategy.Bubble, typeof(RoutedPropertyClickEventHandler), typeof(NavigationControlView));

        public NavigationControlView()
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(CreateButton("+", ZoomInEvent));
            panel.Children.Add(CreateButton("-", ZoomOutEvent));
            panel.Children.Add(CreateButton("1:1", ResetZoomEvent));
            // The Top view hands over the identity matrix, that is, no rotation.
            panel.Children.Add(CreateViewButton("Top", DMatrix3d.Identity));
            Content = panel;
        }

        private Button CreateButton(string caption, RoutedEvent routedEvent)
        {
            var button = new Button { Content = caption };
            // Each lambda captures its own routedEvent, so every button raises the event it was
            // built with.
            button.Click += (sender, e) => RaiseEvent(new RoutedEventArgs(routedEvent));
            return button;
        }

        private Button CreateViewButton(string caption, DMatrix3d viewMatrix)
        {
            var button = new Button { Content = caption };
            // The args carry both the matrix and RotationChangeEvent, so RotationChange handlers
            // receive the view's matrix.
            button.Click += (sender, e) => RaiseEvent(new ViewMatrixEventArgs(viewMatrix, RotationChangeEvent));
            return button;
        }

        /// <summary>
        /// Handlers attach to the routed event itself, so they also run when the event bubbles up
        /// from a descendant.
        /// </summary>
        public event RoutedPropertyRotationChangeEventHandler RotationChange
        {
            add { AddHandler(RotationChangeEvent, value); }
            remove { RemoveHandler(RotationChangeEvent, value); }
        }

        public event RoutedPropertyClickEventHandler ZoomIn
        {
            add { AddHandler(ZoomInEvent, value); }
            remove { RemoveHandler(ZoomInEvent, value); }
        }

        public event RoutedPropertyClickEventHandler ZoomOut
        {
            add { AddHandler(ZoomOutEvent, value); }
            remove { RemoveHandler(ZoomOutEvent, value); }
        }

        public event RoutedPropertyClickEventHandler ResetZoom
        {
            add { AddHandler(ResetZoomEvent, value); }
            remove { RemoveHandler(ResetZoomEvent, value); }
        }
    }
}
