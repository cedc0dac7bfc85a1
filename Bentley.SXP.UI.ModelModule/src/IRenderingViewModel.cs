/*
 * Declares what the model views need from a rendering view model: camera settings, viewport size,
 * and calls for selection, mouse, key and message actions.
 */
using Bentley.GeometryNET;
using Bentley.LorneRia.Constructs.ContextMenu;
using System;
using System.Windows;

namespace Bentley.LorneRia.Services.UI
{/// <summary>
 /// View Model of Rendering Elements View
 /// </summary>
    public interface IRenderingViewModel
    {
        /// <summary>
        /// Views replace this with a new instance rather than changing it; zoom-in divides
        /// ZoomFactor by 1.15 and keeps pan and view matrix.
        /// </summary>
        DesktopControls.ModelImage.Configuration3D Configuration3D { get; set; }
        DMatrix3d ViewMatrix { get; set; }

        double Perspective { get; set; }

        /// <summary>
        /// Set from the view's ActualWidth and ActualHeight on each resize.
        /// </summary>
        DPoint2d DeviceContextSize { get; set; }

        /// <summary>
        /// Ctrl+wheel multiplies this by 1.1 or 1/1.1, so opposite steps cancel.
        /// </summary>
        double FontSizeFactor { get; set; }

        bool AxisYUp { get; }

        /// <summary>
        /// The view sets this to a callback that focuses its image control.
        /// </summary>
        System.Action OnSetFocus { get; set; }

        /// <summary>
        /// Called only for Window and Crossing selection modes.
        /// </summary>
        void Select(Rect rectangle, bool inclusive);

        void DeleteSelectedElements();

        void MouseMove(Point point);

        void MouseLeftButtomDown(Point point, int clickCount);

        /// <summary>
        /// Escape calls this.
        /// </summary>
        void EndEdition();
        bool IsZoomWindowActive { get; set; }

        ContextMenuStructure ImageContextMenuStructure { get; }

        void ShowMessageModel(string name, string hint);

        void RemoveMessageModel(string name);

        bool SelectionEnabled { get; set; }
    }
}
