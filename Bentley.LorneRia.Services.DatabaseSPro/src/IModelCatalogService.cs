using System;
using System.Collections.Generic;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;

using Quantity = Bentley.Structural.Units.Quantity;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
	/// <summary>
	/// This interface contains all the query methods for the ModelCatalog dataBase
	/// </summary>
	public interface IModelCatalogService
	{
        /// <summary>
        /// Initialize ModelCatalog holder
        /// </summary>
        void Initialize();

        #region Data views providers
        /// <summary>
        /// Property is not null always.
        /// </summary>
        IStandardSectionsBrowser StandardSections { get; }

        /// <summary>
        /// Property is not null always.
        /// </summary>
        IPrismaticSectionsBrowser PrismaticSections { get; }

        /// <summary>
        /// Property is not null always.
        /// </summary>
        IGenericSectionsBrowser GenericSections { get; }

        /// <summary>
        /// Property is not null always.
        /// </summary>
        IStandardMaterialsBrowser StandardMaterials { get; }

        /// <summary>
        /// Property is not null always.
        /// </summary>
        ICustomMaterialsBrowser CustomMaterials { get; }

        /// <summary>
        /// Property is not null always.
        /// </summary>
        IGenericMaterialsBrowser GenericMaterials { get; }
		#endregion

		#region Section API
		/// <returns>
		/// SectionProfile constructed from the specified 
		/// <paramref name="properties"/>.
		/// </returns>
		/// <exception cref="ArgumentNullException"/>
		/// <exception cref="SectionException"/>
		/// <exception cref="InsufficientDataException"/>
		/// <exception cref="ItemNotFoundException"/>
		/// <exception cref="CalculationException"/>
		ISectionProfile CreateStandardSection( IPropertySet properties );

        /// <param name="properties">geometry definition</param>
        /// <param name="depth">
        /// Height of section OR null means no changes from <paramref name="properties"/>
        /// </param>
        /// <param name="width">
        /// Width of section OR null means no changes from <paramref name="properties"/>
        /// </param>
        /// 
        /// <returns>
        /// SectionProfile constructed with given parameters.
        /// </returns>
        /// <exception cref="ArgumentNullException"/>
        /// <exception cref="ArgumentOutOfRangeException"/>
        /// <exception cref="SectionException"/>
        /// <exception cref="SerializationException"/>
        /// <exception cref="InsufficientDataException"/>
        /// <exception cref="ItemNotFoundException"/>
        /// <exception cref="CalculationException"/>
        ISectionProfile CreateParametricSection( IPropertySet properties, Quantity? depth, Quantity? width );
        
		/// <summary>
		/// SectionUpdator.GetSection sends SectionType.Prismatic property sets here as received.
		/// </summary>
		ISectionProfile CreatePrismaticSection( IPropertySet properties);

        /// <summary>
        /// SectionUpdator.GetSection sends SectionType.Generic property sets here as received.
        /// </summary>
        ISectionProfile CreateGenericSection(IPropertySet properties);

        /// <summary>
        /// Unlike the other section factories, this one takes a model file path in addition to the
        /// properties.
        /// </summary>
        ISectionProfile CreateExternalSection( IPropertySet properties, string modelPath );

        #endregion

        #region Materials API
        /// <returns>
        /// MaterialProfile constructed from the specified 
        /// <paramref name="properties"/>.
        /// </returns>
        IMaterialProfile CreateStandardMaterial( IPropertySet properties );

        /// <returns>
        /// MaterialProfile constructed from the specified 
        /// <paramref name="properties"/>.
        /// </returns>
        IMaterialProfile CreateCustomMaterial( IPropertySet properties );

        /// <returns>
        /// MaterialProfile constructed from the specified 
        /// <paramref name="properties"/>.
        /// </returns>
        IMaterialProfile CreateGenericMaterial( IPropertySet properties );
        #endregion

        /// <summary>
        /// Works from a file path rather than a property set, as GetSectionNamesFromExternalFile
        /// does.
        /// </summary>
        SectionShape GetSectionShapeFromExternalFile(string filePath);

        IEnumerable<string> GetSectionNamesFromExternalFile(string filePath);

        /// <summary>
        /// sectionType uses the same values that SectionUpdator.GetSection dispatches on.
        /// </summary>
        void SaveSection(SectionType sectionType, IPropertySet properties);

        /// <summary>
        /// Takes the geometry property set, whereas SectionUpdator.GetSectionDepth takes a Section.
        /// </summary>
        Quantity GetSectionDepth(IPropertySet geometry);

        Quantity GetSectionWidth(IPropertySet geometry);
    }
}
