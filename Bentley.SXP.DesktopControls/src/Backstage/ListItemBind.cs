/*
 * Bindable row of the file-action list: a caption, a command taken from a method linker, and
 * enabled and text values read from and written to optional property linkers. Setting IsEnabled or
 * Text writes through the linker and raises PropertyChanged for that property so bindings refresh.
 */
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Backstage;

namespace Bentley.LorneRia.DesktopControls.Backstage
{
    public class ListItemBind : INotifyPropertyChanged
    {
        private readonly IMethodLinker m_linker;
        private readonly IPropertyLinker<bool> m_linkedIsEnabled;
        private readonly IPropertyLinker<string> m_linkedText;

        public ListItemBind(string caption, IMethodLinker linker, IPropertyLinker<bool> linkedIsEnabled, IPropertyLinker<string> linkedText, string name = null)
        {
            m_linker = linker;
            MainCaption = caption;
            Name = name;
            m_linkedIsEnabled = linkedIsEnabled;
            m_linkedText = linkedText;
        }

        public ICommand Action { get { return m_linker.Command; } }
        public string MainCaption { get; private set; }
        public string Description { get; set; }
        public BitmapSource Icon { get; set; }
        public string Hint { get; set; }
        public ListItemType ListItemType { get; set; }
        public bool IsEnabled
        {
            // With no linker the row counts as enabled.
            get { return m_linkedIsEnabled == null || m_linkedIsEnabled.Value; }
            set
            {
                // The setter needs a linker; a row built without one can be read but not written.
                // The same holds for Text.
                m_linkedIsEnabled.Value = value;
                NotifyPropertyChanged("IsEnabled");
            }
        }
        public string Text
        {
            // With no linker the text reads as empty.
            get { return (m_linkedText != null) ? m_linkedText.Value : string.Empty; }
            set
            {
                m_linkedText.Value = value;
                NotifyPropertyChanged("Text");
            }
        }
        /// <summary>
        /// Set only by the constructor; Button_Click uses it as the key when registering the row's
        /// container in ControlsList.
        /// </summary>
        public string Name { get; }
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public void NotifyChange(string propertyName)
        {
            NotifyPropertyChanged(propertyName);

        }
        public void NotifyChange()
        {
            NotifyPropertyChanged(string.Empty);

        }
    }
}
