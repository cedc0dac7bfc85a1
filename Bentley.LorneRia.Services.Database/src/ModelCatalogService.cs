/*
 * Connects to a property-catalog server that runs as a Windows service, and turns incoming
 * property sets into section profiles and material profiles. Catalog connections are cached per
 * version, and ConnectCatalog makes one of them current in m_currentCatalogManager. The standard,
 * prismatic and parametric section creators, CreateCustomMaterial and the catalog-backed browsers
 * all read that manager, so ConnectCatalog must succeed before they are used.
 * ConnectCustomTemplates must succeed before CustomSections or CreateCustomSection can do
 * anything. Catalog-based creators follow one path: save the input to its table manager where
 * there is one, build or look up the catalog object, then read back boundaries, properties and
 * insertion points into a SectionProfile.
 */
namespace Bentley.LorneRia.Services.Database
{
    using System;
    using System.Windows.Forms;
    using System.Linq;
    using System.Resources;
    using System.ServiceProcess;
    using System.Threading;
    using System.Collections.Generic;
    using GeometryNET;
    using ModelData;
    using Structural.Units;
    using Structural.PropertyCatalog.Client;
    using Resources;
    using Database;
    using Data;
    using General.Core;

    public class ModelCatalogService : IModelCatalogService
    {
        #region Constant

        /// <summary>
        /// Culture passed when each catalog client is registered in GetCatalog.
        /// </summary>
        private const string CULTURE = "en-US";

        /// <summary>
        /// Key holding the catalog section type; CreateStandardSection reads it together with the
        /// section name.
        /// </summary>
        private const string SECTION_TYPE_PROP = "SectionType";

        /// <summary>
        /// Key for the section name; it is skipped when values are copied into a parametric section
        /// because it is set separately as the designation.
        /// </summary>
        private const string SECTION_NAME_PROP = "SectionName";

        /// <summary>
        /// Key for the section template; it is read from input and written back into
        /// inputProperties for parametric sections by GetSectionProperties.
        /// </summary>
        private const string TEMPLATE_NAME_PROP = "Template";
        /// <summary>
        /// Key that GetSectionProperties always writes first into inputProperties;
        /// CreateSpcParametricSection skips it because the shape comes from the template.
        /// </summary>
        private const string SHAPE_PROP = "Shape";

        /// <summary>
        /// Key for the material type id; the copy loop in CreateCustomMaterial skips it, as it does
        /// the material name.
        /// </summary>
        private const string MATERIAL_TYPE_PROP = "MaterialType";

        private const string MATERIAL_NAME_PROP = "MaterialName";
        /// <summary>
        /// Together with MILLISECONDS_TO_WAIT this bounds the service start wait: 60 checks with a
        /// 1000 ms sleep after each, so about 60 seconds in all.
        /// </summary>
        private const int ATTEMPTS_TO_CONNECT_CATALOG = 60;
        private const int MILLISECONDS_TO_WAIT = 1000;


        /// <summary>
        /// Checked in this order; GetSectionDepth returns the first of these keys found as a
        /// Quantity, and CreateSpcParametricSection replaces any of them with the requested depth.
        /// </summary>
        private static readonly string[] DepthPropertyNames = new string[] { "D", "HT", "YD", "OD" };

        /// <summary>
        /// Same role as DepthPropertyNames, for width: first match wins in GetSectionWidth, and any
        /// of these keys takes the requested width in CreateSpcParametricSection.
        /// </summary>
        private static readonly string[] WidthPropertyNames = new string[] { "BF", "B", "ZD", "WF" };

        #endregion
        /// <summary>
        /// Catalog connections keyed by version string. GetCatalog adds an entry only after a
        /// connection succeeds, and nothing in this class removes entries.
        /// </summary>
        private readonly Dictionary<string, Catalog> m_connectionsMap = new Dictionary<string, Catalog>();

        /// <summary>
        /// Only the custom materials table gets a conversor; it wraps POnGetProperties, which
        /// supplies the default property set for the "CustomMaterial" identifier. The other four
        /// tables get none.
        /// </summary>
        public ModelCatalogService(string prismaticSectionsDBName, string customSectionsDBName, string genericSectionsDBName, string customMaterialsDBName, string genericMaterialsDBName)
        {
            var customMaterialConversor = new PropertySetConversor(POnGetProperties, null, typeof(string), ConversorFor.All);
            m_prismaticSectionsDB = DBTableManager.New(TEMPLATE_NAME_PROP, SECTION_NAME_PROP, prismaticSectionsDBName, null);
            m_customSectionsDB = DBTableManager.New(TEMPLATE_NAME_PROP, SECTION_NAME_PROP, customSectionsDBName, null);
            m_genericSectionsDB = DBTableManager.New("GenericTable", SECTION_NAME_PROP, genericSectionsDBName, null);

            m_customMaterialsDB = DBTableManager.New(MATERIAL_TYPE_PROP, MATERIAL_NAME_PROP, customMaterialsDBName, customMaterialConversor);
            m_genericMaterialsDB = DBTableManager.New("GenericTable", MATERIAL_NAME_PROP, genericMaterialsDBName, null);
        }

        /// <summary>
        /// Same as the five-table constructor but without a custom sections table, so
        /// m_customSectionsDB stays null and CustomSections builds its browser with a null table.
        /// </summary>
        public ModelCatalogService(string prismaticSectionsDBName, string genericSectionsDBName, string customMaterialsDBName, string genericMaterialsDBName)
        {
            var customMaterialConversor = new PropertySetConversor(POnGetProperties, null, typeof(string), ConversorFor.All);
            m_prismaticSectionsDB = DBTableManager.New(TEMPLATE_NAME_PROP, SECTION_NAME_PROP, prismaticSectionsDBName, null);
            m_genericSectionsDB = DBTableManager.New("GenericTable", SECTION_NAME_PROP, genericSectionsDBName, null);

            m_customMaterialsDB = DBTableManager.New(MATERIAL_TYPE_PROP, MATERIAL_NAME_PROP, customMaterialsDBName, customMaterialConversor);
            m_genericMaterialsDB = DBTableManager.New("GenericTable", MATERIAL_NAME_PROP, genericMaterialsDBName, null);
        }

