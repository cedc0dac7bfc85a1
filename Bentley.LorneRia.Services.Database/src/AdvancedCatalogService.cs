using System;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Services.Database
{
    /// <summary>
    /// Creates and lists base isolators and uniaxial elements. Each kind has a fixed list of types,
    /// and each type has default properties. Custom entries are kept in a table database.
    /// </summary>
    public class AdvancedCatalogService : IAdvancedCatalogService
    {
        private const string BASE_ISOLATOR_TYPE_NAME_PROP = "BaseIsolatorType";
        private const string BASE_ISOLATOR_NAME_PROP = "BaseIsolatorName";
        private const string UNIAXIAL_ELEMENT_TYPE_NAME_PROP = "UniaxialElementType";
        private const string UNIAXIAL_ELEMENT_NAME_PROP = "UniaxialElementName";

        private IBaseIsolatorsBrowser m_baseIsolatorsBrowser;
        private IUniaxialElementsBrowser m_uniaxialElementsBrowser;

        private readonly DBTableManager m_baseIsolatorsDB;
        private readonly DBTableManager m_uniaxialElementsDB;

        public AdvancedCatalogService(string baseIsolatorsDBName, string uniaxialElementsDBName)
        {
            // Each table is keyed by the type property and the name property. These are the same
            // two keys that CreateBaseIsolator and CreateUniaxialElement remove from their result.
            m_baseIsolatorsDB = DBTableManager.New(BASE_ISOLATOR_TYPE_NAME_PROP, BASE_ISOLATOR_NAME_PROP, baseIsolatorsDBName, null);
            m_uniaxialElementsDB = DBTableManager.New(UNIAXIAL_ELEMENT_TYPE_NAME_PROP, UNIAXIAL_ELEMENT_NAME_PROP, uniaxialElementsDBName, null);
        }

        public IBaseIsolatorsBrowser BaseIsolators
        {
            // The browser is created on first use and then reused. It shares this service's table
            // manager, so both work on the same stored entries.
            get { return m_baseIsolatorsBrowser ?? (m_baseIsolatorsBrowser = new BaseIsolatorsBrowser(m_baseIsolatorsDB)); }
        }

        public IPropertySet CreateBaseIsolator(IPropertySet properties)
        {
            // A null input returns null. Nothing is saved and nothing is validated.
            if (null == properties) return null;

            // Get the key values
            var baseIsolatorTypeName = properties.Get<string>(BASE_ISOLATOR_TYPE_NAME_PROP);
            // ReSharper disable once UnusedVariable
            var baseIsolatorName = properties.Get<string>(BASE_ISOLATOR_NAME_PROP);

            // The type must be one of the browser's Types(). A missing, empty or unknown type
            // throws an ArgumentException, and nothing is saved.
            if (string.IsNullOrEmpty(baseIsolatorTypeName) || !BaseIsolators.Types().Contains(baseIsolatorTypeName))
                throw new ArgumentException(Bentley.LorneRia.Resources.Database.ERROR_BASE_ISOLATOR_NOT_AVAILABLE);

            // Save values if database type
            if (m_baseIsolatorsDB != null)
                m_baseIsolatorsDB.Save(properties);

            // The type's default property set decides which keys are kept. Keys it lacks are
            // dropped without error.
            var baseIsolatorTypeDescriptor = BaseIsolators.Properties(baseIsolatorTypeName);
            var newProperties = new PropertyList();

            foreach (var prop in properties)
            {
                // The type and name keys are not copied. The type name is carried as the type of
                // the returned set instead.
                if (prop.Key.Equals(BASE_ISOLATOR_TYPE_NAME_PROP) || prop.Key.Equals(BASE_ISOLATOR_NAME_PROP))
                    continue;
                if (!baseIsolatorTypeDescriptor.Contains<object>(prop.Key))
                    continue;	// Is this property valid for a given type?

                newProperties.Add(prop.Key, prop.Value);
            }

            return PropertySet.New(newProperties, baseIsolatorTypeName);
        }

        public IUniaxialElementsBrowser UniaxialElements
        {
            get { return m_uniaxialElementsBrowser ?? (m_uniaxialElementsBrowser = new UniaxialElementsBrowser(m_uniaxialElementsDB)); }
        }

        public IPropertySet CreateUniaxialElement(IPropertySet properties)
        {
            if (null == properties) return null;

            // Get the key values
            var uniaxialElementTypeName = properties.Get<string>(UNIAXIAL_ELEMENT_TYPE_NAME_PROP);
            // ReSharper disable once UnusedVariable
            var uniaxialElementName = properties.Get<string>(UNIAXIAL_ELEMENT_NAME_PROP);

            // Same rule as for base isolators: the type must be listed by the uniaxial browser, or
            // an ArgumentException is thrown and nothing is saved.
            if (string.IsNullOrEmpty(uniaxialElementTypeName) || !UniaxialElements.Types().Contains(uniaxialElementTypeName))
                throw new ArgumentException(Bentley.LorneRia.Resources.Database.ERROR_UNIAXIAL_NOT_AVAILABLE);

            // Save values if database type
            if (m_uniaxialElementsDB != null)
                m_uniaxialElementsDB.Save(properties);

            var uniaxialElementTypeDescriptor = UniaxialElements.Properties(uniaxialElementTypeName);
            var newProperties = new PropertyList();

            foreach (var prop in properties)
            {
                if (prop.Key.Equals(UNIAXIAL_ELEMENT_TYPE_NAME_PROP) || prop.Key.Equals(UNIAXIAL_ELEMENT_NAME_PROP))
                    continue;
                // Keys not in this type's default set are dropped without error.
                if (!uniaxialElementTypeDescriptor.Contains<object>(prop.Key))
                    continue;	// Is this property valid for a given type?

                newProperties.Add(prop.Key, prop.Value);
            }

            return PropertySet.New(newProperties, uniaxialElementTypeName);
        }
    }
}
