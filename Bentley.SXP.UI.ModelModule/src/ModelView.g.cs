namespace Bentley.LorneRia.Services.UI {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Shapes;
    
    
    /// <summary>
    /// ModelView
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
    public partial class ModelView : System.Windows.Controls.UserControl, Bentley.LorneRia.Services.UI.Infrastructure.IModelView, System.Windows.Markup.IComponentConnector {
        
        internal System.Windows.Controls.Grid mGrid;
        
        internal Bentley.LorneRia.DesktopControls.ModelImage.ImageControlView m_imageControl;
        
        internal System.Windows.Controls.Label lblSelectedObjects;
        
        internal System.Windows.Controls.Canvas m_snapPoints;
        
        internal System.Windows.Shapes.Ellipse m_snapPointCircle;
        
        internal System.Windows.Shapes.Rectangle m_snapPointRectangle;
        
        internal System.Windows.Controls.Canvas m_snapPointCross;
        
        internal System.Windows.Controls.Canvas m_snapPointCross_1_2;
        
        internal System.Windows.Controls.Canvas m_snapPointCross_1_4;
        
        internal System.Windows.Shapes.Polygon m_snapPointTriangle;
        
        internal System.Windows.Shapes.Line m_freehandLine;
        
        internal System.Windows.Shapes.Polygon m_freehandPolygon;

        public Bentley.LorneRia.Constructs.ContextMenu.ContextMenuStructure ImageContextMenuStructure {
            get {
                return (Bentley.LorneRia.Constructs.ContextMenu.ContextMenuStructure)(GetValue(ImageContextMenuStructureProperty));
            }
            set {
                SetValue(ImageContextMenuStructureProperty, value);
            }
        }

        private static void OnContextMenuSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = d as ModelView;
            if (source == null)
                return;
            source.UpdateContextMenuStructure(e.NewValue as Bentley.LorneRia.Constructs.ContextMenu.ContextMenuStructure);

        
        }
        private void UpdateContextMenuStructure(Bentley.LorneRia.Constructs.ContextMenu.ContextMenuStructure structure)
        {
            m_contextMenu = new ContextMenu();
            var styleResource = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/Bentley.SXP.DesktopControls;component/Themes/ControlTemplates.xaml") };

            m_contextMenu.Resources = styleResource;

            var factory = new Bentley.LorneRia.DesktopControls.ContextMenu.ContextMenuFactory();
            factory.Run(m_contextMenu, structure);
            InputBindings.AddRange(structure.GetInputBindings());

        }
        private readonly IRenderingViewModel m_viewModel;
        private ContextMenu m_contextMenu;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// ModelView Constructor
        /// </summary>
        public ModelView(IRenderingViewModel modelViewModel)
        {
            this.InitializeComponent();

            m_viewModel = modelViewModel;
            m_viewModel.OnSetFocus = this.POnSetFocus;

            this.DataContext = modelViewModel;

            this.HideSnapPoints();

            base.SetBinding(ImageContextMenuStructureProperty, new System.Windows.Data.Binding("ImageContextMenuStructure"));

        }
        private void HideSnapPoints()
        {
            m_snapPointCircle.Visibility = Visibility.Hidden;
            m_snapPointCross.Visibility = Visibility.Hidden;
            m_snapPointRectangle.Visibility = Visibility.Hidden;
            m_snapPointTriangle.Visibility = Visibility.Hidden;
        }
    
        private void ImageControlView_SizeChanged_1(object sender, System.Windows.SizeChangedEventArgs e) {
m_viewModel.DeviceContextSize = new Bentley.GeometryNET.DPoint2d(this.ActualWidth, this.ActualHeight);
        }
    
        private void ImageControlView_Select_1(
                object sender,
                Bentley.LorneRia.DesktopControls.ModelImage.SelectEventArgs e) {
switch (e.SelectionMode)
	{
	case Bentley.LorneRia.DesktopControls.ModelImage.SelectionMode.Window:
	case Bentley.LorneRia.DesktopControls.ModelImage.SelectionMode.Crossing:
            m_viewModel.Select(e.Rectangle, e.Inclusive);
            break;
	}
        }
    
        private void ImageControlView_MouseMoveRouted(object sender, Bentley.LorneRia.DesktopControls.ModelImage.MouseMoveEventArgs e) {
m_viewModel.MouseMove(e.Point);
        }
    
        private void ImageControlView_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
switch (e.Key)
	{
	case System.Windows.Input.Key.Escape:
		// - Clear current operation
            m_viewModel.EndEdition();
		break;
    case System.Windows.Input.Key.Delete:
        m_viewModel.DeleteSelectedElements();
        break;
	}
        }
    
        private void ImageControlView_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            m_viewModel.MouseLeftButtomDown(e.GetPosition(m_imageControl), e.ClickCount);