        /// <summary>
        /// All table managers are left null, including the two material ones that default to null,
        /// so every m_*DB?.Save call in the creators is skipped and nothing is persisted.
        /// </summary>
        public ModelCatalogService()
        {
            m_prismaticSectionsDB = null;
            m_customSectionsDB = null;
            m_genericSectionsDB = null;
        }


        #region GetCatalog

        /// <summary>
        /// Returns the cached catalog for the version if there is one. Otherwise it registers a
        /// client, makes sure the service is running, connects, and caches the result. On any
        /// failure it shows every message in the exception chain, outermost first, in a message box
        /// and then rethrows.
        /// </summary>
        private Catalog GetCatalog(string catalogVersion)
        {
            try
            {
                Catalog catalog;
                if (this.m_connectionsMap.TryGetValue(catalogVersion, out catalog))
                {
                    return catalog;
                }
                // Client name is the version prefixed with "Catalog ", for example "Catalog 2" for
                // version "2".
                var clientId = SpcConnection.RegisterClient(string.Format("Catalog {0}", catalogVersion), CULTURE);
                if (!IsCatalogRunning)
                {
                    throw new SpcConnectException();
                }
                // The connection is opened with inch as its length unit, along with the other unit
                // strings given here. That is why boundary points and insertion points are later
                // scaled by GlobalUnitSystem.Length.In.
                var mananger = SpcConnection.Connect(clientId, catalogVersion, "in", "kip", "second", "F", "rad");
                catalog = new Catalog(clientId, mananger);
                // Caching happens only after Connect returns, so a failed attempt leaves no entry
                // and the next call tries again.
                m_connectionsMap.Add(catalogVersion, catalog);
                return catalog;
            }
            catch (Exception ex)
            {
                var curEx = ex;
                // The do-while shows at least the top-level message, then walks down
                // InnerException until it is null.
                do
                {
                    MessageBox.Show(curEx.Message);
                    curEx = curEx.InnerException;
                }
                while (curEx != null);
                throw ex;
            }
        }

