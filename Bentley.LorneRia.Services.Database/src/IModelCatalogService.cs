/*
 * Declares the catalogue service. Once ConnectCatalog has run, the browser properties list
 * catalogue and database names and return IPropertySet values for a chosen entry. The Create
 * methods take such a property set and turn it into a section or material profile.
 */
using System;
using System.Collections.Generic;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;

using Quantity = Bentley.Structural.Units.Quantity;

namespace Bentley.LorneRia.Services.Database
{
	/// <summary>
	/// This interface contains all the query methods for the property catalogue.
	/// </summary>
	public interface IModelCatalogService
	{
        /// <summary>
        /// Connects to the catalogue of the given version; the browsers and Create methods read it.
        /// </summary>
        void ConnectCatalog( string catalogVersion );

        #region Data views providers
        IStandardSectionsBrowser StandardSections { get; }

        IPrismaticSectionsBrowser PrismaticSections { get; }

        IGenericSectionsBrowser GenericSections { get; }

        ICustomSectionsBrowser CustomSections { get; }

        IStandardMaterialsBrowser StandardMaterials { get; }

        ICustomMaterialsBrowser CustomMaterials { get; }

        IGenericMaterialsBrowser GenericMaterials { get; }
		#endregion

		#region Section API
		ISectionProfile CreateStandardSection( IPropertySet properties );

        /// <summary>
        /// Unlike the other Create methods, this one takes a depth and a width besides the property
        /// set, and either may be null.
        /// </summary>
        ISectionProfile CreateParametricSection( IPropertySet properties, Quantity? depth, Quantity? width );

		ISectionProfile CreatePrismaticSection( IPropertySet properties );

        ISectionProfile CreateGenericSection( IPropertySet properties );

        ISectionProfile CreateCustomSection( IPropertySet properties );
        #endregion

        #region Materials API
        IMaterialProfile CreateStandardMaterial( IPropertySet properties );

        IMaterialProfile CreateCustomMaterial( IPropertySet properties );

        IMaterialProfile CreateGenericMaterial( IPropertySet properties );
        #endregion

        /// <summary>
        /// This and GetSectionWidth take a geometry property set and return a Quantity, so the
        /// result carries its unit.
        /// </summary>
        Quantity GetSectionDepth( IPropertySet geometry );

        Quantity GetSectionWidth( IPropertySet geometry );
    }
}
