/*
 * Hosts the backstage control and rebuilds it whenever its Structure dependency property changes.
 * The constructor makes the view model the DataContext and binds Structure to the view model's
 * Structure. The bound value lands in the property, and its change callback hands it to a
 * BackstageFactory that fills BackstageCtrl.
 */
using System.Diagnostics.CodeAnalysis;
using Bentley.LorneRia.Constructs.Backstage;
using Bentley.LorneRia.DesktopControls.Backstage;
using Bentley.LorneRia.Services.UI.Infrastructure;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Bentley.LorneRia.Services.UI
{
    /// <summary>
    /// Interaction logic for BackstageView.xaml
    /// </summary>
    public partial class BackstageView : UserControl, IBackstageView
    {
        /// <summary>
        /// The metadata callback runs on each change of value, so the binding's first value also
        /// builds the control.
        /// </summary>
        public static readonly DependencyProperty StructureProperty =
            DependencyProperty.Register("Structure", typeof(BackstageStructure), typeof(BackstageView),
                new PropertyMetadata(UpdateBackstage));


        private IBackstageViewModel m_viewModel;

        public BackstageView(IBackstageViewModel backstageViewModel)
        {
            this.InitializeComponent();
            this.m_viewModel = backstageViewModel;
            this.DataContext = backstageViewModel;
            // A binding with no explicit source reads Structure from the DataContext, which is the
            // view model passed in.
            SetBinding(StructureProperty, new Binding("Structure"));
        }

        public BackstageStructure Structure
        {
            get { return (BackstageStructure) GetValue(StructureProperty); }
            set { SetValue(StructureProperty, value); }
        }

        static void UpdateBackstage(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = d as BackstageView;
            if (view == null)
            {
                return;
            }

            view.UpdateBackstage((BackstageStructure) e.NewValue);
        }

        private void UpdateBackstage(BackstageStructure structure)
        {
            // A fresh factory is made on every change and populates BackstageCtrl from the given
            // structure.
            var factory = new BackstageFactory();
            factory.Run(BackstageCtrl, structure);
        }
    }
}
