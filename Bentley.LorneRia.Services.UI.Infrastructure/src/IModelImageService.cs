/*
 * Model image contract: draws the model onto an IDrawingCore at a scale factor and draws a
 * rectangular selection, supplies snap points, selects or deletes elements, and exposes view
 * settings such as Y-up axis, background and mesh colors. OnGetBitmapSource is a settable callback
 * mapping a 2D point and a color to a bitmap.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Bentley.LorneRia.Constructs.ContextMenu;
using Bentley.GeometryNET;
using General.Core.Drawing;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IModelImageService
    {
        void DrawModel(IDrawingCore drawing, double factor);
        void DrawSelection(IRectangularLocator locator);
        IReadOnlyList<SnapPoint> GetSnapPoints();
        void Select(IReadOnlyList<object> elements);
        void DeleteSelectedElements();
        bool AxisYUp { get; }
        RGBAColor Background { get; }
        Func<DPoint2d, RGBAColor, BitmapSource> OnGetBitmapSource { get; set; }
        IReadOnlyList<RGBAColor> MeshColors { get; set; }
        ContextMenuStructure GetContextMenuStructure();
        bool IsButtonsExpanded { get; }
        bool SelectionEnabled { get; set; }
    }
}
