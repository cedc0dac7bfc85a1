/*
 * Browses custom materials built from an SPC catalog manager's material types and templates,
 * replacing values it rejects with derived or default figures. The constructor loads a flat list
 * of material entries, one per SPC material type plus a generic steel and a generic concrete,
 * which Countries, Types and Details search. Properties resolves a material type to an SPC
 * template and turns it into a property set, recursing into detail templates. Each value passes
 * through GetCalculatedValue, which keeps a valid value, derives G, Rho or Gamma, or falls back to
 * steel or concrete defaults chosen by the template ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using General.Core;
using Bentley.LorneRia.Resources;
using Bentley.Structural.PropertyCatalog.Client;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

namespace Bentley.LorneRia.Services.Database
{
    /// <summary>
    /// Class for Custom Material Browser, based on ModSIMI and/or SPC (Structural Properties Catalog) databases
    /// </summary> 
    internal class CustomMaterialsBrowser : ICustomMaterialsBrowser
    {
        /// <summary>
        /// May be null, in which case LoadSpcMaterialTypes and Properties throw
        /// SpcConnectException.
        /// </summary>
        private readonly SpcCatalogManager m_catalogManager;
        private readonly DBTableManager m_materialsDB;
        /// <summary>
        /// Filled by LoadSpcMaterialTypes; the query methods reload it if it is still null.
        /// </summary>
        private List<MaterialData> m_materialDataList;

        // Properties used to calculate others properties
        private static readonly Dictionary<string, object> m_defaultConcrete = new Dictionary<string, object>
        {
            // Concrete:3320.56095
            { "E", Quantity.ParsePersistenceString("3320.56095 kp in-2") },
            // Concrete:1383.56706
            { "G", Quantity.ParsePersistenceString("1383.56706 kp in-2") },
            // Concrete:0.2
            { "Mu", 0.2d },
            { "Alpha", Quantity.ParsePersistenceString("0.00001 ck-1") },
            // Concrete:0.05
            { "CDAMP", 0.05d },

            { "Fck", Quantity.ParsePersistenceString("12 nw mm-2") },
            { "Fck_cube", Quantity.ParsePersistenceString("15 nw mm-2") },
            { "Rho", Quantity.ParsePersistenceString("150 lf ft-3") },
            { "Gamma", Quantity.ParsePersistenceString("150 lf ft-3") },
            { "Fcu", Quantity.ParsePersistenceString("16 nw mm-2") },
            { "Ko", Quantity.ParsePersistenceString("20 kn mm-2") },
            { "fc'", Quantity.ParsePersistenceString("32 nw mm-2") },
            { "fcmi", Quantity.ParsePersistenceString("35 nw mm-2") }
        };

        /// <summary>
        /// These are the fallbacks for templates whose ID contains STEEL, as the concrete set is
        /// for CONCRETE. The pairs agree with the G formula in GetCalculatedValue: 29000 / (2 ×
        /// 1.3) ≈ 11153.846 for steel, and 3320.56095 / 2.4 ≈ 1383.567 for concrete.
        /// </summary>
        private static readonly Dictionary<string, object> m_defaultSteel = new Dictionary<string, object>
        {
            // Steel:29000 
            { "E", Quantity.ParsePersistenceString("29000 kp in-2") },
            // Steel:11153.84615
            { "G", Quantity.ParsePersistenceString("11153.84615 kp in-2") },
            // Steel:0.3
            { "Mu", 0.3d },
            { "Alpha", Quantity.ParsePersistenceString("0.00001 ck-1") },
            // Steel:0.03
            { "CDAMP", 0.03d },

            // Steel:250 MPa
            { "Fy", Quantity.ParsePersistenceString("36 kp in-2") },
            // Steel:400 MPa
            { "Fu", Quantity.ParsePersistenceString("58 kp in-2") },
            { "Rho", Quantity.ParsePersistenceString("490 lf ft-3") },
            { "Gamma", Quantity.ParsePersistenceString("490 lf ft-3") },
            { "Py", Quantity.ParsePersistenceString("275 nw mm-2") },
        };

        /// <summary>
        /// Matches the template ID case-sensitively and tests STEEL first, so an ID containing both
        /// words takes the steel defaults. An ID with neither word, or a key absent from the chosen
        /// set, gives false and a null value.
        /// </summary>
        private static bool TryGetDefaulValue(string template, string key, out object value)
        {
            if (template.Contains("STEEL"))
            {
                return m_defaultSteel.TryGetValue(key, out value);
            }

            if (template.Contains("CONCRETE"))
            {
                return m_defaultConcrete.TryGetValue(key, out value);
            }

            value = null;
            return false;
        }

        /// <summary>
        /// Returns the template's own value unless IsValid rejects it and a default exists; a
        /// rejected value with no default is still returned as it is.
        /// </summary>
        private static object GetValue(SpcPropertyDictionary properties, string template, string key)
        {
            var initValue = properties[key].ToObjectValue();
            if (!IsValid(key, initValue) && TryGetDefaulValue(template, key, out object value))
                return value;

            return initValue;
        }

        /// <summary>
        /// Rho and Gamma must exceed 100 kg/m³, as mass or as weight. Any other Quantity counts if
        /// it is not within tolerance of zero, a double only if it is above zero, and any other
        /// kind of value is invalid. So a Mu of 0.0 in a template is treated as missing and
        /// replaced by a default.
        /// </summary>
        private static bool IsValid(string key, object initValue)
        {
            switch (key)
            {
                case "Rho":
                    return (Quantity)initValue > Quantity.FromM_PER_L3(100.0, MassUnit.Kilograms, LengthUnit.Meters);

                // Gamma is a weight density, so it is compared with the weight of 100 kg/m³.
                case "Gamma":
                    return (Quantity)initValue > Quantity.FromF_PER_L3(100.0, ForceUnit.KilogramsForce, LengthUnit.Meters);

                default:
                    if (initValue is Quantity)
                    {
                        var q = (Quantity)initValue;
                        return !q.IsLessThanTolerance();
                    }
                    break;
            }

            if (initValue is double)
            {
                var value = (double)initValue;
                return value > 0;
            }

            return false;
        }

        /// <summary>
        /// A valid value is returned as it is; only an invalid one is derived or defaulted. For
        /// example, a steel template whose G is zero but whose E and Mu are valid gets E / (2(1 +
        /// Mu)). If E is also invalid, the steel default of 29000 is used in its place.
        /// </summary>
        public static object GetCalculatedValue(SpcPropertyDictionary properties, string template, string key)
        {
            // Test key validation
            var initValue = properties[key].ToObjectValue();
            if (IsValid(key, initValue))
                return initValue;

            // Converting a weight density to pound-force per cubic foot gives the same number as
            // the mass density in pounds per cubic foot under standard gravity. This lets Rho and
            // Gamma be derived from each other by reusing the number, without multiplying or
            // dividing by g.
            var systemUnits = new UnitSystemSpec
            {
                Force = ForceUnit.POUNDS,
                Mass = MassUnit.LB,
                Length = LengthUnit.Feet
            };
            switch (key)
            {
                case "G":
                    {
                        // G = E / (2 ( 1 + Mu))
                        var E = (Quantity)GetValue(properties, template, "E");
                        var Mu = (double)GetValue(properties, template, "Mu");
                        return E / (2 * (1 + Mu));
                    }

                case "Rho":
                    {
                        // Rho = Gamma / g
                        var qGamma = (Quantity)GetValue(properties, template, "Gamma");
                        qGamma = qGamma.ConvertTo(systemUnits);
                        return Quantity.FromM_PER_L3(qGamma.Value, MassUnit.LB, LengthUnit.Feet);
                    }

                case "Gamma":
                    {
                        // Gamma = rho * g
                        var qRho = (Quantity)GetValue(properties, template, "Rho");
                        qRho = qRho.ConvertTo(systemUnits);
                        return Quantity.FromF_PER_L3(qRho.Value, ForceUnit.POUNDS, LengthUnit.Feet);
                    }

                default:
                    return GetValue(properties, template, key);
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch. It adds one entry per SPC material type, taken from the
        /// display names of its Country, MaterialCategory, MaterialSpec and MaterialSpecVersion
        /// properties. It then adds the two generic entries under the country Other, with the spec
        /// Generic, which Properties resolves through the material templates instead.
        /// </summary>
        private void LoadSpcMaterialTypes()
        {
            if (m_catalogManager == null)
                throw new SpcConnectException();

            m_materialDataList = new List<MaterialData>();

            foreach (SpcMaterialType item in m_catalogManager.MaterialTypes.Values)
            {
                var data = new MaterialData(item.ID, item.Properties["Country"].DisplayName, item.Properties["MaterialCategory"].DisplayName, item.Properties["MaterialSpec"].DisplayName, item.Properties["MaterialSpecVersion"].DisplayName);
                m_materialDataList.Add(data);
            }

            MaterialData material = new MaterialData("Generic-STEEL", "Other", "STEEL", "Generic", "Generic");
            m_materialDataList.Add(material);
            material = new MaterialData("Generic-CONCRETE", "Other", "CONCRETE", "Generic", "Generic");
            m_materialDataList.Add(material);
        }

        public CustomMaterialsBrowser(SpcCatalogManager catalogManager, DBTableManager materialsDB)
        {
            m_catalogManager = catalogManager;
            m_materialsDB = materialsDB;

            LoadSpcMaterialTypes();
        }

        public IEnumerable<string> Countries()
        {
            if (m_materialDataList == null) LoadSpcMaterialTypes();

            // Distinct keeps the first-seen order, so Other comes last unless an SPC type already
            // uses it.
            return m_materialDataList.Select(item => item.Country).Distinct();
        }

        public IEnumerable<string> Types(string country)
        {
            if (string.IsNullOrEmpty(country))
                throw new ArgumentException(SPC.ERROR_MATERIALTYPE_NOTAVAILABLE);

            if (m_materialDataList == null) LoadSpcMaterialTypes();

            // Uses an exact, case-sensitive country match; an unknown country and an empty one
            // both end in the same ArgumentException.
            var names = m_materialDataList.FindAll(item => item.Country.Equals(country)).Select(item => item.MaterialType).ToList();
            if (names.Count <= 0)
                throw new ArgumentException(SPC.ERROR_MATERIALTYPE_NOTAVAILABLE);

            return names;
        }

        public MaterialData Details(string materialType)
        {
            if (string.IsNullOrEmpty(materialType))
                throw new ArgumentException(SPC.ERROR_MATERIALDETAIL_NOTAVAILABLE);

            if (m_materialDataList == null) LoadSpcMaterialTypes();

            // If several entries share the type, the first one wins.
            var index = m_materialDataList.FindIndex(item => item.MaterialType.Equals(materialType));
            if (index < 0)
                throw new ArgumentException(SPC.ERROR_MATERIALDETAIL_NOTAVAILABLE);

            return m_materialDataList[index];
        }

        public IPropertySet Properties(string materialType)
        {
            if (string.IsNullOrEmpty(materialType))
                throw new ArgumentException(SPC.ERROR_MATERIALPROPERTY_NOTAVAILABLE);

            if (m_catalogManager == null)
                throw new SpcConnectException();

            SpcMaterialTemplate materialTemplate;
            // Entries whose spec is Generic, in any case, such as the two built-in ones, are
            // looked up directly as templates by the same key. All other entries go through their
            // SPC material type's template.
            if (Details(materialType).MaterialSpec.Equals("Generic", StringComparison.CurrentCultureIgnoreCase))
            {
                if (!m_catalogManager.MaterialTemplates.TryGetValue(materialType, out materialTemplate))
                    throw new ArgumentException(SPC.ERROR_MATERIALTYPE_NOTAVAILABLE);
            }
            else
            {
                if (!m_catalogManager.MaterialTypes.TryGetValue(materialType, out SpcMaterialType spcType))
                    throw new ArgumentException(SPC.ERROR_MATERIALTYPE_NOTAVAILABLE);

                materialTemplate = spcType.Template;
            }

            return GetInputPropertySet(materialTemplate);
        }

        /// <summary>
        /// Name and Equivalent are never copied. A property with a detail template becomes a
        /// one-element list holding a nested set built recursively with isDetailed true, which
        /// copies every property of that template rather than only the inputs. Values are looked up
        /// by the ID of the template being read, nested or not, so that ID picks the steel or
        /// concrete defaults. Nested sets are tagged CustomMaterial, and the top set is tagged
        /// ModelData.MaterialType.Custom.
        /// </summary>
        private IPropertySet GetInputPropertySet(SpcMaterialTemplate spcMaterialTemplate, bool isDetailed = false)
        {
            var propertyList = new PropertyList();
            foreach (var p in spcMaterialTemplate.Properties)
            {
                if (p.Key.Equals("Name") || p.Key.Equals("Equivalent")) continue;

                var tempPropTemp = spcMaterialTemplate.GetDetailTemplate(p.Key);
                if (tempPropTemp != null)
                {
                    propertyList.Add<IReadOnlyList<IPropertySet>>(p.Key, new[] { GetInputPropertySet(tempPropTemp, true) });
                }
                else if (isDetailed || p.Value.IsInput)
                {
                    propertyList.Add(p.Key, GetCalculatedValue(spcMaterialTemplate.Properties, spcMaterialTemplate.ID, p.Key));
                }
            }

            return PropertySet.New(propertyList, isDetailed ? "CustomMaterial" : (object)ModelData.MaterialType.Custom);
        }

        public IEnumerable<string> Tables()
        {
            return m_materialsDB.Tables();
        }

        public IEnumerable<string> Materials(string materialType)
        {
            // Builds the full property set first, so an unknown material type throws before the
            // table manager is queried.
            return m_materialsDB.Items(Properties(materialType), materialType);
        }

        public IPropertySet PropertiesFromDatabase(string materialType, string materialName)
        {
            // Follows the same template rule as Materials, with the stored material picked by
            // name.
            return m_materialsDB.PropertiesFromDatabase(Properties(materialType), materialType, materialName);
        }
    }
}
