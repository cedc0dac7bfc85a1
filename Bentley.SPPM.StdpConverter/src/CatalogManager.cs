/*
 * Serves section and material data through one IModelCatalogService built over four .db files in a
 * Database folder under the application-data directory. Section and material profiles are built on
 * first request and cached by name, so later requests for that name get the cached value until
 * InvalidateProfile removes the entry. A failed section build is cached as null too.
 * ConnectCatalog passes a catalog name on to the service. Parametric sections, depths and widths
 * are computed from a section's existing profile. Several interface members answer with null or
 * throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Bentley.Staad.SectionDbInterface;
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.Database;
using Bentley.LorneRia.Services.ModelData;
using IProp = Bentley.LorneRia.Data.IPropertySet;

namespace Bentley.SPPM.StdpConverter
{
	public class CatalogManager : ICatalogManager, ISectionsManager, IMaterialsManager, IBaseIsolatorsManager, IUniaxialElementsManager
	{
		/// <summary>
		/// Profile cache keyed by section name; SectionProfile fills it and InvalidateProfile
		/// removes single entries.
		/// </summary>
		private Dictionary<string, ISectionProfile> m_sectionProperties;
		private Dictionary<string, IMaterialProfile> m_materialProperties;
		/// <summary>
		/// Every lookup and profile build goes through this service; it is created in the
		/// constructor and never replaced.
		/// </summary>
		private IModelCatalogService m_databaseService;
		
		/// <summary>
		/// Explicit interface implementation, so it can only be called through an ISectionsManager
		/// reference, which is how Catalog hands the manager over.
		/// </summary>
		IProp ISectionsManager.PrismaticSectionProperties(string template)
		{
			return m_databaseService.PrismaticSections.Properties(template);
		}

		IProp ISectionsManager.GenericSectionProperties()
		{
			return m_databaseService.GenericSections.Properties();
		}

		IProp IMaterialsManager.CustomMaterialProperty(string materialType)
		{
			return m_databaseService.CustomMaterials.Properties(materialType);
		}

		IProp IMaterialsManager.GenericMaterialProperties()
		{
			return m_databaseService.GenericMaterials.Properties();
		}

		/// <summary>
		/// Drops the cached profile so the next SectionProfile call rebuilds it; returns false for
		/// a null or empty name, or when nothing was cached under it.
		/// </summary>
		bool ISectionsManager.InvalidateProfile(string sectionName)
		{
			if (string.IsNullOrEmpty(sectionName))
				return false;

			return m_sectionProperties.Remove(sectionName);
		}

		bool IMaterialsManager.InvalidateProfile(string materialName)
		{
			if (string.IsNullOrEmpty(materialName))
				return false;

			return m_materialProperties.Remove(materialName);
		}

		private static string DataBase
		{
			get
			{
				// Creates the folder when it is missing, so the service built in the constructor
				// always gets an existing directory; this check runs on every access.
				string dataBase = Path.Combine(new PlatformApplicationFolders("Bentley", "STAAD(X)", "Engineering").ApplicationData, "Database");
				if (!Directory.Exists(dataBase))
					Directory.CreateDirectory(dataBase);

				return dataBase;
			}
		}

		public CatalogManager()
		{
			string folder = DataBase;
			// The four paths are passed in this order: prismatic sections, generic sections,
			// custom materials, generic materials.
			m_databaseService = new ModelCatalogService(Path.Combine(folder, "PrismaticSections.db"),
				Path.Combine(folder, "GenericSections.db"),
				Path.Combine(folder, "CustomMaterials.db"),
				Path.Combine(folder, "GenericMaterials.db"));
			m_sectionProperties = new Dictionary<string, ISectionProfile>();
			m_materialProperties = new Dictionary<string, IMaterialProfile>();
		}

		public void ConnectCatalog(string catalog)
		{
			m_databaseService.ConnectCatalog(catalog);
		}

		public IModelCatalogService SpcService
		{
			get
			{
				return m_databaseService;
			}
		}

		public ISectionProfile SectionProfile(Section section)
		{
			if (section == null)
				return null;

			// A cache hit returns the stored value, which can be null from an earlier failed
			// build.
			if (m_sectionProperties.ContainsKey(section.Name))
				return m_sectionProperties[section.Name];

			// The result is cached even when it is null, so a failed section keeps returning null
			// until its entry is invalidated.
			var profile = CreateSectionProfile(section);
			m_sectionProperties.Add(section.Name, profile);
			return profile;
		}

		private ISectionProfile CreateSectionProfile(Section section)
		{
			// Any exception from the service, and the ArgumentException for an unknown type, is
			// turned into a null result.
			try
			{
				switch (section.Type)
				{
					case SectionType.Standard:
						return m_databaseService.CreateStandardSection(section.Properties);
					case SectionType.Prismatic:
						return m_databaseService.CreatePrismaticSection(section.Properties);
					case SectionType.Generic:
						return m_databaseService.CreateGenericSection(section.Properties);
					default:
						throw new ArgumentException();
				}
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Builds a resized profile from the existing input properties with the given depth and
		/// width. Only Standard and Prismatic sections get one; Generic and any other type return
		/// null. Nothing is cached here.
		/// </summary>
		public ISectionProfile SectionProfile(Section section, Quantity? depth, Quantity? width)
		{
			if (section == null || section.SectionProfile == null)
				return null;

			switch (section.Type)
			{
				case SectionType.Standard:
				case SectionType.Prismatic:
					return m_databaseService.CreateParametricSection(section.SectionProfile.InputProperties, depth, width);
			}

			return null;
		}

		public IMaterialProfile MaterialProfile(Material material)
		{
			if (material == null)
				return null;

			if (m_materialProperties.ContainsKey(material.Name))
				return m_materialProperties[material.Name];

			// Unlike the section build, this one is not wrapped in try/catch: an unknown material
			// type throws ArgumentException, and nothing is cached.
			var profile = CreateMaterialProfile(material);
			m_materialProperties.Add(material.Name, profile);
			return profile;
		}

		private IMaterialProfile CreateMaterialProfile(Material material)
		{
			switch (material.Type)
			{
				case MaterialType.Standard:
					return m_databaseService.CreateStandardMaterial(material.Properties);
				case MaterialType.Custom:
					return m_databaseService.CreateCustomMaterial(material.Properties);
				case MaterialType.Generic:
					return m_databaseService.CreateGenericMaterial(material.Properties);
				default:
					throw new ArgumentException();
			}
		}

		public Quantity GetSectionDepth(Section section)
		{
			// With no profile to read, a zero length is returned instead of null.
			if (section == null || section.SectionProfile == null)
				return QuantityExtensions.Zero(DataType.Length);

			return m_databaseService.GetSectionDepth(section.SectionProfile.InputProperties);
		}

		public Quantity GetSectionWidth(Section section)
		{
			if (section == null || section.SectionProfile == null)
				return QuantityExtensions.Zero(DataType.Length);

			return m_databaseService.GetSectionWidth(section.SectionProfile.InputProperties);
		}

		/// <summary>
		/// These members throw NotSupportedException for every input.
		/// </summary>
		public IProp CustomSectionProperties(string template)
		{
			throw new NotSupportedException();
		}

		public string[] CustomSectionTemplates()
		{
			throw new NotSupportedException();
		}

		public IProp BaseIsolatorProperty(string type)
		{
			throw new NotSupportedException();
		}

		public IProp UniaxialElementProperty(string type)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// These members return null for every input.
		/// </summary>
		public IPropertySet GetSpecificationProperties(string specification) {
			return null;
		}

		public IPropertySet PrismaticSectionDimensions_SPro(SectionShape shape) {
			return null;
		}

		public IPropertySet PrismaticSectionProperties_SPro(SectionShape shape) {
			return null;
		}

		public IPropertySet GenericSectionDimensions_SPro() {
			return null;
		}

		public IPropertySet GenericSectionProperties_SPro() {
			return null;
		}
	}
}
