using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.Database;
using Bentley.LorneRia.Services.DatabaseSPro;
using Bentley.LorneRia.Services.ModelData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using Bentley.LorneRia.Services.Geometry;
using Quantity = Bentley.Structural.Units.Quantity;
using General.Core;
using SectionShape = Bentley.LorneRia.Services.ModelData.SectionShape;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Resources;
using Resources = Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// This class is to manage the sxp catalog used while runninng the Staad Importer.
    /// </summary>
    public class CatalogManager : ICatalogManager
    {
        /// <summary>
        /// This dictionary stores all the section properties which are been read from the input catalog.
        /// The key will be section name and the value is of type ISectionProfile
        /// </summary>
        private Dictionary<string, ISectionProfile> m_sectionProperties;
        /// <summary>
        /// This dictionary stores all the materials properties which are been read from the input catalog.
        /// The key will be materials name and the value is of type IMaterialProfile
        /// </summary>
        private Dictionary<string, IMaterialProfile> m_materialProperties;
        /// <summary>
        /// This variable stores the instance of ModelCatalogService.
        /// </summary>
        private Bentley.LorneRia.Services.Database.IModelCatalogService m_spcDbService;
        /// <summary>
        /// This variable stores the instance of AdvancedCatalogService.
        /// </summary>
        private IAdvancedCatalogService m_advancedService;
        /// <summary>
        /// This variable stores the instance of ModelCatalogService.
        /// </summary>
        private Bentley.LorneRia.Services.DatabaseSPro.IModelCatalogService m_sproDbService;
        /// <summary>
        /// The interface indicates whether the database used is SPC or STAAD.Pro section database.
        /// </summary>
        private bool m_useSProDatabase;
        /// <summary>
        /// Stores the path of staad input file
        /// </summary>
        private string m_modelPath;
        /// <summary>
        /// This is the member function of Interface SectionsManager.
        /// This will return the parameter (i.e., area, offset ) which are assigned to section description in the catalog.
        /// </summary>
        /// <FirstParam="template">The name of the section. If filter is given will return all the sections which are starting from the prefix given in params.</FirstParam>
        /// <returns>IPropertySet.This interface pobints to the list of parameter for the input section.</returns>
        /// <remarks>This function will not be called since we are not implmenting any custom sections in SPC.</remarks>
        IPropertySet ISectionsManager.CustomSectionProperties(string template)
        {
            // This always queries the SPC service, even in STAAD.Pro database mode.
            return m_spcDbService.CustomSections.Properties(template);
        }
        /// <summary>
        /// Returns the generic section properties as set.
        /// </summary>
        /// <returns>A set of property in IPropertySet.</returns>
        /// <remarks>This function will not be called since we are not implmenting any custom sections in SPC.</remarks>
        IPropertySet ISectionsManager.GenericSectionProperties()
        {
            // STAAD.Pro database mode answers with an empty property set instead of querying a
            // service.
            if(m_useSProDatabase)
            {
                return PropertySet.New(new PropertyList());
            }
            return m_spcDbService.GenericSections.Properties();
        }
        /// <summary>
        /// This is the member function of Interface SectionsManager.
        /// This will return the parameter (i.e., area, offset ) which are assigned to each section type in the catalog.
        /// </summary>
        /// <param name="template">The section template.</param>
        /// <returns>IPropertySet.This interface pobints to the list of parameter for the input section.</returns>
        IPropertySet ISectionsManager.PrismaticSectionProperties(string template)
        {
            if (m_useSProDatabase)
            {
                return PropertySet.New(new PropertyList());
            }
            return m_spcDbService.PrismaticSections.Properties(template);
        }
        /// <summary>
        /// This function removes the section name from the dictionary stored in catalog manager.
        /// </summary>
        /// <param name="sectionName">The input section name.</param>
        /// <returns>True if the section profile was removed.</returns>
        /// <remarks>This function will be executed after executing SectionProfiles functions in export.cs.
        /// This is executed since we need to free the memory used by dictionaries.</remarks>
        bool ISectionsManager.InvalidateProfile(string sectionName)
        {
            if (String.IsNullOrEmpty(sectionName))
            {
                return false;
            }
            // Evicting the entry makes the next SectionProfile call for this name build the
            // profile again.
            return m_sectionProperties.Remove(sectionName);
        }
        /// <summary>
        /// This function gets the custom materials available in the sxp library based on Database type.
        /// </summary>
        /// <param name="materialType">The material type.</param>
        /// <returns>IPropertySet which contains the list of properties for a material.</returns>
        /// <remarks>This function will not be called since we are not implmenting any custom materials in SPC.</remarks>
        IPropertySet IMaterialsManager.CustomMaterialProperty(string materialType)
        {
            // The mode chooses which database's custom materials are read.
            if (m_useSProDatabase)
            {
                return m_sproDbService.CustomMaterials.Properties(materialType);
            }
            return m_spcDbService.CustomMaterials.Properties(materialType);
        }

        /// <summary>
        /// This functions gets the the generic materilas from db provider.
        /// </summary>
        /// <returns>IPropertySet which contains the list of generic material properties.</returns>
        IPropertySet IMaterialsManager.GenericMaterialProperties()
        {
            if (m_useSProDatabase)
            {
                return m_sproDbService.GenericMaterials.Properties();
            }
            return m_spcDbService.GenericMaterials.Properties();
        }

        /// <summary>
        /// This function removes the material name from the dictionary stored in catalog manager.
        /// </summary>
        /// <remarks>This functions remove the material name profile from the dictionary m_materialProperties.</remarks>
        /// <param FirstParam="materialName">the input material name.</param>
        /// <returns>True if the material profile was removed.</returns>
        bool IMaterialsManager.InvalidateProfile(string materialName)
        {
            if (String.IsNullOrEmpty(materialName))
            {
                return false;
            }
            return m_materialProperties.Remove(materialName);
        }
        /// <summary>
        /// This functions gets the base isolation properties from the db provider.
        /// </summary>
        /// <param FirstParam="type">this is the name of the type which is used to select a 
        ///     section to be propulated with properties from the catalog</param>
        /// <returns>IPropertySet which contains the list of properties for a section.</returns>
        /// <remarks>This function will not be called since we are not supporting base isolation.</remarks>
        IPropertySet IBaseIsolatorsManager.BaseIsolatorProperty(string type)
        {
            // The advanced service is used in both database modes.
            return m_advancedService.BaseIsolators.Properties(type);
        }
        /// <summary>
        /// This functions gets the uniaxial element properties from the db provider.
        /// </summary>
        /// <param FirstParam="type">this is the name of the type which is used to select a 
        ///     section to be propulated with properties from the catalog</param>
        /// <returns>IPropertySet which contains the list of properties for a section.</returns>
        IPropertySet IUniaxialElementsManager.UniaxialElementProperty(string type)
        {
            return m_advancedService.UniaxialElements.Properties(type);
        }

        /// <summary>
        /// This method gets the names of all custom section templates.
        /// </summary>
        /// <returns>Always null.</returns>
        /// <remarks>This function will not be called since we are not implmenting any custom sections in SPC.</remarks>
        string[] ISectionsManager.CustomSectionTemplates()
        {
            // Callers receive null, not an empty array.
            return null;
        }

        /// <summary>
        /// This function gets the available properties in section specification from db provider.
        /// </summary>
        /// <param FirstParam="specification">The section specification.</param>
        /// <returns>IPropertySet which contains the list of properties for a section.</returns>
        public IPropertySet GetSpecificationProperties(string specification)
        {
            // Specification properties come only from the STAAD.Pro database. SPC mode always gets
            // an empty set.
            if (m_useSProDatabase)
            {
                return m_sproDbService.StandardSections.SpecificationProperties(specification);
            }
            return PropertySet.New(new PropertyList());
        }
        private static string DataBase
        {
            get
            {
                // Every read rebuilds the folder path and creates the Database folder if it is
                // missing. Each service file below lives in it.
                PlatformApplicationFolders folders = new PlatformApplicationFolders("Bentley", "STAAD(X)", "Engineering", true);
                string dbFolder = Path.Combine(folders.ApplicationData, "Database");
                if (!Directory.Exists(dbFolder))
                {
                    Directory.CreateDirectory(dbFolder);
                }
                return dbFolder;
            }
        }

        /// <summary>
        /// This is the constructor of class CatalogManager.
        /// </summary>
        public CatalogManager()
        {
            // The SPC and STAAD.Pro services are opened on the same file names in the same folder.
            // Only the SPC service also takes CustomSections.db.
            string dbFolder = DataBase;
            m_spcDbService = new Bentley.LorneRia.Services.Database.ModelCatalogService(Path.Combine(dbFolder, "PrismaticSections.db"),
                                                     Path.Combine(dbFolder, "CustomSections.db"),
                                                     Path.Combine(dbFolder, "GenericSections.db"),
                                                     Path.Combine(dbFolder, "CustomMaterials.db"),
                                                     Path.Combine(dbFolder, "GenericMaterials.db"));
            m_advancedService = new AdvancedCatalogService(
                Path.Combine(dbFolder, "BaseIsolators.db"),
                Path.Combine(dbFolder, "UniaxialElements.db"));

            m_sproDbService = new Bentley.LorneRia.Services.DatabaseSPro.ModelCatalogService(
                Path.Combine(dbFolder, "PrismaticSections.db"),
                Path.Combine(dbFolder, "GenericSections.db"),
                Path.Combine(dbFolder, "CustomMaterials.db"),
                Path.Combine(dbFolder, "GenericMaterials.db"));
            // The STAAD.Pro service is initialized on every construction, whichever mode is later
            // chosen.
            m_sproDbService.Initialize();

            // initialize the material dictionaries
            m_sectionProperties = new Dictionary<string, ISectionProfile>();
            m_materialProperties = new Dictionary<string, IMaterialProfile>();

            // SPC is the default until ConnectSProDatabase is called. The mode must be chosen
            // before the first profile lookup, because cached profiles are not cleared when it
            // changes.
            m_useSProDatabase = false;
            // Stays empty until SetModelPath is called. External sections in STAAD.Pro mode read
            // it.
            m_modelPath = string.Empty; ;
        }
        /// <summary>
        /// This function connects to the catalog sprl57.spc from which the properties of sections will 
        /// be read.
        /// </summary>
        /// <param name="catalog">The absolute path of catalog (i.e., sprl57.spc).</param>
        /// <see cref="SteelPropertyCatalog.ModelCatalogService"/>
        public void ConnectCatalog(string catalog)
        {
            // Connecting a catalog does not change the database mode.
            m_spcDbService.ConnectCatalog(catalog);
        }

        /// <summary>
        /// This function switches the catalog manager to use the STAAD.Pro section database.
        /// </summary>
        public void ConnectSProDatabase()
        {
            // This switch is one-way; nothing in this class sets the mode back to SPC.
            m_useSProDatabase = true;
        }

        /// <summary>
        /// This is the function to set model path.
        /// </summary>
        /// <param="modelPath">The path of staad input (i.e., Absolute path of staad file).</param>
        public void SetModelPath(string modelPath)
        {
            m_modelPath = modelPath;
        }

        /// <summary>
        /// A property that gets the instance of ModelCatalogService.
        /// </summary>
        public Bentley.LorneRia.Services.Database.IModelCatalogService SpcService
        {
            get { return m_spcDbService; }
        }
        /// <summary>
        /// A property that gets the instance of the STAAD.Pro ModelCatalogService.
        /// </summary>
        public Bentley.LorneRia.Services.DatabaseSPro.IModelCatalogService SproDbService
        {
            get { return m_sproDbService; }
        }

        /// <summary>
        /// The member function which gets the section profile.
        /// </summary>
        /// <param FirstParam="section">The instance of Section class which is a member variable.</param>
        /// <returns>An interface that has the section properties.</returns>
        /// <seealso cref="SectionProfile"/>
        public ISectionProfile SectionProfile(Section section)
        {
            if (section == null)
                return null;

            // The cache is keyed only by name, so later sections with the same name get the first
            // profile whatever their type. A null from a failed creation is cached too and is
            // returned without a retry. A null Name makes the dictionary throw
            // ArgumentNullException.
            if (m_sectionProperties.ContainsKey(section.Name))
            {
                return m_sectionProperties[section.Name];
            }
            ISectionProfile profile = CreateSectionProfile(section);
            m_sectionProperties.Add(section.Name, profile);
            return profile;
        }
        private ISectionProfile CreateSectionProfile(Section section)
        {
            // Only the STAAD.Pro path handles External sections. In SPC mode they reach the
            // default branch.
            if(m_useSProDatabase)
            {
                return CreateSectionProfileSPro(section);
            }
            // Every exception, including the unknown-type one thrown below, is caught here and
            // turned into a null profile.
            try
            {
                switch (section.Type)
                {
                    case SectionType.Prismatic:
                        return m_spcDbService.CreatePrismaticSection(section.Properties);
                    case SectionType.Standard:
                        return m_spcDbService.CreateStandardSection(section.Properties);
                    case SectionType.Generic:
                        return m_spcDbService.CreateGenericSection(section.Properties);
                    default:
                        throw new ArgumentException(Resources.Import.ERROR_UnknownSectionType); ;
                }

            }
            catch
            {
                return null;
            }
        }
        private ISectionProfile CreateSectionProfileSPro(Section section)
        {
            try
            {
                switch (section.Type)
                {
                    case SectionType.Prismatic:
                        return m_sproDbService.CreatePrismaticSection(section.Properties);
                    case SectionType.Standard:
                        return m_sproDbService.CreateStandardSection(section.Properties);
                    case SectionType.Generic:
                        return m_sproDbService.CreateGenericSection(section.Properties);
                    case SectionType.External:
                        // Uses the path from SetModelPath, which is empty if it was never called.
                        return m_sproDbService.CreateExternalSection(section.Properties, m_modelPath);
                    default:
                        throw new ArgumentException(Resources.Import.ERROR_UnknownSectionType); ;
                }

            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// The memeber function SectionProfile changed to pass the depth and width as parameters as well as to return the SectionProfile.
        /// </summary>
        /// <param FirstParam="section">The variable to read section name to fill the class properties.</param>
        /// <param FirstParam="depth">This is the second description parameter stored in input STAAD file.</param>
        /// <param FirstParam="width">This is the following width parameter stored in input STAAD file.</param>
        /// <returns>The interface contains the set of properties of section.</returns>
        /// <remarks>By virtue of existence of custom section in staad input file and the availability of 
        /// Section profile independent of catalog, this function has been included.</remarks>
        public ISectionProfile SectionProfile(Section section, Quantity? depth, Quantity? width)
        {
            // This overload neither reads nor fills the cache. It works from the already-built
            // SectionProfile's input properties, and exceptions from the services propagate.
            if (section == null || section.SectionProfile == null)
                return null;

            // Only Standard and Prismatic sections can be rebuilt with a new depth and width.
            // Other types give null.
            switch (section.Type)
            {
                case SectionType.Standard:
                case SectionType.Prismatic:
                    if (m_useSProDatabase)
                    {
                        return m_sproDbService.CreateParametricSection(section.SectionProfile.InputProperties, depth, width);
                    }
                    return m_spcDbService.CreateParametricSection(section.SectionProfile.InputProperties, depth, width);
                default:
                    return null;
            }
        }
        /// <summary>
        /// This memeber function gets the material profile from the material section defined in the
        /// staad input file.
        /// </summary>
        /// <param FirstParam="material">This is the material section in stdio.dat file created while parsing the staad input data file.</param>
        /// <returns>Material properties as IMaterialProfile.</returns>
        /// <seealso cref="SteelPropertyCatalog.MaterialProfile"/>
        public IMaterialProfile MaterialProfile(Material material)
        {
            if (material == null)
            {
                return null;
            }
            // Same name-keyed cache as sections. Unlike sections, material creation has no catch,
            // so an unknown type throws to the caller and nothing is cached.
            if (m_materialProperties.ContainsKey(material.Name))
            {
                return m_materialProperties[material.Name];
            }
            IMaterialProfile profile = CreateMaterialProfile(material);
            m_materialProperties.Add(material.Name, profile);
            return profile;
        }

        /// <summary>
        /// It uses the existing classes in the steel property catalog plugins to create material profile.
        /// </summary>
        /// <param FirstParam="material">The variable to read material name to fill the class properties.</param>
        /// <returns>Material profile as IMaterialProfile.</returns>
        private IMaterialProfile CreateMaterialProfile(Material material)
        {
            if(m_useSProDatabase)
            {
                return CreateMaterialProfile_Spro(material);
            }
            switch (material.Type)
            {
                case MaterialType.Custom:
                    return m_spcDbService.CreateCustomMaterial(material.Properties);
                case MaterialType.Generic:
                    return m_spcDbService.CreateGenericMaterial(material.Properties);
                case MaterialType.Standard:
                    return m_spcDbService.CreateStandardMaterial(material.Properties);
                default:
                    throw new ArgumentException(Resources.Import.ERROR_UnknownMaterialType);
            }
        }
        private IMaterialProfile CreateMaterialProfile_Spro(Material material)
        {
            switch (material.Type)
            {
                case MaterialType.Custom:
                    return m_sproDbService.CreateCustomMaterial(material.Properties);
                case MaterialType.Generic:
                    return m_sproDbService.CreateGenericMaterial(material.Properties);
                case MaterialType.Standard:
                    return m_sproDbService.CreateStandardMaterial(material.Properties);
                default:
                    throw new ArgumentException(Resources.Import.ERROR_UnknownMaterialType);
            }
        }
        /// <summary>
        /// This memeber function gets the section depth from the section defined in the
        /// staad input file.
        /// </summary>
        /// <param FirstParam="section">This is the section in stdio.dat file created while parsing the staad input data file.</param>
        /// <returns>section depth as Quantity.</returns>
        public Quantity GetSectionDepth(Section section)
        {
            // A null section or profile gives a zero quantity, not null. The SPC service is used
            // in both modes.
            if (section == null || section.SectionProfile == null)
                return QuantityExtensions.Zero((DataType)8);
            return m_spcDbService.GetSectionDepth(section.SectionProfile.InputProperties);
        }
        /// <summary>
        /// This memeber function gets the section width from the section defined in the
        /// staad input file.
        /// </summary>
        /// <param FirstParam="section">This is the section in stdio.dat file created while parsing the staad input data file.</param>
        /// <returns>section width as Quantity.</returns>
        public Quantity GetSectionWidth(Section section)
        {
            // A null section or profile gives a zero quantity, not null. The SPC service is used
            // in both modes.
            if (section == null || section.SectionProfile == null)
                return QuantityExtensions.Zero((DataType)8);
            return m_spcDbService.GetSectionWidth(section.SectionProfile.InputProperties);
        }

        /// <summary>
        /// These STAAD.Pro accessors do not check the mode and always query the STAAD.Pro service.
        /// </summary>
        public IPropertySet PrismaticSectionDimensions_SPro(SectionShape shape)
        {
            return m_sproDbService.PrismaticSections.Dimensions(shape);
        }

        public IPropertySet PrismaticSectionProperties_SPro(SectionShape shape)
        {
            return m_sproDbService.PrismaticSections.Properties(shape);
        }

        public IPropertySet GenericSectionDimensions_SPro()
        {
            return m_sproDbService.GenericSections.Dimensions();
        }

        public IPropertySet GenericSectionProperties_SPro()
        {
            return m_sproDbService.GenericSections.Properties();
        }
    }
}
