using Bentley.LorneRia.Data;
using System.Collections.Generic;


namespace Bentley.LorneRia.Services.Database {
    /// <summary>
    /// Database service for advanced objects.
    /// </summary>
    public interface IAdvancedCatalogService {

        /// <summary>
        /// Getter for base isolators browsing service.
        /// </summary>
        IBaseIsolatorsBrowser BaseIsolators { get; }

        /// <summary>
        /// Creates a new property set with a unique name for base isolator.
        /// </summary>
        IPropertySet CreateBaseIsolator( IPropertySet properties );

        /// <summary>
        /// Getter for uniaxial elements browsing service.
        /// </summary>
        IUniaxialElementsBrowser UniaxialElements { get; }

        /// <summary>
        /// Creates a new property set with a unique name for uniaxial element.
        /// </summary>
        IPropertySet CreateUniaxialElement( IPropertySet properties );
    }


    /// <summary>
    /// Short hand browser for accessing all base isolators.
    /// </summary>
    public interface IBaseIsolatorsBrowser {

        /// <summary>
        /// Looks up the types of all available base isolator types.
        /// </summary>
        IEnumerable<string> Types();

        /// <summary>
        /// Returns the names of base isolators of the specified type.
        /// </summary>
        IEnumerable<string> BaseIsolators( string type );

        /// <summary>
        /// Returns the names of all base isolators database tables.
        /// </summary>
        IEnumerable<string> Tables();

        /// <summary>
        /// Gets the names, types, and default values of the specified type's properties.
        /// </summary>
        IPropertySet Properties( string type );

        /// <summary>
        /// Gets the property set values of the base isolator with the given name and type from the database.
        /// </summary>
        IPropertySet PropertiesFromDatabase( string baseIsolatorName, string type );
    }


    /// <summary>
    /// Short hand browser for accessing all uniaxial elements.
    /// </summary>
    public interface IUniaxialElementsBrowser {

        /// <summary>
        /// Looks up the types of all available uniaxial element types.
        /// </summary>
        IEnumerable<string> Types();

        /// <summary>
        /// Returns the names of uniaxial elements of the specified type.
        /// </summary>
        IEnumerable<string> UniaxialElements(string type);

        /// <summary>
        /// Returns the names of all uniaxial elements database tables.
        /// </summary>
        IEnumerable<string> Tables();

        /// <summary>
        /// Gets the names, types, and default values of the specified type's properties.
        /// </summary>
        IPropertySet Properties(string type);

        /// <summary>
        /// Gets the property set values of the uniaxial element with the given name and type from the database.
        /// </summary>
        IPropertySet PropertiesFromDatabase( string uniaxialElementName, string type );
    }
}
