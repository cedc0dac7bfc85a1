/*
 * Checks RenderingViewModel against a scripted IModelImageService on an 800 x 600 device context.
 * The service draws the model, registers two selectable lines with the locator and offers one snap
 * point. The view model turns window rectangles into a zoom or a selection and tracks the mouse
 * for snapping. xUnit builds a new class instance per test, so each test starts from a fresh view
 * model.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Imaging;
using Bentley.GeometryNET;
using Bentley.LorneRia.Constructs.ContextMenu;
using Bentley.LorneRia.Services.UI;
using Bentley.LorneRia.Services.UI.Infrastructure;
using General.Core.Drawing;
using Microsoft.Practices.Prism.PubSubEvents;
using Xunit;

namespace Gui.Tests.Shell
{
    public class RenderingViewModelTests
    {
        /// <summary>The host's model: two lines for selection, one snap point.</summary>
        private class ModelImageService : IModelImageService
        {
            public int Drawn { get; private set; }

            public IReadOnlyList<object> Selected { get; private set; }

            public void DrawModel(IDrawingCore drawing, double factor)
            {
                Drawn++;
                drawing.DrawLines(new[] { DPoint3d.Zero, new DPoint3d(100, 0, 0) });
            }

            /// <summary>
            /// "short" spans x -10..10 at y 10 and "long" spans x -300..300 at y -10, so one
            /// rectangle can hold the first whole while only crossing the second.
            /// </summary>
            public void DrawSelection(IRectangularLocator locator)
            {
                locator.BeginID("short");
                locator.AddLines(new[] { new DPoint3d(-10, 10, 0), new DPoint3d(10, 10, 0) });
                locator.EndID();
                locator.BeginID("long");
                locator.AddLines(new[] { new DPoint3d(-300, -10, 0), new DPoint3d(300, -10, 0) });
                locator.EndID();
            }

            public IReadOnlyList<SnapPoint> GetSnapPoints() => new[] { new SnapPoint(new DPoint3d(0, 25, 0), SnapPointShape.Circle) };

            public void Select(IReadOnlyList<object> elements) => Selected = elements;

            public void DeleteSelectedElements()
            {
            }

            public bool AxisYUp => false;

            public RGBAColor Background => RGBAColor.Black;

            public Func<DPoint2d, RGBAColor, BitmapSource> OnGetBitmapSource { get; set; }

            public IReadOnlyList<RGBAColor> MeshColors { get; set; }

            public ContextMenuStructure GetContextMenuStructure() => null;

            public bool IsButtonsExpanded => false;

            public bool SelectionEnabled { get; set; } = true;
        }

        private readonly ModelImageService m_service = new ModelImageService();
        private readonly IEvents m_events = new Events(new EventAggregator());
        private readonly RenderingViewModel m_viewModel;

        public RenderingViewModelTests()
        {
            m_viewModel = new RenderingViewModel(m_events, m_service);
            m_viewModel.DeviceContextSize = new DPoint2d(800, 600);
        }

        [Fact]
        public void AZoomWindowCentresTheRectangleAndZoomsToIt()
        {
            int ribbonUpdates = 0;
            m_events.SubscribeUpdateRibbonEvent(o => ribbonUpdates++);
            m_viewModel.IsZoomWindowActive = true;

            // The 200 x 150 rectangle is a quarter of each side of the 800 x 600 view (200/800 =
            // 150/600 = 0.25). Its centre (400, 275) is 25 pixels above the view's centre (400,
            // 300), matching the 100 of PanDelta as 25 / 0.25.
            m_viewModel.Select(new Rect(300, 200, 200, 150), true);

            var view = m_viewModel.Configuration3D;
            Assert.Equal(0.25, view.ZoomFactor);
            Assert.Equal(new DVector2d(0, 100), view.PanDelta);
            Assert.False(m_viewModel.IsZoomWindowActive);
            Assert.Equal(1, ribbonUpdates);
            Assert.Null(m_service.Selected);
            Assert.Equal(800, m_viewModel.Image.Width);

            // The snap point at the rectangle's centre is now at the view's centre.
            m_events.PublishModelImageStatusEvent(ModelImageStatus.DrawingLine);
            // The line-drawing status is published first; (405, 298) lies a few pixels from the
            // view's centre (400, 300), near enough to pick the snap point and show its circle.
            m_viewModel.MouseMove(new Point(405, 298));
            Assert.Equal(1, m_viewModel.SnapPointX);
            Assert.Equal(1, m_viewModel.SnapPointY);
            Assert.Equal(Visibility.Visible, m_viewModel.SnapPointCircleVisibility);
        }

        [Fact]
        public void ARectangleSelectsWhatItHoldsOrWhatCrossesIt()
        {
            // With true, only lines held whole are selected, giving "short"; with false, any line
            // the rectangle crosses counts, adding "long".
            m_viewModel.Select(new Rect(380, 250, 40, 100), true);
            Assert.Equal(new object[] { "short" }, m_service.Selected);

            m_viewModel.Select(new Rect(380, 250, 40, 100), false);
            Assert.Equal(new object[] { "short", "long" }, m_service.Selected);
            Assert.Equal(3, m_service.Drawn);
        }

        [Fact]
        public void TheFontSizeFactorStaysBetweenOneAndFour()
        {
            // Values outside 1..4 are clamped to the nearest end rather than rejected.
            m_viewModel.FontSizeFactor = 6;
            Assert.Equal(4, m_viewModel.FontSizeFactor);
            m_viewModel.FontSizeFactor = 0.5;
            Assert.Equal(1, m_viewModel.FontSizeFactor);
        }
    }
}
