/*
 * Builds material objects for the model from three sources: named table materials fetched through
 * MaterialDbInfoXMLManager, custom materials filled with per-category default values, and a
 * generic material filled with steel mechanical defaults. MaterialDbFactory is the single entry
 * point. Each material property it builds comes from sorting property names into a mechanical set
 * (E, G, Poisson, Density, Alpha, Damp) and a design set (Fy, Fu, Ry, Rt, Fcu), then wrapping the
 * two PropertySets in a MaterialProperty. The unit variant used for table lookups and for defaults
 * is read from the global length unit at the moment of each call, so changing that unit changes
 * later results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Staad.SectionDbInterface;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Staad.DBInterface.Material
{
    #region Material Implementation

    /// <summary>
    /// Material read from the database table. Type is fixed to Standard, and GetTableMaterial fills
    /// in the category, name and properties.
    /// </summary>
    public class StandardMaterial : IStandardMaterial
    {
        public MaterialType Type
        {
            get
            {
                return MaterialType.Standard;
            }
        }

        public MaterialCategory Category
        {
            get;
            set;
        }

        public string MaterialName
        {
            get;
            set;
        }

        public IMaterialProperty Property
        {
            get;
            set;
        }
    }

    /// <summary>
    /// User-defined material. Type is fixed to Custom, and GetCustomMaterial fills it with the
    /// category defaults under the name "CUSTOM".
    /// </summary>
    public class CustomMaterial : ICustomMaterial
    {
        public MaterialType Type
        {
            get
            {
                return MaterialType.Custom;
            }
        }

        public MaterialCategory Category
        {
            get;
            set;
        }

        public string MaterialName
        {
            get;
            set;
        }

        public IMaterialProperty Property
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Material with no category. Type is fixed to Generic, and GetGenericMaterial gives it only
    /// mechanical values, leaving DesignProperty null.
    /// </summary>
    public class GenericMaterial : IGenericMaterial
    {
        public MaterialType Type
        {
            get
            {
                return MaterialType.Generic;
            }
        }

        public string MaterialName
        {
            get;
            set;
        }

        public IMaterialProperty Property
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Pairs the mechanical set with the design set. Both are fixed at construction because the
    /// setters are private, and either may be null.
    /// </summary>
    public class MaterialProperty : IMaterialProperty
    {
        public MaterialProperty(IPropertySet matProperty, IPropertySet designProperty)
        {
            MatProperty = matProperty;
            DesignProperty = designProperty;
        }

        public IPropertySet MatProperty
        {
            get;
            private set;
        }

        public IPropertySet DesignProperty
        {
            get;
            private set;
        }
    }

    #endregion

    /// <summary>
    /// Created lazily on the first read of Instance. The constructor is private, so Instance is the
    /// only way to obtain one.
    /// </summary>
    public class MaterialDbFactory : IMaterialDbFactory
    {
        private static MaterialDbFactory _instanceData;

        /// <summary>
        /// Source of table names, categories and property rows. It is set once, from
        /// MaterialDbInfoXMLManager.Instance, in the constructor.
        /// </summary>
        MaterialDbInfoXMLManager dbInfoXMLMgr;

        public static MaterialDbFactory Instance
        {
            get 
            { 
                return _instanceData ?? (_instanceData = new MaterialDbFactory()); 
            }
        }

        /// <summary>
        /// Names routed into the mechanical set. Matching ignores case, and both
        /// GetMaterialProperty overloads drop any name found in neither list.
        /// </summary>
        private List<String> matPropertyIDs = new List<string>() { "E", "G", "Poisson", "Density", "Alpha", "Damp" };
        /// <summary>
        /// Names routed into the design set. A name is checked here only when it is not in the
        /// mechanical list.
        /// </summary>
        private List<String> designPropertyIDs = new List<string>() { "Fy", "Fu", "Ry", "Rt", "Fcu" };

        private MaterialDbFactory()
        {
            dbInfoXMLMgr = MaterialDbInfoXMLManager.Instance;        
        }

        /// <summary>
        /// Maps the global length unit to the unit system used to query the table. Feet, Inch and
        /// US survey foot give English, the four metric units give Metric, and any other length
        /// unit also falls back to English.
        /// </summary>
        private UnitSystems GetBaseUnitSystem()
        {        
            LengthUnit baseUnit = GlobalUnitSystem.Length.Unit;
            switch (baseUnit)
            {
                case LengthUnit.Feet:
                case LengthUnit.Inch:
                case LengthUnit.USSurveyFoot:
                    return UnitSystems.English;
                case LengthUnit.Meters:
                case LengthUnit.mm:
                case LengthUnit.Centimeters:
                case LengthUnit.Kilometer:
                    return UnitSystems.Metric;

            }
            return UnitSystems.English;

        }

        /// <summary>
        /// Returns one display string per MaterialCategory value, in enum declaration order,
        /// formatted by CategoryExtension.ToString.
        /// </summary>
        public IList<string> GetCategories()
        {
            Array matCategories = Enum.GetValues(typeof(MaterialCategory));
            List<string> arrayList = new List<String>();
            foreach (var item in matCategories)
            {
                arrayList.Add(CategoryExtension.ToString((MaterialCategory)item));
            }

            return arrayList;
        }

        public IList<string> GetMaterialNames(string category)
        {     
            return dbInfoXMLMgr.GetMaterialNameList(category, GetBaseUnitSystem());          
        }

        /// <summary>
        /// The category string returned by the table is parsed into MaterialCategory ignoring case,
        /// and a string that names no enum value makes Enum.Parse throw. Property is built from the
        /// same name, so both lookups use the unit system current at this call.
        /// </summary>
        public IMaterial GetTableMaterial(string name)
        {
            return new StandardMaterial
                {
                    MaterialName = name,
                    Category = (MaterialCategory)Enum.Parse(typeof(MaterialCategory), dbInfoXMLMgr.GetCategory(name, GetBaseUnitSystem()), true),
                    Property = GetMaterialProperty(name)
                };
        }

        /// <summary>
        /// Returns null for a null or empty name rather than empty sets. Each table row becomes
        /// "value unit", trimmed so that a row with no unit leaves just the number, and is then
        /// converted by ToValue. A row name that repeats, even in different case, throws from
        /// PropertyList.Add.
        /// </summary>
        private IMaterialProperty GetMaterialProperty(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            PropertyList matList = new PropertyList();
            PropertyList designList= new PropertyList();

            foreach (var item in dbInfoXMLMgr.GetProperty(name, GetBaseUnitSystem()))
            {
                if (matPropertyIDs.Contains(item.Name, StringComparer.InvariantCultureIgnoreCase))
                {
                    matList.Add(item.Name, $"{item.Value} {item.Unit}".Trim().ToValue());
                }
                else if (designPropertyIDs.Contains(item.Name, StringComparer.InvariantCultureIgnoreCase))
                {
                    designList.Add(item.Name, $"{item.Value} {item.Unit}".Trim().ToValue());
                }
            }

            IPropertySet matProperty = PropertySet.New(matList);
            IPropertySet designProperty = PropertySet.New(designList);

            return new MaterialProperty(matProperty, designProperty);
        }

        /// <summary>
        /// Each two-element array holds the same quantity as persistence strings, index 0 for
        /// English length units and index 1 for metric ones. Plain numbers are unitless and used as
        /// they are. Every category has design keys, but GetInputProperties reads only the ones
        /// that apply.
        /// </summary>
        private static readonly Dictionary<String, Object> SteelDefault = new Dictionary<string, object>
        {
            {"E", new []{"29000 kp in-2","2.05e+08 kn mt-2"} },
            {"G", new []{"11200 kp in-2","78846153.8461538 kn mt-2"} },
            {"Poisson", 0.3 },
            {"Density", new []{"0.000283 kp in-3","76.8195 kn mt-3"} },
            {"Alpha", new []{"6.5e-06 cf-1","1.2e-05 cc-1"} },
            {"Damp", 0.03 },

            {"Fy", new []{"36 kp in-2","0.25 kn mm-2"} },
            {"Fu", new []{"58 kp in-2","0.4 kn mm-2"} },
            {"Ry", 1.5 },
            {"Rt", 1.2 },
            {"Fcu", new []{"0 kp in-2","0 kn mt-2"} },
        };

        private static readonly Dictionary<String, Object> ConcreteDefault = new Dictionary<string, object>
        {
            {"E", new []{"3150 kp in-2","2.1718e+7 kn mt-2"} },
            {"G",new []{"1346.153846 kp in-2", "9281404.04317 kn mt-2" }},
            {"Poisson", 0.17 },
            {"Density", new []{"8.68e-05 kp in-3","23.561612 kn mt-3"} },
            {"Alpha", new []{"5.5e-06 cf-1", "10.0e-6 cc-1"} },
            {"Damp", 0.05 },

            {"Fy", new []{"0 kp in-2","0 kn mm-2"} },
            {"Fu", new []{"0 kp in-2","0 kn mm-2"} },
            {"Ry", 0.0 },
            {"Rt", 0.0 },
            {"Fcu", new []{"4 kp in-2","27579.02 kn mt-2"} },
        };
        private static readonly Dictionary<String, Object> AluminumDefault = new Dictionary<string, object>
        {
            {"E", new []{"10000 kp in-2", "68947573.0 kn mt-2"} },
            {"G",new []{ "3759.398496 kp in-2", "25920140.186311 kn mt-2"}},
            {"Poisson", 0.33 },
            {"Density", new []{"9.8e-05 kp in-3", "26.60182 kn mt-3"} },
            {"Alpha", new []{"1.28e-05 cf-1", "23.0E-6 cc-1"} },
            {"Damp", 0.03 },

            {"Fy", new []{"0 kp in-2","0 kn mm-2"} },
            {"Fu", new []{"0 kp in-2","0 kn mm-2"} },
            {"Ry", 0.0 },
            {"Rt", 0.0 },
            {"Fcu", new []{"0 kp in-2","0 kn mm-2"} },
        };
        private static readonly Dictionary<String, Object> TimberDefault = new Dictionary<string, object>
        {
            {"E", new []{"1200 kp in-2", "8273709 kn mt-2"} },
            {"G",new []{ "451.1278195 kp in-2", "3110416.8222194 kn mt-2"}},
            {"Poisson", 0.15 },
            {"Density", new []{"1.87e-5 kp in-3", "5.1988576970 kn mt-3"} },
            {"Alpha", new []{"3.0e-06 cf-1", "5.5e-6 cc-1"} },
            {"Damp", 0.06 },

            {"Fy", new []{"0 kp in-2","0 kn mm-2"} },
            {"Fu", new []{"0 kp in-2","0 kn mm-2"} },
            {"Ry", 0.0 },
            {"Rt", 0.0 },
            {"Fcu", new []{"0 kp in-2","0 kn mm-2"} },
        };

        #region Helper Methods

        /// <summary>
        /// For a string array, takes index 0 when the global length unit is Feet, Inch or US survey
        /// foot and index 1 for the metric units, and parses it with
        /// Quantity.ParsePersistenceString. Any other length unit throws ArgumentException here,
        /// whereas GetBaseUnitSystem falls back to English. Non-array values are returned
        /// unchanged.
        /// </summary>
        private Object GetDefaultValue(Object value)
        {
            var strValues = value as String[];
            if (strValues != null)
            {
                var baseUnit = GlobalUnitSystem.Length.Unit;
                switch (baseUnit)
                {
                    case LengthUnit.Feet:
                    case LengthUnit.Inch:
                    case LengthUnit.USSurveyFoot:
                        return Quantity.ParsePersistenceString(strValues[0]);
                    case LengthUnit.Meters:
                    case LengthUnit.mm:
                    case LengthUnit.Centimeters:
                    case LengthUnit.Kilometer:
                        return Quantity.ParsePersistenceString(strValues[1]);
                }
                throw new ArgumentException();
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// A propName missing from the chosen table throws KeyNotFoundException from the dictionary
        /// indexer. A category other than the four listed throws ArgumentException.
        /// </summary>
        private Object GetDefaultValue(MaterialCategory category, string propName)
        {
            switch (category)
            {
                case MaterialCategory.Steel:
                    return GetDefaultValue(SteelDefault[propName]);
                case MaterialCategory.Concrete:
                    return GetDefaultValue(ConcreteDefault[propName]);
                case MaterialCategory.Aluminum:
                    return GetDefaultValue(AluminumDefault[propName]);
                case MaterialCategory.Timber:
                    return GetDefaultValue(TimberDefault[propName]);
                default:
                    throw new ArgumentException();
            }
        }

        #endregion

        /// <summary>
        /// The category string is parsed with case taken into account, so it must match a
        /// MaterialCategory name exactly. The six mechanical defaults are always added, Steel adds
        /// Fy, Fu, Ry and Rt, and Concrete adds Fcu. A Concrete request therefore yields seven
        /// entries, and Aluminum or Timber yields six.
        /// </summary>
        public IPropertySet GetInputProperties(string category)
        {
            PropertyList pl = new PropertyList();
            MaterialCategory enumCategory = (MaterialCategory)Enum.Parse(typeof(MaterialCategory), category);

            pl.Add("E", GetDefaultValue(enumCategory, "E"));
            pl.Add("G", GetDefaultValue(enumCategory, "G"));
            pl.Add("Poisson", GetDefaultValue(enumCategory, "Poisson"));
            pl.Add("Density", GetDefaultValue(enumCategory, "Density"));
            pl.Add("Alpha", GetDefaultValue(enumCategory, "Alpha"));
            pl.Add("Damp", GetDefaultValue(enumCategory, "Damp"));

            switch (enumCategory)
            {
                case MaterialCategory.Steel:
                    pl.Add("Fy", GetDefaultValue(enumCategory, "Fy"));
                    pl.Add("Fu", GetDefaultValue(enumCategory, "Fu"));
                    pl.Add("Ry", GetDefaultValue(enumCategory, "Ry"));
                    pl.Add("Rt", GetDefaultValue(enumCategory, "Rt"));
                    break;
                case MaterialCategory.Concrete:
                    pl.Add("Fcu", GetDefaultValue(enumCategory, "Fcu"));
                    break;
            }
            return new PropertySet(pl);
        }

        /// <summary>
        /// The category must match a MaterialCategory name exactly. Category is parsed ignoring
        /// case, but GetInputProperties parses the same string with case taken into account and
        /// throws on a mismatch while Property is being set.
        /// </summary>
        public IMaterial GetCustomMaterial(string category)
        {
            return new CustomMaterial
            {
                MaterialName = "CUSTOM",
                Category = (MaterialCategory)Enum.Parse(typeof(MaterialCategory), category, true),
                Property = GetMaterialProperty(GetInputProperties(category))
            };
        }

        /// <summary>
        /// Splits entries the same way as the table overload, but keeps each value as stored, with
        /// no conversion. Keys in neither list are left out.
        /// </summary>
        private IMaterialProperty GetMaterialProperty(IPropertySet properties)
        {
            PropertyList matPL = new PropertyList();
            PropertyList designPL = new PropertyList();

            foreach (var item in properties)
            {
                if (matPropertyIDs.Contains(item.Key, StringComparer.InvariantCultureIgnoreCase))
                {
                    matPL.Add(item.Key, (item.Value));
                }
                else if (designPropertyIDs.Contains(item.Key, StringComparer.InvariantCultureIgnoreCase))
                {
                    designPL.Add(item.Key, (item.Value));
                }
            }

            IPropertySet matProperty = PropertySet.New(matPL);
            IPropertySet designProperty = PropertySet.New(designPL);

            return new MaterialProperty(matProperty, designProperty);
        }

        /// <summary>
        /// Returns the steel mechanical defaults only, with no design values. GetGenericMaterial
        /// uses this set.
        /// </summary>
        public IPropertySet GetInputProperties()
        {
            PropertyList pl = new PropertyList();

            pl.Add("E", GetDefaultValue(MaterialCategory.Steel, "E"));
            pl.Add("G", GetDefaultValue(MaterialCategory.Steel, "G"));
            pl.Add("Poisson", GetDefaultValue(MaterialCategory.Steel, "Poisson"));
            pl.Add("Density", GetDefaultValue(MaterialCategory.Steel, "Density"));
            pl.Add("Alpha", GetDefaultValue(MaterialCategory.Steel, "Alpha"));
            pl.Add("Damp", GetDefaultValue(MaterialCategory.Steel, "Damp"));

            return new PropertySet(pl);
        }

        /// <summary>
        /// DesignProperty is null rather than an empty set, so callers must check it before reading
        /// design values.
        /// </summary>
        public IMaterial GetGenericMaterial()
        {
            return new GenericMaterial
            {
                MaterialName = "GENERIC",
                Property = new MaterialProperty(GetInputProperties(), null)
            };
        }
    }

    /// <summary>
    /// One property row: a name, a numeric value and a unit string.
    /// </summary>
    internal class PropertyData
    {
        public PropertyData()
        { }
        internal String Name { get; set; }
        internal Double Value { get; set; }
        internal String Unit { get; set; }
    }

    /// <summary>
    /// A material record whose string fields start empty and whose property list starts empty
    /// rather than null.
    /// </summary>
    internal class MaterialInfo
    {
        internal String Name { get; set; }
        internal String Type { get; set; }
        internal String BaseUnit { get; set; }
        internal List<PropertyData> Properties { get; set; }

        public MaterialInfo()
        {
            Name = String.Empty;
            Type = String.Empty;
            BaseUnit = String.Empty;
            Properties = new List<PropertyData>();
        }
    }
}
