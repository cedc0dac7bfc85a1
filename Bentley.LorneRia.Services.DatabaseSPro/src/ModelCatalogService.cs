/*
 * Builds section and material profiles for a model by turning caller property sets into lookups on
 * the section and material database factories, then converting what comes back into SectionProfile
 * and MaterialProfile objects. Each Create method filters or reshapes the caller's keys and asks
 * the factory for an ISection or IMaterial. It then converts the boundaries and property groups,
 * and for prismatic and parametric sections lays the caller's values back over the computed ones.
 * Initialize must run before any Create method or browser property, because it alone sets the two
 * factory fields everything else uses. The optional table stores persist inputs when they were
 * built by the four-name constructor. A one-file cache, m_externalFilePath and m_uptSections, is
 * shared by the two external-file query methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.Staad.DBInterface.Material;
using Bentley.Staad.DBInterface.Section;
using Bentley.Staad.Utils.Geometry.Geom3D;
using Bentley.Structural.Units;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using SPro = Bentley.Staad.DBInterface;
using SectionShape = Bentley.LorneRia.Services.ModelData.SectionShape;
using SProSectionShape = Bentley.Staad.DBInterface.Section.SectionShape;
using DataType = General.Core.DataType;
using ISectionProfile = Bentley.LorneRia.Services.ModelData.ISectionProfile;
using SectionType = Bentley.LorneRia.Services.ModelData.SectionType;
using SectionProfile = Bentley.LorneRia.Services.ModelData.SectionProfile;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
    /// <summary>
    /// Implements IModelCatalogService; the section and material factories are shared by all Create
    /// methods and by the lazily built browsers.
    /// </summary>
    public class ModelCatalogService : IModelCatalogService
    {
        /// <summary>
        /// Path of the external file last read into m_uptSections; starting empty means the first
        /// non-empty path always triggers a read, and later paths are compared ignoring case.
        /// </summary>
        private string m_externalFilePath = string.Empty;

        /// <summary>
        /// Builds the four persistence stores, passing each one the property keys it uses:
        /// prismatic sections with Shape and SectionName, custom materials with MaterialType and
        /// MaterialName, and the two generic stores with the literal "GenericTable" plus their name
        /// key.
        /// </summary>
        public ModelCatalogService(string prismaticSectionsDBName, string genericSectionsDBName, string customMaterialsDBName, string genericMaterialsDBName)
        {
            m_prismaticSectionsDB = DBTableManager.New(SHAPE_PROP, SECTION_NAME_PROP, prismaticSectionsDBName, null); 
            m_genericSectionsDB = DBTableManager.New("GenericTable", SECTION_NAME_PROP, genericSectionsDBName, null);
            m_customMaterialsDB = DBTableManager.New(MATERIAL_TYPE_PROP, MATERIAL_NAME_PROP, customMaterialsDBName, null);
            m_genericMaterialsDB = DBTableManager.New("GenericTable", MATERIAL_NAME_PROP, genericMaterialsDBName, null);
        }

        /// <summary>
        /// Leaves all four stores null; SaveSection, CreateCustomMaterial and CreateGenericMaterial
        /// then skip saving, and the browsers are handed a null store.
        /// </summary>
        public ModelCatalogService()
        {
            m_prismaticSectionsDB = null;
            m_genericSectionsDB = null;
            m_customMaterialsDB = null;
            m_genericMaterialsDB = null;
        }

        /// <summary>
        /// Must be called before any Create method or browser property; until then m_sectionManager
        /// and m_materialManager are null. Any exception raised while fetching the factory
        /// singletons is passed on to the caller.
        /// </summary>
        public void Initialize()
        {	
            try
            {
                m_sectionManager = Bentley.Staad.DBInterface.Section.SectionDbFactory.Instance;
                m_materialManager = Bentley.Staad.DBInterface.Material.MaterialDbFactory.Instance;
            }
            catch ( Exception exception )
            {
                throw exception;
            }
        }


        /// <summary>
        /// Looks up a catalogue section by category, country, table and name, then builds its
        /// profile. Returns null for a null input or when the factory finds no section, and throws
        /// ArgumentException when the found section lacks a profile or properties.
        /// </summary>
        public Services.ModelData.ISectionProfile CreateStandardSection(IPropertySet properties)
        {
            // Only these keys reach the factory as extra options: the specification code plus the
            // cover plate and concrete parameters that GetSpecificationDescription also labels.
            var filters = new[] { SECTION_SPECIFICATION, "BT", "BW", "CD", "CT", "CW", "FC", "SP", "TH", "WP" };

            if (properties == null)
                return null;

            string category = properties.Get<string>(SECTION_CATEGORY);
            string country = properties.Get<string>(SECTION_COUNTRY);
            string table = properties.Get<string>(SECTION_TABLE);
            string name = properties.Get<string>(SECTION_NAME_PROP);

            SPro.IPropertySet extra = null;
            SPro.PropertyList props = new();
            // For example, an input holding SectionName, Specification="TC", TH and WP yields an
            // extra set of Specification, TH and WP; the name travels separately.
            foreach (var property in properties)
            {
                if (filters.Contains(property.Key))
                    props.Add(property.Key, property.Value);
            }
            // With no matching key, extra stays null, so a plain catalogue lookup sends no
            // options.
            if (props.Count > 0)
            {
                extra = SPro.PropertySet.New(props);
            }
            ISection section = m_sectionManager.GetSection(category, country, table, name, extra);
            if (section == null)
                return null;

            // Boundaries are read before properties because GetSectionProperties reads
            // section.Profile.Shape without a null check, while this call throws on a missing
            // profile first.
            GetSectionProfileBoundaries(section, out var boundaries);
            GetSectionProperties(section, out var inputProperties, out var otherProperties);

            return new SectionProfile(inputProperties, otherProperties, boundaries);
        }

        /// <summary>
        /// Builds a section from a shape and its dimensions. Only keys listed in
        /// GeometryPropertyNames are sent as geometry options; afterwards the caller's own values
        /// replace any matching computed properties. Returns null for a null input or when the
        /// factory cannot build the section.
        /// </summary>
        public ISectionProfile CreatePrismaticSection(IPropertySet properties)
        {
            if (properties == null)
                return null;

            SectionShape sectionShape = properties.Get<SectionShape>(SHAPE_PROP);
            SPro.PropertyList props = new();
            // For example, {Shape, SectionName, D, WF, E} sends only D and WF to the factory; E is
            // kept for the later override step.
            foreach (var property in properties)
            {
                if (property.Key.Equals(SHAPE_PROP) ||
                    property.Key.Equals(SECTION_NAME_PROP) ||
                    !GeometryPropertyNames.Contains(property.Key))
                    continue;

                props.Add(property.Key, property.Value);
            }
            SPro.IPropertySet geomOptions = SPro.PropertySet.New(props);
            ISection section = m_sectionManager.GetSection(sectionShape.ToSPro(), geomOptions);
            if (section == null)
                return null;

            GetSectionProfileBoundaries(section, out var boundaries);
            GetSectionProperties(section, out var geometryProperties, out var otherProperties);

            // Lays caller-supplied values over the computed non-geometry properties, so a
            // caller-given AX replaces the computed AX.
            otherProperties = UpdateProperty(otherProperties, properties);

            return new SectionProfile(geometryProperties, otherProperties, boundaries);
        }

        /// <summary>
        /// Walks only the keys of oldProperties and takes the value from newProperties when that
        /// key exists there, keeping the old identifier. For example, old {AX=10, IZ=50} and new
        /// {AX=12, D=300} give {AX=12, IZ=50}; D is dropped because the old set lacks it. Callers
        /// pass sets they have already checked for null.
        /// </summary>
        private IPropertySet UpdateProperty(IPropertySet oldProperties, IPropertySet newProperties)
        {
            PropertyList props = new();
            foreach (var property in oldProperties)
            {

                if (newProperties.TryGet<object>(property.Key, out var value))
                    props.Add(property.Key, value);
                else
                    props.Add(property.Key, property.Value);

                
            }
            return PropertySet.New(props, oldProperties.Identifier);
        }

        /// <summary>
        /// Builds a section from free-form geometry options with no shape argument; every key
        /// except Shape and SectionName is forwarded. Returns null for a null input or when the
        /// factory returns no section.
        /// </summary>
        public ISectionProfile CreateGenericSection(IPropertySet properties)
        {
            if (properties == null)
                return null;

            SPro.PropertyList props = new();
            foreach (var property in properties)
            {
                if (property.Key.Equals(SHAPE_PROP) ||
                    property.Key.Equals(SECTION_NAME_PROP))
                    continue;
                props.Add(property.Key, property.Value);
            }
            SPro.IPropertySet geomOptions = SPro.PropertySet.New(props);
            ISection section = m_sectionManager.GetSection(geomOptions);
            if (section == null)
                return null;

            GetSectionProfileBoundaries(section, out var boundaries);
            GetSectionProperties(section, out var inputProperties, out var otherProperties);

            return new SectionProfile(inputProperties, otherProperties, boundaries);
        }

        /// <summary>
        /// Converts each boundary of the section profile into one outer point list and, when
        /// present, a list of inner point lists, copying X and Y unchanged. Inner stays null when
        /// the source has no inner boundaries. Throws ArgumentException with a resource message if
        /// the profile is missing.
        /// </summary>
        private void GetSectionProfileBoundaries(ISection section, out List<ProfileBoundary> boundaries)
        {
            if (section.Profile == null)
                throw new ArgumentException(Bentley.LorneRia.Resources.Database.ERROR_SECTION_PROFILE_NOT_AVAILABLE);

            boundaries = new List<ProfileBoundary>();

            foreach (SectionBoundary item in section.Profile.Boundaries)
            {
                var outer = item.OuterBoundary.Vertices.Select(point => GeometryNET.DPoint2d.FromXY(point.X, point.Y)).ToList();
                List<List<GeometryNET.DPoint2d>> inner = null;
                if (item.InnerBoundaries != null)
                {
                    inner = item.InnerBoundaries.Select(region => region.Vertices.Select(
                        point => GeometryNET.DPoint2d.FromXY(point.X, point.Y)).ToList()).ToList();
                }
                ProfileBoundary boundary = new ProfileBoundary(outer, inner);

                boundaries.Add(boundary);
            }
        }

        /// <summary>
        /// Splits the section's data into an input set (Shape, converted to the model enum,
        /// followed by the geometry properties) and an other set holding the elastic properties and
        /// then the plastic ones. Throws ArgumentException if the section has no property object; a
        /// null group is simply skipped.
        /// </summary>
        private void GetSectionProperties(ISection section, out IPropertySet inputProperties, out IPropertySet otherProperties)
        {
            if (section.Property == null)
                throw new ArgumentException(Bentley.LorneRia.Resources.Database.ERROR_SECTION_PROPERTY_NOT_AVAILABLE);

            PropertyList geomteryProperties = new();
            PropertyList elasticProperties = new();
            geomteryProperties.Add(SHAPE_PROP, section.Profile.Shape.ToSPPM());

            if (section.Property.GeomtryProperty != null)
            {
                foreach (var property in section.Property.GeomtryProperty)
                {
                    geomteryProperties.Add(property.Key, property.Value);
                }
            }
            inputProperties = PropertySet.New(geomteryProperties);
            if (section.Property.ElasticProperty != null)
            {
                foreach (var property in section.Property.ElasticProperty)
                {
                    elasticProperties.Add(property.Key, property.Value);
                }
            }
            // Plastic values go into the same list as the elastic ones, so otherProperties carries
            // both groups.
            if (section.Property.PlasticProperty != null)
            {
                foreach (var property in section.Property.PlasticProperty)
                {
                    elasticProperties.Add(property.Key, property.Value);
                }
            }
            otherProperties = PropertySet.New(elasticProperties);
        }

        /// <summary>
        /// Re-reads the external file only when given a non-empty path that differs, ignoring case,
        /// from the cached one. The path is recorded before the read, so a repeated call with the
        /// same path reuses the cached result, including a null result.
        /// </summary>
        private void ReadExternalFile(string filePath)
        {
            if (!string.IsNullOrEmpty(filePath) && !filePath.Equals(m_externalFilePath, StringComparison.InvariantCultureIgnoreCase))
            {
                m_externalFilePath = filePath;
                m_uptSections = m_sectionManager.GetSectionsFromExternalFile(filePath);
            }
        }
        /// <summary>
        /// Lists section names from an external file through the shared cache; returns an empty
        /// array for an empty path or when the file yields no sections.
        /// </summary>
        public IEnumerable<string> GetSectionNamesFromExternalFile(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
                return Array.Empty<string>();

            ReadExternalFile(filePath);
            if (m_uptSections == null)
                return Array.Empty<string>();

            return m_uptSections.Sections.Select(item => item.Name).ToList();
        }
        /// <summary>
        /// Reads through the shared cache without its own empty-path check. Since ReadExternalFile
        /// ignores empty paths, an empty path reports the shape of the previously cached file, or
        /// Unknown if none has been read.
        /// </summary>
        public SectionShape GetSectionShapeFromExternalFile(string filePath)
        {
            ReadExternalFile(filePath);
            if (m_uptSections == null)
                return SectionShape.Unknown;

            return m_uptSections.Shape.ToSPPM();
        }

        /// <summary>
        /// Builds a profile for one named section from an external file, reading the file directly
        /// each time rather than through the cache. Properties come from the file; boundaries come
        /// from the file's profile points or from a generic or prismatic section built from the
        /// file's values. Any failed step returns null.
        /// </summary>
        public ISectionProfile CreateExternalSection(IPropertySet properties, string modelPath)
        {
            if(properties == null)
                return null;

            var sectionName = properties.Get<string>(SECTION_NAME_PROP);
            var filePath = properties.Get<string>(SECTION_FILEPATH);
            if (string.IsNullOrEmpty(filePath))
                return null;

            // if absolute path does not exist, possibly file is in same directory as model
            if (!string.IsNullOrEmpty(modelPath) && !File.Exists(filePath))
                filePath = Path.Combine(Path.GetDirectoryName(modelPath), Path.GetFileName(filePath));

            UPTSections sections = m_sectionManager.GetSectionsFromExternalFile(filePath);
            if (sections == null)
                return null;
            // Picks the first section whose name equals the requested one exactly, so the match is
            // case-sensitive.
            UPTSection section = sections.Sections.Where(x => x.Name == sectionName).FirstOrDefault();
            if (section == null)
                return null;

            // Splits the file's values into geometry and other sets by GeometryPropertyNames, with
            // the file-level shape added to the geometry set.
            GetSectionProperties(section, sections.Shape, out var inputproperties, out var otherProperties);

            IReadOnlyList<ProfileBoundary> profileBoundaries;
            // General shapes need an explicit outline: profile points when the file has them,
            // otherwise a generic section built from the geometry set.
            if (sections.Shape == SProSectionShape.GENERAL)
            {
                if (section.ProfilePoints != null && section.ProfilePoints.Count > 0)
                {
                    ExtractBoundaryFromPoints(section.ProfilePoints, out profileBoundaries);
                }
                else
                {
                    // take the generic section properties and create it
                    var genericSection = CreateGenericSection(inputproperties);
                    if (genericSection == null)
                        return null;
                    profileBoundaries = genericSection.Boundaries;
                }

            }
            else
            {
                // Every file value is resent with the shape, but CreatePrismaticSection keeps only
                // geometry keys; only its boundaries are used here, while the properties stay as
                // read from the file.
                PropertyList shapeProperties = new();
                shapeProperties.Add(SHAPE_PROP, sections.Shape.ToSPPM());
                foreach (var item in section.Properties)
                {
                    shapeProperties.Add(item.Key, item.Value);
                }
                IPropertySet geomOptions = PropertySet.New(shapeProperties);
                var prismaticSection = CreatePrismaticSection(geomOptions);
                if (prismaticSection == null)
                    return null;
                profileBoundaries = prismaticSection.Boundaries;
            }

            return new SectionProfile(inputproperties, otherProperties, profileBoundaries);
        }

        /// <summary>
        /// Wraps the points into a single outer boundary with no holes, using each point's Z as x
        /// and its Y as y; for example, a point with Y=100 and Z=50 becomes (50, 100).
        /// </summary>
        private void ExtractBoundaryFromPoints(List<ProfileCoordinate> profilePoints, out IReadOnlyList<ProfileBoundary> boundaries)
        {
            List<GeometryNET.DPoint2d> points = new ();
            foreach (var profilePoint in profilePoints)
            {
                points.Add(GeometryNET.DPoint2d.FromXY(profilePoint.Z.ToDouble(), profilePoint.Y.ToDouble()));
            }
            boundaries = new ProfileBoundary[] { new ProfileBoundary(points, null) };
        }

        /// <summary>
        /// Puts Shape first in the geometry set, then sends each file value to the geometry set if
        /// its key is in GeometryPropertyNames and to the other set if not.
        /// </summary>
        private void GetSectionProperties(UPTSection uptSection, SProSectionShape shape, out IPropertySet inputProperties, out IPropertySet otherProperties)
        {
            PropertyList geomteryProperties = new();
            PropertyList otherProperties1 = new PropertyList();
            geomteryProperties.Add(SHAPE_PROP, shape.ToSPPM());
            foreach (var property in uptSection.Properties)
            {
                if (GeometryPropertyNames.Contains(property.Key))
                    geomteryProperties.Add(property.Key, property.Value);
                else
                    otherProperties1.Add(property.Key, property.Value);
            }

            inputProperties = PropertySet.New(geomteryProperties);
            otherProperties = PropertySet.New(otherProperties1);
        }

        /// <summary>
        /// Persists properties only for Prismatic and Generic types; other section types are
        /// ignored, and a null store is skipped.
        /// </summary>
        public void SaveSection(SectionType sectionType, IPropertySet properties)
        {
            switch (sectionType)
            {
                case SectionType.Prismatic:
                    m_prismaticSectionsDB?.Save(properties);
                    break;
                case SectionType.Generic:
                    m_genericSectionsDB?.Save(properties);
                    break;
            }
        }

        /// <summary>
        /// Fetches a table material by MaterialName and passes null input values, so every property
        /// keeps the table's value.
        /// </summary>
        public IMaterialProfile CreateStandardMaterial(IPropertySet properties)
        {
            if (properties == null)
                return null;

            var materialName = properties.Get<string>(MATERIAL_NAME_PROP);
            IMaterial material = m_materialManager.GetTableMaterial(materialName);
            IPropertySet materialProperties = null;
            GetMaterialProperties(material, null, out materialProperties);
            return new MaterialProfile(materialProperties);
        }

        /// <summary>
        /// Saves the full input to the custom store when there is one, then takes the material for
        /// MaterialType and lets input values replace the material's values key by key.
        /// </summary>
        public IMaterialProfile CreateCustomMaterial(IPropertySet properties)
        {
            if (properties == null)
                return null;

            if(m_customMaterialsDB != null)
            {
                m_customMaterialsDB.Save(properties);
            }

            var materialType = properties.Get<string>(MATERIAL_TYPE_PROP);
            SPro.PropertyList props = new();
            foreach (var property in properties)
            {
                if (!property.Key.Equals(MATERIAL_TYPE_PROP))
                    props.Add(property.Key, property.Value);
            }
            SPro.IPropertySet inputProperties = SPro.PropertySet.New(props);
            IMaterial material = m_materialManager.GetCustomMaterial(materialType);
            IPropertySet materialProperties = null;
            GetMaterialProperties(material, properties, out materialProperties);
            return new MaterialProfile(materialProperties);
        }

        /// <summary>
        /// Saves the input to the generic store when there is one, then lays the input values over
        /// the factory's generic material.
        /// </summary>
        public IMaterialProfile CreateGenericMaterial(IPropertySet properties)
        {
            if (properties == null)
                return null;

            if (m_genericMaterialsDB != null)
            {
                m_genericMaterialsDB.Save(properties);
            }

            IMaterial material = m_materialManager.GetGenericMaterial();

            IPropertySet materialProperties = null;

            GetMaterialProperties(material, properties, out materialProperties);

            return new MaterialProfile(materialProperties);
        }


        /// <summary>
        /// Copies material properties, then design properties, into one set, taking the input's
        /// value for any key it holds. Keys only present in the input are dropped. Example: a
        /// material with E=200 and Density=7.85 and an input {E=210, MaterialName=...} give {E=210,
        /// Density=7.85}. Throws ArgumentException if the material has no property object.
        /// </summary>
        private static void GetMaterialProperties(IMaterial material, IPropertySet inputProperties, out IPropertySet properties)
        {
            properties = null;

            if (material.Property == null)
                throw new ArgumentException(Bentley.LorneRia.Resources.Database.ERROR_MATERIAL_PROPERTY_NOT_AVAILABLE);

            PropertyList matProps = new();
            if (material.Property.MatProperty != null)
            {
                foreach (var property in material.Property.MatProperty)
                {
                    if (inputProperties != null && inputProperties.TryGet<object>(property.Key, out var value))
                        matProps.Add(property.Key, value);
                    else
                        matProps.Add(property.Key, property.Value);
                }
            }
            if (material.Property.DesignProperty != null)
            {
                foreach (var property in material.Property.DesignProperty)
                {
                    if (inputProperties != null && inputProperties.TryGet<object>(property.Key, out var value))
                        matProps.Add(property.Key, value);
                    else
                        matProps.Add(property.Key, property.Value);
                }
            }

            properties = PropertySet.New(matProps);
        }

        /// <summary>
        /// Maps a specification code to its localised label; an unrecognised code is returned
        /// unchanged. table is read only for "D" and must then be non-null.
        /// </summary>
        public static string GetSpecificationDescription(string specTypeKey, string table)
        {

            switch (specTypeKey)
            {
                case "ST": // ST
                    return Bentley.LorneRia.Resources.Database.TEXT_STANDARD;
                case "T": // T
                    return Bentley.LorneRia.Resources.Database.TEXT_TEE;
                case "D": // D
                    // The exact, case-sensitive table name "Channel" turns "D" into the same
                    // back-to-back label that "BA" returns.
                    if (table.Equals("Channel"))
                        return Bentley.LorneRia.Resources.Database.TEXT_DOUBLE_CHANNEL_BACK_BACK;
                    else
                        return Bentley.LorneRia.Resources.Database.TEXT_DOUBLE;
                case "CM": // CM
                    return Bentley.LorneRia.Resources.Database.TEXT_COMPOSITE;
                case "TC": // TC
                    return Bentley.LorneRia.Resources.Database.TEXT_WITH_TOP_COVER_PLATE;
                case "BC": // BC
                    return Bentley.LorneRia.Resources.Database.TEXT_WITH_BOTTOM_COVER_PLATE;
                case "TB": // TB
                    return Bentley.LorneRia.Resources.Database.TEXT_WITH_TOP_AND_BOTTOM_COVER_PLATE;
                case "BA": // BA
                    return Bentley.LorneRia.Resources.Database.TEXT_DOUBLE_CHANNEL_BACK_BACK;
                case "FR": // FR
                    return Bentley.LorneRia.Resources.Database.TEXT_DOUBLE_CHANNEL_FRONT_FRONT;
                case "RA": // RA
                    return Bentley.LorneRia.Resources.Database.TEXT_REVERSE_AXES;
                case "LD": // LD
                    return Bentley.LorneRia.Resources.Database.TEXT_DOUBLE_ANGLE_LONG_LEG;                                        
                case "SD": // SD
                    return Bentley.LorneRia.Resources.Database.TEXT_DOUBLE_ANGLE_SHORT_LEG;
                case "SA": // SA
                    return Bentley.LorneRia.Resources.Database.TEXT_DOUBLE_ANGLE_STAR;
                case "BT": // BT
                    return Bentley.LorneRia.Resources.Database.TEXT_BOTTOM_COVER_PLATE_THICKNESS;
                case "BW": // BW
                    return Bentley.LorneRia.Resources.Database.TEXT_BOTTOM_COVER_PLATE_WIDTH;
                case "CD": // CD
                    return Bentley.LorneRia.Resources.Database.TEXT_DENSITY_CONCRETE;
                case "CT": // CT
                    return Bentley.LorneRia.Resources.Database.TEXT_CONCRETE_THICKNESS;
                case "CW": // CW
                    return Bentley.LorneRia.Resources.Database.TEXT_CONCRETE_WIDTH;
                case "FC": // FC
                    return Bentley.LorneRia.Resources.Database.TEXT_CONCRETE_GRADE;
                case "SP": // SP
                    return Bentley.LorneRia.Resources.Database.TEXT_CLEAR_SPACING;
                case "TH": // TH
                    return Bentley.LorneRia.Resources.Database.TEXT_COVER_PLATE_THICKNESS;
                case "WP": // WP
                    return Bentley.LorneRia.Resources.Database.TEXT_COVER_PLATE_WIDTH;
                default: // unknown
                    return specTypeKey;
            }
        }
         

        /// <summary>
        /// Maps a section property key to its localised label. The CF_ and BSP_ variants of left,
        /// right and thickness share a label, and unknown keys come back unchanged.
        /// </summary>
        public static string GetPropertyDescription(string propertyKey)
        {
            switch (propertyKey)
            {
                case "AX":
                    return Bentley.LorneRia.Resources.Database.TEXT_CROSS_SECTION_AREA;
                case "AY":
                    return Bentley.LorneRia.Resources.Database.TEXT_SHEAR_AREA_Y;
                case "AZ":
                    return Bentley.LorneRia.Resources.Database.TEXT_SHEAR_AREA_Z;
                case "IX":
                    return Bentley.LorneRia.Resources.Database.TEXT_TORSIONAL_CONSTANT;
                case "IY":
                    return Bentley.LorneRia.Resources.Database.TEXT_INERTIA_ABOUT_LOCAL_Y;
                case "IZ":
                    return Bentley.LorneRia.Resources.Database.TEXT_INERTIA_ABOUT_LOCAL_Z;
                case "CY":
                    return Bentley.LorneRia.Resources.Database.TEXT_CG_ALONG_LOCAL_Y;
                case "CZ":
                    return Bentley.LorneRia.Resources.Database.TEXT_CG_ALONG_LOCAL_Z;
                case "RVV":
                    return Bentley.LorneRia.Resources.Database.TEXT_RADIUS_OF_GYRATION_ABOUT_PRINCIPAL_AXIS;
                case "CF_BLEFT":
                case "BSP_BLEFT":
                    return Bentley.LorneRia.Resources.Database.TEXT_B_LEFT;
                case "CF_BRIGHT":
                case "BSP_BRIGHT":
                    return Bentley.LorneRia.Resources.Database.TEXT_B_RIGHT;
                case "CF_THICKNESS":
                case "BSP_THICKNESS":
                    return Bentley.LorneRia.Resources.Database.TEXT_THICKNESS;
                case "CF_MODULARRATIO":
                    return Bentley.LorneRia.Resources.Database.TEXT_MODULAR_RATIO;
                default:
                    return propertyKey;
            }
        }

        /// <summary>
        /// Rebuilds a section with a new overall depth and/or width, writing each one into the keys
        /// that can hold that dimension for the shape. All keys except Shape and SectionName are
        /// forwarded, a null depth or width leaves its keys alone, and caller values then override
        /// matching computed properties as in CreatePrismaticSection.
        /// </summary>
        public ISectionProfile CreateParametricSection(IPropertySet properties, Quantity? depth, Quantity? width)
        {
            if (properties == null)
                return null;
            SProSectionShape sectionShape = properties.Get<SectionShape>(SHAPE_PROP).ToSPro();
            SPro.PropertyList props = new();
            foreach (var property in properties)
            {
                if (property.Key.Equals(SHAPE_PROP) || property.Key.Equals(SECTION_NAME_PROP))
                    continue;

                props.Add(property.Key, property.Value);
            }
            SPro.IPropertySet geomOptions = SPro.PropertySet.New(props);
            switch (sectionShape)
            {
                case SProSectionShape.ANGLE:
                    if( depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "BF", "WF", "W", "B" });
                    break;
                case SProSectionShape.ISECTION:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "BF", "WF" });
                    break;
                case SProSectionShape.CHANNEL:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D"});
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "B", "WF" });
                    break;
                case SProSectionShape.Tapered:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "WF" });

                    break;
                // For pipes, depth sets OD and the wall is kept: OD=200 and ID=180 give a
                // difference of 20, so depth 300 makes OD=300 and ID=280. Width is not applied,
                // and nothing changes unless both OD and ID are present.
                case SProSectionShape.PIPE:
                    {
                        object outer; object inner;
                        geomOptions.TryGet<Quantity>("OD", out outer);
                        geomOptions.TryGet<Quantity>("ID", out inner);
                        if (outer!=null && inner != null)
                        {
                            Quantity tickness = (Quantity)outer - (Quantity)inner;
                            if (depth != null)
                            {
                                geomOptions = geomOptions.UpdateItem(depth, new[] { "OD" });
                                geomOptions = geomOptions.UpdateItem(depth - tickness, new[] { "ID" });
                            }
                                
                        }
                    }
                    break;
                // The width is looked up in WF, then B, then W. When D and that width hold the
                // same number, depth is written to all four keys and width is ignored; otherwise
                // the two are applied separately.
                case SProSectionShape.TEE:
                    {
                        object HT; object WF;
                        geomOptions.TryGet<Quantity>("D", out HT);
                        if (!geomOptions.TryGet<Quantity>("WF", out WF))
                        {
                            if (!geomOptions.TryGet<Quantity>("B", out WF))
                                geomOptions.TryGet<Quantity>("W", out WF);
                        }
                        // Compares the raw Value numbers of the two quantities only.
                        if (HT != null && WF != null && ((Quantity)HT).Value == ((Quantity)WF).Value)
                        {
                            if (depth != null)
                                geomOptions = geomOptions.UpdateItem(depth, new[] { "D", "WF", "B", "W" });
                        }
                        else
                        {
                            if (depth != null)
                                geomOptions = geomOptions.UpdateItem(depth, new[] { "D" });
                            if (width != null)
                                geomOptions = geomOptions.UpdateItem(width, new[] { "B", "WF", "W" });

                        }
                    }
                    break;
                case SProSectionShape.DOUBLEANGLE:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "BF", "WF" });
                    break;
                // Flat bars take depth only, through YD or OD.
                case SProSectionShape.FlatBar:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "YD", "OD"});
                    break;
                case SProSectionShape.RECTANGLE:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D", "YD" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "B", "ZD" });
                    break;
                case SProSectionShape.RoundedRectangleHollow:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "YD" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "ZD" });
                    break;
                case SProSectionShape.Angle3:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "B" });
                    break;
                case SProSectionShape.Angle4:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "B" });
                    break;
                case SProSectionShape.CF_HAT:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "B" });
                    break;
                case SProSectionShape.Hexagon:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "B" });
                    break;
                case SProSectionShape.CF_Z:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "B" });
                    break;
                case SProSectionShape.CF_CHANNELLIPS:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "B", "W" });
                    break;
                case SProSectionShape.TRAPEZOIDAL:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] {"B", "F", "W"});
                    break;
                case SProSectionShape.SolidSquare:
                    if (depth != null)
                        geomOptions = geomOptions.UpdateItem(depth, new[] { "D" });
                    if (width != null)
                        geomOptions = geomOptions.UpdateItem(width, new[] { "B", "W"});
                    break;
                // Shapes not listed here are built from the forwarded values unchanged.
                default:
                    break;
            }
            
            ISection section = m_sectionManager.GetSection(sectionShape, geomOptions);
            if (section == null)
                return null;
            GetSectionProfileBoundaries(section, out var boundaries);
            GetSectionProperties(section, out var geometryProperties, out var otherProperties);

            otherProperties = UpdateProperty(otherProperties, properties);

            return new SectionProfile(geometryProperties, otherProperties, boundaries);
        }

        /// <summary>
        /// Returns the first listed key found in geometry as a Quantity, or a zero distance when
        /// geometry is null or no key matches.
        /// </summary>
        private Quantity GetSectionProperties(IPropertySet geometry, params string[] properties)
        {
            if (geometry != null)
            {
                foreach (var property in properties)
                {
                    if (geometry.TryGet<Quantity>(property, out var value))
                        return (Quantity)value;
                }
            }
            return General.Core.QuantityExtensions.Zero(DataType.Distance);
        }

        /// <summary>
        /// Looks up D, then HT, YD and OD; a set holding only YD and OD reports YD.
        /// </summary>
        public Quantity GetSectionDepth(IPropertySet geometry)
        {
            return GetSectionProperties(geometry, new[] { "D", "HT", "YD", "OD" });
        }

        /// <summary>
        /// Looks up WF, then BF, B and ZD; a set holding B and ZD reports B.
        /// </summary>
        public Quantity GetSectionWidth(IPropertySet geometry)
        {
            return GetSectionProperties(geometry, new[] { "WF", "BF", "B", "ZD" });
        }
        /// <summary>
        /// Ratios, flags and unlisted keys map to None.
        /// </summary>
        public static DataType GetPropertyDataType(string propertyKey)
        {
            switch (propertyKey)
            {
                // Section property keys come first; the material keys start at E.
                case "AX":
                case "AY":
                case "AZ":
                    return DataType.Area;
                case "IX":
                case "IY":
                case "IZ":
                    return DataType.MomentOfInertia;
                case "CY":
                case "CZ":
                case "RVV":
                case "CF_BLEFT":
                case "BSP_BLEFT":
                case "CF_BRIGHT":
                case "BSP_BRIGHT":
                case "CF_THICKNESS":
                case "BSP_THICKNESS":
                    return DataType.Distance;
                case "CF_MODULARRATIO":
                    return DataType.None;
                case "E":
                case "G":
                case "Fy":
                case "Fu":
                case "Fcu":
                    return DataType.Stress;
                case "Density":
                    return DataType.MassDensity;
                case "Alpha":
                    return DataType.Alpha;
                case "Poisson":
                case "Damp":
                case "Ry":
                case "Rt":
                    return DataType.None;
                default:
                    return DataType.None;
            }
        }

        /// <summary>
        /// Keys treated as geometry input: the filter for prismatic options and the split between
        /// geometry and other values for external sections. Shape and SectionName are not in it.
        /// </summary>
        private static readonly string[] GeometryPropertyNames = new[] { "D", "TF", "WF", "TW", "TF1", "WF1", "B", "T", "BF", "R", "OD", "ID",
        "YD", "ZD", "YB", "ZB", "SP", "TD", "TB", "IS_CF", "CF_BLEFT", "CF_BRIGHT", "CF_THICKNESS", "CF_MODULARRATIO", "IS_BSP", "BSP_BLEFT", "BSP_BRIGHT",
        "BSP_THICKNESS"};

        private const string CULTURE = "en-US";
        /// <summary>
        /// Optional persistence stores, set only in the constructors and null when the
        /// parameterless one is used.
        /// </summary>
        private readonly DBTableManager m_prismaticSectionsDB;
        private readonly DBTableManager m_genericSectionsDB;
        private readonly DBTableManager m_customMaterialsDB;
        private readonly DBTableManager m_genericMaterialsDB;

        /// <summary>
        /// Factory singletons set by Initialize and used by every Create method and browser.
        /// </summary>
        private ISectionDbFactory m_sectionManager;
        private IMaterialDbFactory m_materialManager;

        /// <summary>
        /// Browsers built on first access and reused afterwards.
        /// </summary>
        private StandardSectionsBrowser m_standardSectionsBrowser;
        private PrismaticSectionsBrowser m_prismaticSectionsBrowser;
        private GenericSectionsBrowser m_genericSectionsBrowser;
        private StandardMaterialsBrowser m_standardMaterialsBrowser;
        private CustomMaterialsBrowser m_customMaterialsBrowser;
        private GenericMaterialsBrowser m_genericMaterialsBrowser;

        /// <summary>
        /// Sections read from m_externalFilePath, shared by the two external-file query methods.
        /// </summary>
        private UPTSections m_uptSections;

        /// <summary>
        /// Keys read from caller property sets; SECTION_TABLE and TABLE_PROP hold the same text.
        /// </summary>
        private const string SECTION_TYPE_PROP = "SectionType";
        private const string SECTION_CATEGORY = "SectionCategory";
        private const string SECTION_COUNTRY = "Country";
        private const string SECTION_DATABASE = "Database";
        private const string SECTION_TABLE = "Table";
        private const string SECTION_NAME_PROP = "SectionName";
        private const string SECTION_SPECIFICATION = "Specification";
        private const string SECTION_FILEPATH = "FilePath";

        private const string TEMPLATE_NAME_PROP = "Template";
        private const string SHAPE_PROP = "Shape";
        private const string MATERIAL_TYPE_PROP = "MaterialType";
        private const string MATERIAL_NAME_PROP = "MaterialName";
        private const string TABLE_PROP = "Table";

        /// <summary>
        /// Built once, from whatever m_sectionManager holds at first access; reading it before
        /// Initialize leaves that instance holding a null factory.
        /// </summary>
        public IStandardSectionsBrowser StandardSections
        {
            get
            {
                return m_standardSectionsBrowser ??= new StandardSectionsBrowser(m_sectionManager);
            }
        }

        /// <summary>
        /// Also receives the prismatic store, which is null under the parameterless constructor.
        /// </summary>
        public IPrismaticSectionsBrowser PrismaticSections
        {
            get
            {
                return m_prismaticSectionsBrowser ??= new PrismaticSectionsBrowser(m_sectionManager, m_prismaticSectionsDB);
            }
        }

        public IGenericSectionsBrowser GenericSections
        {
            get
            {
                return m_genericSectionsBrowser ??= new GenericSectionsBrowser(m_sectionManager, m_genericSectionsDB);
            }
        }

        public IStandardMaterialsBrowser StandardMaterials
        {
            get
            {
                return m_standardMaterialsBrowser ??= new StandardMaterialsBrowser(m_materialManager);
            }
        }

        /// <summary>
        /// Receives the custom material store alongside the material factory, and is cached after
        /// first access like the others.
        /// </summary>
        public ICustomMaterialsBrowser CustomMaterials
        {
            get
            {
                return m_customMaterialsBrowser ??= new CustomMaterialsBrowser(m_materialManager, m_customMaterialsDB);
            }
        }

        public IGenericMaterialsBrowser GenericMaterials
        {
            get
            {
                return m_genericMaterialsBrowser ??= new GenericMaterialsBrowser(m_materialManager, m_genericMaterialsDB);
            }
        }
    }
}