        /// <summary>
        /// Reads the state of the Windows service with the given name. Stopped, Paused and
        /// StopPending trigger a start attempt and return its outcome. Every other state, including
        /// StartPending, counts as running at once without waiting.
        /// </summary>
        private bool IsCatalogRunning
        {
            get
            {
                // The controller is disposed when the property returns, so each call opens a fresh
                // handle to the service.
                using (var service = new ServiceController("Bentley Property Catalog Service"))
                {
                    if (service.Status == ServiceControllerStatus.Stopped ||
                        service.Status == ServiceControllerStatus.Paused ||
                        service.Status == ServiceControllerStatus.StopPending)
                    {

                        bool isRunning;
                        StartService(service, out  isRunning);
                        return isRunning;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Any exception from Start is replaced by an InvalidOperationException carrying the
        /// access-denied message. ConnectCatalog rethrows that type unchanged, so the message
        /// reaches its caller instead of a generic SpcConnectException.
        /// </summary>
        private void StartService(ServiceController service, out bool isRunning)
        {
            isRunning = false;
            try
            {
                service.Start();
            }
            catch (Exception)
            {
                throw new InvalidOperationException("The Catalog Manager service is stopped and it could not be started because the access was denied. It needs to be started manually with Administrator privileges.");
            }

            // Polls the status up to 60 times with a one-second sleep between checks. Refresh is
            // needed because ServiceController keeps a snapshot of Status. If Running is never
            // seen, isRunning stays false and GetCatalog throws SpcConnectException.
            for (int i = 0; i < ATTEMPTS_TO_CONNECT_CATALOG; i++)
            {
                if (service.Status == ServiceControllerStatus.Running)
                {
                    isRunning = true;
                    return;
                }
                Thread.Sleep(MILLISECONDS_TO_WAIT);
                service.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Makes the catalog for the version current only if it reports Loaded; otherwise it throws
        /// SpcConnectException. A catalog that is cached but not loaded stays cached, so later
        /// calls for that version throw again. Browsers already created keep the manager they were
        /// built with; only browsers created after this call see the new one.
        /// </summary>
        public void ConnectCatalog(string catalogVersion)
        {
            try
            {
                var catalog = GetCatalog(catalogVersion);
                if (catalog.Loaded)
                {
                    m_currentCatalogManager = catalog.SpcManager;
                }
                else
                {
                    throw new SpcConnectException();
                }
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch
            {
                throw new SpcConnectException();
            }
        }

        /// <summary>
        /// Connect to C# procedural template database.
        /// </summary>
        /// <param name="templatePath">Template file to use.</param>
        public void ConnectCustomTemplates( string templatePath )
        {
            // If CustomTemplates throws, m_templates keeps its previous value and the caller gets
            // SpcConnectException.
            try
            {
                m_templates = new CustomTemplates(templatePath);
            }
            catch
            {
                throw new SpcConnectException();
            }
        }

        #region Browser Getters

        /// <summary>
        /// Each browser is created on first access and then cached. Catalog-backed ones capture
        /// m_currentCatalogManager at that moment, which is null if ConnectCatalog has not
        /// succeeded yet.
        /// </summary>
        public IStandardSectionsBrowser StandardSections => m_standardSectionsBrowser ?? (m_standardSectionsBrowser = new StandardSectionsBrowser(m_currentCatalogManager));

        public IPrismaticSectionsBrowser PrismaticSections => m_prismaticSectionsBrowser ?? (m_prismaticSectionsBrowser = new PrismaticSectionsBrowser(m_currentCatalogManager, m_prismaticSectionsDB));

        /// <summary>
        /// Generic sections need only their table manager, not a catalog connection.
        /// </summary>
        public IGenericSectionsBrowser GenericSections => m_genericSectionsBrowser ?? (m_genericSectionsBrowser = new GenericSectionsBrowser(m_genericSectionsDB)); 

        /// <summary>
        /// Throws ArgumentException until ConnectCustomTemplates has succeeded. After that the
        /// browser is built once with the custom sections table and the templates.
        /// </summary>
        public ICustomSectionsBrowser CustomSections => m_templates != null
                                                     ? m_customSectionsBrowser ??
                                                      (m_customSectionsBrowser =
                                                       new CustomSectionsBrowser(m_customSectionsDB, m_templates))
                                                     : throw new ArgumentException(SPC.ERROR_CUSTOM_TEMPLATES_NOTAVAILABLE); 

        /// <summary>
        /// Catalog-backed; captures whichever manager is current on first access.
        /// </summary>
        public IStandardMaterialsBrowser StandardMaterials => m_standardMaterialsBrowser ?? (m_standardMaterialsBrowser = new StandardMaterialsBrowser(m_currentCatalogManager)); 

        /// <summary>
        /// Needs both the current catalog manager and the custom materials table, the one whose
        /// conversor uses POnGetProperties.
        /// </summary>
        public ICustomMaterialsBrowser CustomMaterials => m_customMaterialsBrowser ?? (m_customMaterialsBrowser = new CustomMaterialsBrowser(m_currentCatalogManager, m_customMaterialsDB)); 

        /// <summary>
        /// Like GenericSections, this needs only its table manager.
        /// </summary>
        public IGenericMaterialsBrowser GenericMaterials => m_genericMaterialsBrowser ?? (m_genericMaterialsBrowser = new GenericMaterialsBrowser(m_genericMaterialsDB)); 

        #endregion

        #region Create Steel Profile
        /// <summary>
        /// Looks up an existing catalog section by type and name, with no saving to a table. A
        /// missing connection throws. Null input or an unknown section returns null. A found
        /// section is calculated and then passed through the shared boundary, property and
        /// insertion-point readers.
        /// </summary>
        public ISectionProfile CreateStandardSection(IPropertySet properties)
        {
            if (m_currentCatalogManager == null)
            {
                throw new SpcConnectException();
            }

            if (properties == null)
            {
                return null;
            }

            string sectionType = properties.Get<string>(SECTION_TYPE_PROP);
            string sectionName = properties.Get<string>(SECTION_NAME_PROP);

            SpcSection spcSection = m_currentCatalogManager.GetSection(sectionType, sectionName);
            if (spcSection == null)
            {
                return null;
            }

            // Calculation runs before any of the reads below.
            spcSection.CalculateSectionProperties();

            List<ProfileBoundary> boundaries;
            GetSectionProfileBoundaries(spcSection, out boundaries);

            IPropertySet inputProperties;
            IPropertySet otherProperties;
            GetSectionProperties(spcSection, out inputProperties, out otherProperties);

            Dictionary<MemberAlignment, DPoint2d> insertionPoints;
            GetInsertionPoints(spcSection, out insertionPoints);

           

            return new SectionProfile(inputProperties,
                                      otherProperties,
                                      boundaries,
                                      insertionPoints);
        }

        /// <summary>
        /// Saves the input to the prismatic table first, so the save has already happened even if
        /// building the section fails later. It then creates a parametric section from the named
        /// template and feeds it the input values. Geometry is generated before properties are
        /// calculated, and the result goes through the same readers as standard sections.
        /// </summary>
        public ISectionProfile CreatePrismaticSection(IPropertySet properties)
        {
            if (m_currentCatalogManager == null)
            {
                throw new SpcConnectException();
            }

            if (properties == null)
            {
                return null;
            }

            m_prismaticSectionsDB?.Save(properties);

            string templateName = properties.Get<string>(TEMPLATE_NAME_PROP);
            string sectionName = properties.Get<string>(SECTION_NAME_PROP);

            var sectionTemplate = m_currentCatalogManager.SectionTemplates[templateName];
            var spcSection = SpcParametricSection.CreateParametricSection(m_currentCatalogManager, sectionName, sectionTemplate);

            // Values are written between StartInput and EndInput; the designation is set to the
            // section name.
            spcSection.StartInput();
            spcSection["Designation"].SValue = sectionName;

            foreach (var item in properties)
            {
                SpcProperty spcProperty;
                // Template and section name are not dimension values, so they are not fed to the
                // section.
                if (item.Key.Equals(TEMPLATE_NAME_PROP) || item.Key.Equals(SECTION_NAME_PROP))
                {
                    continue;
                }

                // Keys the template does not define are ignored silently; for example, a stray
                // "Color" entry has no effect.
                if (spcSection.Properties.TryGetValue(item.Key, out spcProperty))
                {
                    spcProperty.ValueInput(item.Value);
                }
            }

            spcSection.EndInput();

            spcSection.GenerateGeometry();
            spcSection.CalculateSectionProperties();

            List<ProfileBoundary> boundaries;
            GetSectionProfileBoundaries(spcSection, out boundaries);

            IPropertySet inputProperties;
            IPropertySet otherProperties;
            GetSectionProperties(spcSection, out inputProperties, out otherProperties);

            Dictionary<MemberAlignment, DPoint2d> insertionPoints;
            GetInsertionPoints(spcSection, out insertionPoints);

            return new SectionProfile(inputProperties,
                                      otherProperties,
                                      boundaries,
                                      insertionPoints);
        }

        /// <summary>
        /// Needs no catalog connection. It saves the input to the generic table, then draws a
        /// regular nine-sided polygon whose circumscribed circle has area Ax. Only the properties
        /// renamed below are reported; input properties are null.
        /// </summary>
        public ISectionProfile CreateGenericSection(IPropertySet properties)
        {
            if (properties == null) return null;

            m_genericSectionsDB?.Save(properties);

            properties.Get<string>(SECTION_NAME_PROP);
            Quantity axialArea = properties.Get<Quantity>("Ax");

            // Circle radius from the area: for Ax = 3.1416, radius = sqrt(3.1416 / π) ≈ 1.0. The
            // nonagon inside that circle has about 92% of Ax as its own area (4.5·sin 40° ≈ 2.89
            // versus π ≈ 3.14); A still reports Ax itself.
            double radius = Math.Sqrt(axialArea.ToDouble() / Math.PI);
            int segments = 9;
            // Ten points for nine segments: i = 0 and i = 9 both land at angle 0 (0 and 2π), so
            // the ring closes on its first point.
            DPoint2d[] boundaryPoints = new DPoint2d[segments + 1];
            for (int i = 0; i <= segments; i++)
            {
                boundaryPoints[i] = radius * DPoint2d.FromXY(Math.Cos(2.0 * Math.PI * i / segments), Math.Sin(2.0 * Math.PI * i / segments));
            }

            var profileBoundary = new ProfileBoundary(boundaryPoints, null);
            var boundaries = new ProfileBoundary[] { profileBoundary };

            // The polygon is centred on the origin, which is the only insertion point given, as
            // Gravity.
            var insertionPoints = new Dictionary<MemberAlignment, DPoint2d>
                                  {
                                      { MemberAlignment.Gravity, DPoint2d.FromXY(0.0, 0.0) }
                                  };
            // Renames from the input keys: Ax→A, Ay→AY, Az→AX, Ixx→J, Iyy→IY, Izz→IX. Note that
            // the z-axis input feeds the X-named outputs.
            var propertiesSet = new PropertyList();
            propertiesSet.Add("A", properties.Get<Quantity>("Ax"));
            propertiesSet.Add("AY", properties.Get<Quantity>("Ay"));
            propertiesSet.Add("AX", properties.Get<Quantity>("Az"));
            propertiesSet.Add("J", properties.Get<Quantity>("Ixx"));
            propertiesSet.Add("IY", properties.Get<Quantity>("Iyy"));
            propertiesSet.Add("IX", properties.Get<Quantity>("Izz"));

            return new SectionProfile(null,
                                      Data.PropertySet.New(propertiesSet),
                                      boundaries, insertionPoints);

        }

        /// <summary>
        /// Builds a section from the named custom template's segments using the whole property set,
        /// without saving it to a table. Unlike the CustomSections property, which throws, this
        /// returns null when no templates are loaded.
        /// </summary>
        public ISectionProfile CreateCustomSection(IPropertySet properties)
        {
            if( properties == null )
            {
                return null;
            }

            if( m_templates == null )
            {
                return null;
            }

            string templateName = properties.Get<string>( "Template" );
            string sectionName = properties.Get<string>( "SectionName" );

            CustomSection section;

            IEnumerable<CustomSectionSegment> segments = m_templates.Segments(templateName, properties);
            // Every section built here is created as CustomSectionType.Open.
            section = new CustomSection( sectionName, false, CustomSectionType.Open );
            section.AddSegments( segments );

            return section.GetSectionProfile(properties);
        }

        /// <summary>
        /// Builds a throw-away parametric section named "Tapered_Temp" from the geometry's
        /// template. The given depth and width replace any depth-like or width-like keys in the
        /// geometry. Null geometry or a missing Template key returns null. When the template is
        /// found, both depth and width must have values, because their Value is read.
        /// </summary>
        public ISectionProfile CreateParametricSection(IPropertySet geometry, Quantity? depth, Quantity? width)
        {
            if (m_currentCatalogManager == null)
            {
                throw new SpcConnectException();
            }

            SpcParametricSection spcSection = null;
            object templateId;
            if (geometry != null && geometry.TryGet<string>(TEMPLATE_NAME_PROP, out templateId))
            {
                var spcTemplate = m_currentCatalogManager.SectionTemplates[(string)templateId];
                spcSection = CreateSpcParametricSection("Tapered_Temp", spcTemplate,
                                                        geometry, depth.Value, width.Value);
            }
            else
            {
                return null;
            }

            if (spcSection == null)
            {
                return null;
            }

            // Same order as the prismatic path: geometry first, then properties, then the shared
            // readers.
            spcSection.GenerateGeometry();
            spcSection.CalculateSectionProperties();

            List<ProfileBoundary> boundaries;
            GetSectionProfileBoundaries(spcSection, out boundaries);

            IPropertySet inputProperties;
            IPropertySet otherProperties;
            GetSectionProperties(spcSection, out inputProperties, out otherProperties);

            Dictionary<MemberAlignment, DPoint2d> insertionPoints;
            GetInsertionPoints(spcSection, out insertionPoints);

            var result = new SectionProfile(inputProperties, otherProperties, boundaries, insertionPoints);
            return result;
        }

        #endregion

        #region Properties Getters
        /// <summary>
        /// Returns the first Quantity found among D, HT, YD and OD. For example, geometry holding
        /// both HT and OD yields HT. With null geometry or no match it returns a zero length.
        /// </summary>
        public Quantity GetSectionDepth(IPropertySet geometry)
        {
            return GetSectionProperties(geometry, DepthPropertyNames);
        }

        /// <summary>
        /// Same search over BF, B, ZD and WF; it returns zero length when none is present.
        /// </summary>
        public Quantity GetSectionWidth(IPropertySet geometry)
        {
            return GetSectionProperties(geometry, WidthPropertyNames);
        }
        #endregion

        #region Create Material

        /// <summary>
        /// Loads every material of the type (both filters empty) and picks the first whose name
        /// equals the requested one exactly and case-sensitively. Nothing is saved, and a missing
        /// material throws ArgumentException rather than returning null.
        /// </summary>
        public IMaterialProfile CreateStandardMaterial(IPropertySet properties)
        {
            if (properties == null)
            {
                return null;
            }

            var materialType = properties.Get<string>("MaterialType");
            var materialName = properties.Get<string>("MaterialName");
            var materials = m_currentCatalogManager.GetMaterials(materialType, string.Empty, string.Empty);
            var spcMaterial = materials.Find(item => item.Name.Equals(materialName));

            if (spcMaterial == null)
            {
                throw new ArgumentException(SPC.ERROR_MATERIAL_NOTAVAILABLE);
            }

            IPropertySet propertiesResult;
            GetMaterialProperties(spcMaterial, out  propertiesResult);

            return new MaterialProfile(propertiesResult);
        }

        /// <summary>
        /// Saves the input, then finds or creates a catalog material. A known material type reuses
        /// its non-persistent material of that name, or creates one and attaches detail data stores
        /// for list-valued properties. An unknown type falls back to a material template with that
        /// id. Then the name and all other values are written, and the computed properties are read
        /// back.
        /// </summary>
        public IMaterialProfile CreateCustomMaterial(IPropertySet properties)
        {
            if (m_currentCatalogManager == null)
            {
                throw new SpcConnectException();
            }

            if (properties == null)
            {
                return null;
            }

            m_customMaterialsDB?.Save(properties);

            var materialTypeId = properties.Get<string>("MaterialType");
            var materialName = properties.Get<string>("MaterialName");
            SpcMaterial spcMaterial = null;
            SpcMaterialTemplate spcTemplate = null;
            SpcMaterialType materialType;
            if (m_currentCatalogManager.MaterialTypes.TryGetValue(materialTypeId, out materialType))
            {
                spcTemplate = materialType.Template;
                // Reusing an existing non-persistent material means repeated calls with the same
                // name update one object instead of creating duplicates.
                if (!materialType.NonPersistantMaterials.TryGetValue(materialName, out spcMaterial))
                {
                    spcMaterial = materialType.CreateNonPersistantMaterial(materialName);
                    foreach (var item in properties)
                    {
                        if (item.Value is IReadOnlyList<IPropertySet>)
                        {
                            spcMaterial.CreateDetailDataStore(spcMaterial.Properties[item.Key],
                                                              GetSpcMaterialList(item.Key, item.Value as IReadOnlyList<IPropertySet>,
                                                                                 spcTemplate.GetDetailTemplate(item.Key)));
                        }
                    }
                }
            }
            else if (spcTemplate != null || m_currentCatalogManager.MaterialTemplates.TryGetValue(materialTypeId, out spcTemplate))
            {
                spcMaterial = SpcMaterial.CreateParametricMaterial(m_currentCatalogManager, materialName, spcTemplate);
            }

            if (spcMaterial == null)
            {
                throw new ArgumentException(SPC.ERROR_MATERIAL_NOTAVAILABLE);
            }

            // Name is set before the copy loop, which skips the type and name keys, so it cannot
            // be overwritten.
            spcMaterial["Name"].SValue = materialName;

            foreach (var item in properties)
            {
                if (!item.Key.Equals(MATERIAL_TYPE_PROP) && !item.Key.Equals(MATERIAL_NAME_PROP))
                {
                    // List-valued entries replace the whole detail table with newly built row
                    // materials; for a newly created non-persistent material they are therefore
                    // converted twice, once above and once here. Scalar values go through
                    // ValueInput.
                    if (item.Value is IReadOnlyList<IPropertySet>)
                    {
                        spcMaterial.VariablePropertyDetailTables[item.Key] = GetSpcMaterialList(item.Key, item.Value as IReadOnlyList<IPropertySet>, spcTemplate.GetDetailTemplate(item.Key));
                    }
                    else
                    {
                        spcMaterial[item.Key].ValueInput(item.Value);
                    }
                }
            }

            IPropertySet resultProperties;
            GetMaterialProperties(spcMaterial, out resultProperties);

            return new MaterialProfile(resultProperties);
        }

        /// <summary>
        /// Needs no catalog. It saves the input, then copies E, Mu, G, Gamma, Alpha and CDAMP into
        /// a Generic-typed property set. A non-positive G is replaced by the isotropic relation.
        /// </summary>
        public IMaterialProfile CreateGenericMaterial(IPropertySet properties)
        {
            if (properties == null)
            {
                return null;
            }

            m_genericMaterialsDB?.Save(properties);
            PropertyList propertyList = new PropertyList();

            Quantity e = properties.Get<Quantity>("E");
            propertyList.Add("E", e);
            double mu = properties.Get<double>("Mu");
            propertyList.Add("Mu", mu);
            Quantity g = properties.Get<Quantity>("G");
            if (g.Value <= 0)
            {
                // G = E / (2(1 + μ)): for E = 29000 and Mu = 0.3, G = 29000 / 2.6 ≈ 11154 in E's
                // unit.
                g = e / (2 * (1 + mu));
            }
            propertyList.Add("G", g);
            Quantity gamma = properties.Get<Quantity>("Gamma");
            propertyList.Add("Gamma", gamma);
            Quantity alpha = properties.Get<Quantity>("Alpha");
            propertyList.Add("Alpha", alpha);
            double cdamp = properties.Get<double>("CDAMP");
            propertyList.Add("CDAMP", cdamp);

            return new MaterialProfile(Data.PropertySet.New(propertyList, MaterialType.Generic));
        }

        

        #endregion

        /// <summary>
        /// Empty string until ConnectCatalog has set a manager; otherwise the current catalog's
        /// data version.
        /// </summary>
        public string Version
        {
            get
            {
                if (m_currentCatalogManager == null)
                {
                    return string.Empty;
                }
                return m_currentCatalogManager.DataVersion;
            }
        }

        #region private Methods

        #region Create Steel Profile
        /// <summary>
        /// Creates the parametric section and writes geometry values between StartInput and
        /// EndInput. It skips the template, name and shape keys and substitutes depth and width for
        /// matching keys. Only keys that are both in the geometry and in the template are set.
        /// Example: geometry D=12, BF=6, Q=1 with depth 18 and width 8 gives D=18, BF=8, Q=1. A
        /// depth key absent from the geometry is not set from depth.
        /// </summary>
        private SpcParametricSection CreateSpcParametricSection(string sectionName,
                                                                SpcSectionTemplate template,
                                                                IPropertySet geometry,
                                                                Quantity depth, Quantity width)
        {
            var spcSection = SpcParametricSection.CreateParametricSection(m_currentCatalogManager, sectionName, template);
            spcSection.StartInput();
            spcSection["Designation"].SValue = sectionName;
            
            foreach (var item in geometry)
            {
                if (item.Key.Equals(TEMPLATE_NAME_PROP) || item.Key.Equals(SECTION_NAME_PROP) || item.Key.Equals(SHAPE_PROP))
                {
                    continue;
                }

                SpcProperty spcProperty;
                if (spcSection.Properties.TryGetValue(item.Key, out spcProperty))
                {
                    if (DepthPropertyNames.Contains(item.Key))
                    {
                        spcProperty.ValueInput(depth);
                    }
                    else if (WidthPropertyNames.Contains(item.Key))
                    {
                        spcProperty.ValueInput(width);
                    }
                    else
                    {
                        spcProperty.ValueInput(item.Value);
                    }
                }
            }
            spcSection.EndInput();

            return spcSection;
        }

        /// <summary>
        /// Needs a profile with at least one very-high-res boundary, and reads HighResBoundaries[0]
        /// as well. It keeps whichever set has more points in its first outer boundary: 200 against
        /// 50 picks very-high-res, while a tie picks high-res. Points are scaled from catalog
        /// inches to the model length unit.
        /// </summary>
        private void GetSectionProfileBoundaries(SpcSection spcSection, out List<ProfileBoundary> boundaries)
        {
            if (spcSection.Profile == null || spcSection.Profile.VeryHighResBoundaries.Count <= 0)
            {
                throw new ArgumentException(SPC.ERROR_WRONG_SECTIONPROFILE);
            }
            boundaries = new List<ProfileBoundary>();
            var spcBoundaries = spcSection.Profile.VeryHighResBoundaries[0].OuterBoundary.Count > spcSection.Profile.HighResBoundaries[0].OuterBoundary.Count ? spcSection.Profile.VeryHighResBoundaries : spcSection.Profile.HighResBoundaries;
            foreach (var spcBoundary in spcBoundaries)
            {
                var points = spcBoundary.OuterBoundary.Points.Select(spcPoint => DPoint2d.FromXY(spcPoint.X, spcPoint.Y) * Structural.Units.GlobalUnitSystem.Length.In).ToList();
                // Stays null when the boundary has no inner boundaries, so ProfileBoundary gets
                // null rather than an empty hole list.
                List<List<DPoint2d>> holePoints = null;
                if (spcBoundary.InnerBoundaries != null)
                {
                    holePoints = spcBoundary.InnerBoundaries.Select(region => region.Points.Select(spcPoint =>
                            DPoint2d.FromXY(spcPoint.X, spcPoint.Y) * Structural.Units.GlobalUnitSystem.Length.In)
                        .ToList()).ToList();
                }
                var boundary = new ProfileBoundary(points, holePoints);
                boundaries.Add(boundary);
            }
        }

        /// <summary>
        /// Splits catalog properties into input and calculated sets by IsInput, skipping
        /// Designation and DisplayName. Shape always goes first into the input set and Template is
        /// added for parametric sections. The section type's display names are then appended to the
        /// calculated set under their property keys. An unmapped shape id makes GetSectionShape
        /// throw, which fails the whole section creation.
        /// </summary>
        private void GetSectionProperties(SpcSection spcSection, out IPropertySet inputProperties, out IPropertySet otherProperties)
        {
            if (spcSection.Properties == null)
            {
                throw new ArgumentException(SPC.ERROR_SECTIONPROPERTY_NOTAVAILABLE);
            }

            var inputProps = new PropertyList();
            var otherProps = new PropertyList();
            //Basic shape
            inputProps.Add(SHAPE_PROP, GetSectionShape(spcSection.Shape.ID));
            SpcParametricSection parametricSection = spcSection as SpcParametricSection;
            if (parametricSection != null)
            {
                inputProps.Add(TEMPLATE_NAME_PROP, parametricSection.Template.ID);
            }

            //Get the section properties
            foreach (var property in spcSection.Properties)
            {
                if (property.Key.Equals("Designation") || property.Key.Equals("DisplayName"))
                    continue;

                if (property.Value.IsInput)
                {
                    inputProps.Add(property.Key, property.Value.ToObjectValue());
                }
                else
                {
                    otherProps.Add(property.Key, property.Value.ToObjectValue());
                }
            }

            //Get display name from section type
            SpcSectionType sectionType;
            // Uses the current catalog manager, so this reader is only valid after ConnectCatalog.
            if (m_currentCatalogManager.SectionTypes.TryGetValue(spcSection.SectionTypeID, out sectionType))
            {
                foreach (var property in sectionType.Properties)
                {
                    otherProps.Add(property.Key, property.Value.DisplayName);
                }
            }

            inputProperties = Data.PropertySet.New(inputProps);
            otherProperties = Data.PropertySet.New(otherProps);
        }

        /// <summary>
        /// Walks the names in order and returns the first one present as a Quantity; a null or
        /// unmatched geometry yields a zero length.
        /// </summary>
        private Quantity GetSectionProperties(IPropertySet geometry, string[] properties)
        {
            if (geometry == null)
            {
                return QuantityExtensions.Zero(DataType.Length);
            }

            object value;
            foreach (string propertyName in properties)
            {
                if (geometry.TryGet<Quantity>(propertyName, out value))
                {
                    return (Quantity)value;
                }
            }
            return QuantityExtensions.Zero(DataType.Length);
        }

        /// <summary>
        /// Maps catalog shape ids to SectionShape by exact, case-sensitive match. Any id not listed
        /// throws an ArgumentException with no message.
        /// </summary>
        private SectionShape GetSectionShape(string spcShapeId)
        {
            switch (spcShapeId)
            {
                case "I":
                    return SectionShape.I;
                case "PFI":
                    return SectionShape.PlateI;
                case "TFI":
                    return SectionShape.TaperedFlangeI;
                case "C":
                    return SectionShape.C;
                case "L":
                    return SectionShape.L;
                case "2L":
                    return SectionShape.DoubleL;
                case "SFL":
                    return SectionShape.SymmetricFlatL;
                case "HSSRECT":
                    return SectionShape.HollowRectangle;
                case "HSSROUND":
                    return SectionShape.HollowRound;
                case "T":
                    return SectionShape.T;
                case "PFT":
                    return SectionShape.PlateT;
                case "TFT":
                    return SectionShape.TaperedFlangeT;
                case "RECT":
                    return SectionShape.Rectangle;
                case "Circle":
                    return SectionShape.Round;
                case "Trapez":
                    return SectionShape.Trapez;
                case "HOLLOW-POLY":
                    return SectionShape.HollowPolygonal;
                case "PIPE":
                    return SectionShape.Pipe;
                case "I-CF":
                    return SectionShape.IColdForm;
                case "C-CF":
                    return SectionShape.CColdForm;
                case "LipsZ-CF":
                    return SectionShape.LipZColdForm;
                case "HAT-CF":
                    return SectionShape.HatColdForm;
                case "LipsL-CF":
                    return SectionShape.LipLColdForm;
                case "L-CF":
                    return SectionShape.LColdForm;
                case "LipsC-CF":
                    return SectionShape.LipCColdForm;
                case "Z-CF":
                    return SectionShape.ZColdForm;
                case "HSSRECT-CF":
                    return SectionShape.RectangleColdForm;
                case "HSSROUND-CF":
                    return SectionShape.RoundColdForm;
                case "PIPE-CF":
                    return SectionShape.PipeColdForm;
                case "BentPlate60-CF":
                    return SectionShape.BentPlate60ColdForm;
                case "T-CF":
                    return SectionShape.T60ColdForm;
                case "Flat":
                    return SectionShape.Flat;
                case "Plate":
                    return SectionShape.Plate;
                case "Strip":
                    return SectionShape.Strip;
                case "FloorPlate":
                    return SectionShape.FloorPlate;
                case "Ellipse":
                    return SectionShape.Ellipse;
                case "I-W":
                    return SectionShape.IW;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Converts each non-empty catalog insertion point to model length units under its mapped
        /// alignment; empty points are skipped. Two keys that map to the same alignment, such as an
        /// unlisted key and "GC", make Dictionary.Add throw ArgumentException.
        /// </summary>
        private void GetInsertionPoints(SpcSection spcSection,
                                        out Dictionary<MemberAlignment, DPoint2d> insertionPoints)
        {
            insertionPoints = new Dictionary<MemberAlignment, DPoint2d>();
            foreach (string key in spcSection.InsertionPoints.Keys)
            {
                MemberAlignment pointLoc = GetMemberAlignment(key);
                var point = spcSection.InsertionPoints[key];
                if (point.IsEmpty()) continue;

                var pointVal = DPoint2d.FromXY(point.X, point.Y) * Structural.Units.GlobalUnitSystem.Length.In;
                insertionPoints.Add(pointLoc, pointVal);
            }
        }

        /// <summary>
        /// Unlisted keys fall back to Gravity rather than throwing, unlike GetSectionShape.
        /// </summary>
        private MemberAlignment GetMemberAlignment(string insertionPointKey)
        {
            switch (insertionPointKey)
            {
                case "BL":
                    return MemberAlignment.BottomLeft;
                case "BC":
                    return MemberAlignment.BottomCenter;
                case "BR":
                    return MemberAlignment.BottomRight;
                case "MDL":
                    return MemberAlignment.CenterLeft;
                case "MDC":
                    return MemberAlignment.CenterCenter;
                case "MDR":
                    return MemberAlignment.CenterRight;
                case "TL":
                    return MemberAlignment.TopLeft;
                case "TC":
                    return MemberAlignment.TopCenter;
                case "TR":
                    return MemberAlignment.TopRight;
                case "GC":
                    return MemberAlignment.Gravity;
                case "GCB":
                    return MemberAlignment.GravityBottom;
                case "GCL":
                    return MemberAlignment.GravityLeft;
                case "GCR":
                    return MemberAlignment.GravityRight;
                case "GCT":
                    return MemberAlignment.GravityTop;
                case "SC":
                    return MemberAlignment.Shear;
                case "SCB":
                    return MemberAlignment.ShearBottom;
                case "SCL":
                    return MemberAlignment.ShearLeft;
                case "SCR":
                    return MemberAlignment.ShearRight;
                case "SCT":
                    return MemberAlignment.ShearTop;
                default:
                    return MemberAlignment.Gravity;
            }
        }
        #endregion

        #region Create Material
        /// <summary>
        /// Calculates the material, then collects every property except Name and Equivalent. A
        /// detail-table property becomes a list of sub-property sets, and is left out if the table
        /// is empty. An input value is taken as is; a calculated value comes from
        /// CustomMaterialsBrowser.GetCalculatedValue using the template id. It recurses through
        /// GetVariableProperty for table rows.
        /// </summary>
        private static void GetMaterialProperties(SpcMaterial spcMaterial, out IPropertySet properties)
        {
            properties = null;
            PropertyList propertyList = new PropertyList();
            if (spcMaterial.Properties == null)
            {
                throw new ArgumentException(SPC.ERROR_MATERIALPROPERTY_NOTAVAILABLE);
            }

            spcMaterial.CalculateProperties();
            foreach (var property in spcMaterial.Properties)
            {
                if (property.Key.Equals("Name") || property.Key.Equals("Equivalent"))
                    continue;
                List<SpcMaterial> local;
                if (spcMaterial.VariablePropertyDetailTables != null &&
                    spcMaterial.VariablePropertyDetailTables.TryGetValue(property.Key, out local))
                {
                    if (local.Count > 0)
                    {
                        var variableProperty = GetVariableProperty(local);
                        propertyList.Add(property.Key, variableProperty);
                    }
                }
                else
                {
                    object propertyValue;
                    if (property.Value.IsInput)
                    {
                        propertyValue = property.Value.ToObjectValue();
                    }
                    else
                    {
                        propertyValue = CustomMaterialsBrowser.GetCalculatedValue(spcMaterial.Properties,
                                                                                  spcMaterial.Template.ID,
                                                                                  property.Key);
                    }
                    propertyList.Add(property.Key, propertyValue);
                }
            }
            properties = Data.PropertySet.New(propertyList);
        }

        /// <summary>
        /// Converts each detail-table row with GetMaterialProperties, so rows that have their own
        /// tables are handled recursively. The list is returned as an array.
        /// </summary>
        private static IReadOnlyList<IPropertySet> GetVariableProperty(List<SpcMaterial> varMat)
        {
            var properties = new List<IPropertySet>(varMat.Count);
            foreach (var item in varMat)
            {
                IPropertySet subProperites;
                GetMaterialProperties(item, out subProperites);
                properties.Add(subProperites);
            }
            return properties.ToArray();
        }


        /// <summary>
        /// Builds one parametric material per row, each named after the property and based on its
        /// detail template. Every key of the row is written with ValueInput; an empty array yields
        /// an empty list.
        /// </summary>
        private List<SpcMaterial> GetSpcMaterialList(string propName,
                                                     IReadOnlyList<IPropertySet> propertySetArray,
                                                     SpcMaterialTemplate detailedTemplate)
        {
            var swapVariableProperty = new List<SpcMaterial>(propertySetArray.Count);
            foreach (var item in propertySetArray)
            {
                var swapMat = SpcMaterial.CreateParametricMaterial(m_currentCatalogManager, propName, detailedTemplate);
                foreach (var swapProperty in item)
                {
                    swapMat[swapProperty.Key].ValueInput(swapProperty.Value);
                }
                swapVariableProperty.Add(swapMat);
            }
            return swapVariableProperty;
        }
        #endregion

        /// <summary>
        /// Default-property callback for the custom materials table conversor. Only the identifier
        /// "CustomMaterial" is known; it returns zero Thickness, an empty SupportedShapes and zero
        /// Fy and Fu in the units shown. Any other string throws ArgumentException, and a
        /// non-string identifier fails the cast.
        /// </summary>
        private IPropertySet POnGetProperties(object identifier)
        {
            PropertyList propertyList = new PropertyList();
            string profileType = (string)identifier;
            if (profileType == "CustomMaterial")
            {
                propertyList.Add("Thickness", Quantity.FromL(0.0, Structural.UnitsApi1.LengthUnit.Inch));
                propertyList.Add("SupportedShapes", string.Empty);
                propertyList.Add("Fy", Quantity.FromF_PER_L2(0.0, Structural.UnitsApi1.ForceUnit.KPF,
                                                             Structural.UnitsApi1.LengthUnit.Inch));
                propertyList.Add("Fu", Quantity.FromF_PER_L2(0.0, Structural.UnitsApi1.ForceUnit.KPF,
                                                             Structural.UnitsApi1.LengthUnit.Inch));

            }
            else
            {
                throw new ArgumentException();
            }
            return Data.PropertySet.New(propertyList);

        }
        #endregion


        #region private members
        /// <summary>
        /// Table managers are set only by the constructors. Any that are null cause the matching
        /// Save calls to be skipped.
        /// </summary>
        readonly DBTableManager m_prismaticSectionsDB;
        readonly DBTableManager m_customSectionsDB;
        readonly DBTableManager m_genericSectionsDB;
        readonly DBTableManager m_customMaterialsDB;
        readonly DBTableManager m_genericMaterialsDB;
        /// <summary>
        /// Set by ConnectCustomTemplates; gates CustomSections (throws when null) and
        /// CreateCustomSection (returns null when null).
        /// </summary>
        CustomTemplates m_templates;

        #region Catalog 
        /// <summary>
        /// Null until ConnectCatalog sees a loaded catalog. Creators that need it throw
        /// SpcConnectException while it is null, except CreateStandardMaterial, which does not
        /// check it.
        /// </summary>
        private SpcCatalogManager m_currentCatalogManager;
        #endregion

        #region Browser
        /// <summary>
        /// Lazily created browser instances, each built once by its property and reused afterwards.
        /// </summary>
        StandardSectionsBrowser m_standardSectionsBrowser;
        PrismaticSectionsBrowser m_prismaticSectionsBrowser;
        CustomSectionsBrowser m_customSectionsBrowser;
        GenericSectionsBrowser m_genericSectionsBrowser;
        StandardMaterialsBrowser m_standardMaterialsBrowser;
        CustomMaterialsBrowser m_customMaterialsBrowser;
        GenericMaterialsBrowser m_genericMaterialsBrowser;
        #endregion

        #endregion
    }
}
