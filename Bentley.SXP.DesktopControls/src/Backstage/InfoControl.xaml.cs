/*
 * InfoControl is a user control whose model info, file info, loading items and image are supplied
 * through dependency properties, so XAML can bind to them. ItemTemplateSelector lets a list of
 * InfoBaseItem entries show title rows and ordinary rows with different templates, based on each
 * item's IsTitle flag.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Bentley.LorneRia.Constructs.Backstage;

namespace Bentley.LorneRia.DesktopControls.Backstage
{
    /// <summary>
    /// Interaction logic for InfoControl.xaml
    /// </summary>
    public partial class InfoControl : UserControl
    {
        /// <summary>
        /// Registered without PropertyMetadata, so the property defaults to null and has no change
        /// callback. This also holds for the other three properties of the control.
        /// </summary>
        public static readonly DependencyProperty ModelInfoItemsProperty = DependencyProperty.Register("ModelInfoItems",
            typeof(InfoBaseItem[]), typeof(InfoControl));

        /// <summary>
        /// The CLR wrapper only forwards to GetValue and SetValue. Values set through bindings or
        /// styles go straight to the dependency property and bypass this wrapper.
        /// </summary>
        public InfoBaseItem[] ModelInfoItems
        {
            set { SetValue(ModelInfoItemsProperty, value); }
            get { return (InfoBaseItem[])GetValue(ModelInfoItemsProperty); }
        }
        public static readonly DependencyProperty FileInfoItemsProperty = DependencyProperty.Register("FileInfoItems",
            typeof(FileInfoItem[]), typeof(InfoControl));
        public FileInfoItem[] FileInfoItems
        {
            set { SetValue(FileInfoItemsProperty, value); }
            get { return (FileInfoItem[])GetValue(FileInfoItemsProperty); }
        }
        /// <summary>
        /// Typed as BitmapSource, the same type that BackstageFactory produces when it decodes
        /// icons.
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register("ImageSource",
            typeof(BitmapSource), typeof(InfoControl));
        public BitmapSource ImageSource
        {
            set { SetValue(ImageSourceProperty, value); }
            get { return (BitmapSource)GetValue(ImageSourceProperty); }
        }
        public static readonly DependencyProperty LoadingItemsProperty = DependencyProperty.Register("LoadingItems",
            typeof(InfoBaseItem[]), typeof(InfoControl));
        public InfoBaseItem[] LoadingItems
        {
            set { SetValue(LoadingItemsProperty, value); }
            get { return (InfoBaseItem[])GetValue(LoadingItemsProperty); }
        }
        public InfoControl()
        {
            InitializeComponent();
        }
    }

    public class ItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ItemDataTemplate { get; set; }
        public DataTemplate TitleDataTemplate { get; set; }

        /// <summary>
        /// Items whose IsTitle is true get TitleDataTemplate, and all others get ItemDataTemplate.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var value = item as InfoBaseItem;
            
            if (value.IsTitle)
                return TitleDataTemplate;

            return ItemDataTemplate;
        }
    }
}
