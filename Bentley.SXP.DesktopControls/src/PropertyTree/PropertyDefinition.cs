/*
 * Describes one row of a property tree: an id, a property name that ToString also returns, a help
 * file, a label alignment and an optional data editor. Visibility and enabled state are not stored
 * here; they are read from and written to optional bool linkers.
 */
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Data;
using System.Windows;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    public class PropertyDefinition : DependencyObject
    {
        private readonly int m_id;
        private readonly string m_helpFile;
        private readonly string m_Property;
        private TextAlignment m_labelAligment;
        private readonly IDataEditorHandler m_dataEditor;
        private readonly IPropertyLinker<bool> m_visibleLinker;
        private readonly IPropertyLinker<bool> m_enabledLinker;

        /// <summary>
        /// data, visibleLinker and enabledLinker may each be null; HasDataEditor, IsVisible and
        /// IsEnabled handle that case.
        /// </summary>
        public PropertyDefinition(int id, string property, IDataEditorHandler data, IPropertyLinker<bool> visibleLinker, IPropertyLinker<bool> enabledLinker, string helpFile)
        {
            m_id = id;
            m_Property = property;
            m_dataEditor = data;
            m_visibleLinker = visibleLinker;
            m_enabledLinker = enabledLinker;
            m_helpFile = helpFile;
        }

        /// <summary>
        /// Passes no linkers, so the property always reads as visible and enabled, and setting
        /// either flag has no effect.
        /// </summary>
        public PropertyDefinition(int id,  string property, IDataEditorHandler data, string helpFile) : this (id, property, data, null, null, helpFile)
        {
            
        }

        #region Properties
        public int Id { get { return m_id; } }

        public string Property { get { return m_Property; } }

        /// <summary>
        /// The only setting that can change after construction; it is a plain field, so assigning
        /// it raises no dependency-property change notification.
        /// </summary>
        public TextAlignment LabelAligment 
        { 
            get {
                return m_labelAligment;
            } 
            set 
            {
                m_labelAligment = value;
            } 
        }

        public string HelpFile { get { return m_helpFile; } }

        public IDataEditorHandler DataEditor { get { return m_dataEditor; } }

        public bool HasDataEditor { get { return m_dataEditor != null; } }

        /// <summary>
        /// Without a linker the getter returns true and the setter is ignored; e.g. setting
        /// IsVisible to false still reads back true. With a linker, both go straight to its Value.
        /// </summary>
        public bool IsVisible 
        { 
            get 
            { 
                return m_visibleLinker == null || m_visibleLinker.Value; 
            }

            set
            {
                if (m_visibleLinker != null)
                {
                    m_visibleLinker.Value = value;
                }
            }
        }
        
        /// <summary>
        /// Same rule as IsVisible, using the enabled linker.
        /// </summary>
        public bool IsEnabled 
        { 
            get 
            {
                return m_enabledLinker == null || m_enabledLinker.Value; 
            }

            set
            {
                if (m_enabledLinker != null)
                {
                    m_enabledLinker.Value = value;
                }
            }
        }
        #endregion

        public override string ToString()
        {
            return m_Property;
        }
    }
}
