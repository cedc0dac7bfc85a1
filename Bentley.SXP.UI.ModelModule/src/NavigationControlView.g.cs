namespace Bentley.LorneRia.Services.UI {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    
    
    /// <summary>
    /// NavigationControlView
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
    public partial class NavigationControlView : System.Windows.Controls.UserControl, Bentley.LorneRia.Services.UI.Infrastructure.INavigationView, System.Windows.Markup.IComponentConnector {
        
        private bool _contentLoaded;

        /// <summary>
        /// NavigationControlView Constructor
        /// </summary>
        public NavigationControlView(IRenderingViewModel modelViewmodel)
        {
            this.InitializeComponent();

            m_modelViewmodel = modelViewmodel;

            this.DataContext = modelViewmodel;
        }
    
        private void NavigationControlView_RotationChange(object sender, Bentley.LorneRia.DesktopControls.ModelImage.ViewMatrixEventArgs e) {
m_modelViewmodel.Configuration3D = new Bentley.LorneRia.DesktopControls.ModelImage.Configuration3D(m_modelViewmodel.Configuration3D.PanDelta, e.ViewMatrix, m_modelViewmodel.Configuration3D.ZoomFactor);
        }
        const double ZOOM_FACTOR = 1.15;
        private readonly IRenderingViewModel m_modelViewmodel;

        private void NavigationControlView_ZoomIn_1(object sender, System.Windows.RoutedEventArgs e) {
var newFactor = m_modelViewmodel.Configuration3D.ZoomFactor / ZOOM_FACTOR;

            m_modelViewmodel.Configuration3D = new Bentley.LorneRia.DesktopControls.ModelImage.Configuration3D(m_modelViewmodel.Configuration3D.PanDelta, m_modelViewmodel.Configuration3D.ViewMatrix, newFactor);
        }
    
        private void NavigationControlView_ZoomOut_1(object sender, System.Windows.RoutedEventArgs e) {
var newFactor = m_modelViewmodel.Configuration3D.ZoomFactor * ZOOM_FACTOR;

            m_modelViewmodel.Configuration3D = new Bentley.LorneRia.DesktopControls.ModelImage.Configuration3D(m_modelViewmodel.Configuration3D.PanDelta, m_modelViewmodel.Configuration3D.ViewMatrix, newFactor);
        }
    
        private void NavigationControlView_ResetZoom_1(object sender, System.Windows.RoutedEventArgs e) {
m_modelViewmodel.Configuration3D = new Bentley.LorneRia.DesktopControls.ModelImage.Configuration3D(Bentley.GeometryNET.DVector2d.Zero, m_modelViewmodel.Configuration3D.ViewMatrix, 1);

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
            System.Uri resourceLocater = new System.Uri("/Bentley.SXP.UI.ModelModule;component/view/navigationcontrolview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\NavigationControlView.xaml"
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
            if (connectionId == 1)
            {
            
            #line 5 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\NavigationControlView.xaml"
            ((Bentley.LorneRia.DesktopControls.ModelImage.NavigationControlView)(target)).RotationChange += new Bentley.LorneRia.DesktopControls.ModelImage.RoutedPropertyRotationChangeEventHandler(this.NavigationControlView_RotationChange);
            
            #line default
            #line hidden
            
            #line 5 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\NavigationControlView.xaml"
            ((Bentley.LorneRia.DesktopControls.ModelImage.NavigationControlView)(target)).ZoomIn += new Bentley.LorneRia.DesktopControls.ModelImage.RoutedPropertyClickEventHandler(this.NavigationControlView_ZoomIn_1);
            
            #line default
            #line hidden
            
            #line 5 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\NavigationControlView.xaml"
            ((Bentley.LorneRia.DesktopControls.ModelImage.NavigationControlView)(target)).ZoomOut += new Bentley.LorneRia.DesktopControls.ModelImage.RoutedPropertyClickEventHandler(this.NavigationControlView_ZoomOut_1);
            
            #line default
            #line hidden
            
            #line 5 "..\..\..\..\Bentley.SXP.UI.ModelModule\View\NavigationControlView.xaml"
            ((Bentley.LorneRia.DesktopControls.ModelImage.NavigationControlView)(target)).ResetZoom += new Bentley.LorneRia.DesktopControls.ModelImage.RoutedPropertyClickEventHandler(this.NavigationControlView_ResetZoom_1);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}