if (this.ModelImageFocus != null)
{
    this.ModelImageFocus(this, e);
}
        }
        private void POnSetFocus()
        {
            this.m_imageControl.Focus();
        }
        public event System.EventHandler ModelImageFocus;
    
        private void m_imageControl_ContextRightClick(object sender, System.Windows.RoutedEventArgs e) {
if (m_contextMenu != null)
            {
                m_contextMenu = new ContextMenu();
                var styleResource = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/Bentley.SXP.DesktopControls;component/Themes/ControlTemplates.xaml") };

                m_contextMenu.Resources = styleResource;
                var factory = new Bentley.LorneRia.DesktopControls.ContextMenu.ContextMenuFactory();
                factory.Run(m_contextMenu, m_viewModel.ImageContextMenuStructure);
                this.InputBindings.AddRange(m_viewModel.ImageContextMenuStructure.GetInputBindings());

                m_contextMenu.IsOpen = true;

            }

        }
    
        private void m_imageControl_Configuration3DChange(object sender, Bentley.LorneRia.DesktopControls.ModelImage.Configuration3DEventArgs e) {
if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) != System.Windows.Input.ModifierKeys.Control)
            {
                m_viewModel.Configuration3D = e.Configuration3D;
            }

        }
    
        private void m_imageControl_MouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e) {
if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) == System.Windows.Input.ModifierKeys.Control)
            {
                m_viewModel.FontSizeFactor *= e.Delta > 0 ? 1.1 : 1 / 1.1;
            }
        }
    
        private void m_imageControl_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Bentley.SXP.UI.ModelModule;component/view/modelview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\ModelView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.mGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 2:
            this.m_imageControl = ((Bentley.LorneRia.DesktopControls.ModelImage.ImageControlView)(target));
            
            #line 10 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\ModelView.xaml"
            this.m_imageControl.GotFocus += new System.Windows.RoutedEventHandler(this.m_imageControl_GotFocus);
            
            #line default
            #line hidden
            
            #line 10 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\ModelView.xaml"
            this.m_imageControl.Configuration3DChange += new Bentley.LorneRia.DesktopControls.ModelImage.RoutedPropertyConfiguration3DChangeEventHandler(this.m_imageControl_Configuration3DChange);
            
            #line default
            #line hidden
            
            #line 10 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\ModelView.xaml"
            this.m_imageControl.SizeChanged += new System.Windows.SizeChangedEventHandler(this.ImageControlView_SizeChanged_1);
            
            #line default
            #line hidden
            
            #line 10 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\ModelView.xaml"
            this.m_imageControl.Select += new Bentley.LorneRia.DesktopControls.ModelImage.RoutedPropertySelectEventHandler(this.ImageControlView_Select_1);
            
            #line default
            #line hidden
            
            #line 10 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\ModelView.xaml"
            this.m_imageControl.ImageMouseMove += new Bentley.LorneRia.DesktopControls.ModelImage.RoutedPropertyMouseMoveEventHandler(this.ImageControlView_MouseMoveRouted);
            
            #line default
            #line hidden
            
            #line 10 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\ModelView.xaml"
            this.m_imageControl.KeyDown += new System.Windows.Input.KeyEventHandler(this.ImageControlView_KeyDown);
            
            #line default
            #line hidden
            
            #line 10 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\ModelView.xaml"
            this.m_imageControl.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.ImageControlView_MouseDown);
            
            #line default
            #line hidden
            
            #line 10 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\ModelView.xaml"
            this.m_imageControl.ContextRightClick += new System.Windows.RoutedEventHandler(this.m_imageControl_ContextRightClick);
            
            #line default
            #line hidden
            
            #line 10 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\ModelView.xaml"
            this.m_imageControl.MouseWheel += new System.Windows.Input.MouseWheelEventHandler(this.m_imageControl_MouseWheel);
            
            #line default
            #line hidden
            return;
            case 3:
            this.lblSelectedObjects = ((System.Windows.Controls.Label)(target));
            return;
            case 4:
            this.m_snapPoints = ((System.Windows.Controls.Canvas)(target));
            return;
            case 5:
            this.m_snapPointCircle = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 6:
            this.m_snapPointRectangle = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 7:
            this.m_snapPointCross = ((System.Windows.Controls.Canvas)(target));
            return;
            case 8:
            this.m_snapPointCross_1_2 = ((System.Windows.Controls.Canvas)(target));
            return;
            case 9:
            this.m_snapPointCross_1_4 = ((System.Windows.Controls.Canvas)(target));
            return;
            case 10:
            this.m_snapPointTriangle = ((System.Windows.Shapes.Polygon)(target));
            return;
            case 11:
            this.m_freehandLine = ((System.Windows.Shapes.Line)(target));
            return;
            case 12:
            this.m_freehandPolygon = ((System.Windows.Shapes.Polygon)(target));
            return;
            }
            this._contentLoaded = true;
        }

        public static readonly DependencyProperty ImageContextMenuStructureProperty = DependencyProperty.Register("ImageContextMenuStructure", typeof(Bentley.LorneRia.Constructs.ContextMenu.ContextMenuStructure), typeof(ModelView), new PropertyMetadata(OnContextMenuSourceChanged));
    }
}
