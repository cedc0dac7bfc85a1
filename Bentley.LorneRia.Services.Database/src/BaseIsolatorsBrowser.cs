/*
 * Supplies the catalog of base isolator types: a fixed list of two type names, a default property
 * set for each with every value zero, and access to stored isolators through a DBTableManager
 * passed in. AdvancedCatalogService builds one lazily over its own table manager. It checks a new
 * isolator's type against Types() and keeps only the keys that Properties(type) lists, so the
 * names here decide what a saved isolator may hold. Stored items are read back with the type's
 * default set as the template.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

namespace Bentley.LorneRia.Services.Database
{
    internal class BaseIsolatorsBrowser : IBaseIsolatorsBrowser
    {
        /// <summary>
        /// This is the same DBTableManager that AdvancedCatalogService saves isolators into, so
        /// items saved there are the ones listed and read here.
        /// </summary>
        private readonly DBTableManager m_baseIsolatorsDB;

        private const string BASE_ISOLATOR_TYPE_LRB = "LRB";
        private const string BASE_ISOLATOR_TYPE_FPS = "FPS";

        public BaseIsolatorsBrowser(DBTableManager advancedDB)
        {
            m_baseIsolatorsDB = advancedDB;
        }

        /// <summary>
        /// Returns a new array on each call, in this order; CreateBaseIsolator rejects any type
        /// name not in it.
        /// </summary>
        public IEnumerable<string> Types()
        {
            return new[]
            {
                BASE_ISOLATOR_TYPE_LRB, 
                BASE_ISOLATOR_TYPE_FPS
            };
        }

        public IEnumerable<string> BaseIsolators(string type)
        {
            // The type's default set is the template for the stored items; the type names their table,
            // as CreateBaseIsolator saves them.
            return m_baseIsolatorsDB.Items(Properties(type), type);
        }
        /// <summary>
        /// Passes straight through to the table manager; nothing here filters the result by
        /// isolator type.
        /// </summary>
        public IEnumerable<string> Tables()
        {
            return m_baseIsolatorsDB.Tables();
        }
        /// <summary>
        /// Builds a fresh list on each call, so callers may change the result without affecting
        /// later calls. Quantities carry units but zero magnitude, and plain numbers are doubles at
        /// 0.0. An unknown type hits the default branch and yields an empty set still tagged with
        /// that type, so filtering a new isolator against it keeps no keys.
        /// </summary>
        public IPropertySet Properties(string type)
        {
            var properties = new PropertyList();

            switch (type)
            {
                case BASE_ISOLATOR_TYPE_LRB:
                    properties.Add("Ke1", Quantity.FromF_PER_L(0.0, ForceUnit.KPF, LengthUnit.Inch));
                    properties.Add("Ce1", Quantity.FromF_T_PER_L(0.0, ForceUnit.KPF, TimeUnit.Seconds, LengthUnit.Inch));
                    properties.Add("Ke2", Quantity.FromF_PER_L(0.0, ForceUnit.KPF, LengthUnit.Inch));
                    properties.Add("Ce2", Quantity.FromF_T_PER_L(0.0, ForceUnit.KPF, TimeUnit.Seconds, LengthUnit.Inch));
                    properties.Add("Ke3", Quantity.FromF_PER_L(0.0, ForceUnit.KPF, LengthUnit.Inch));
                    properties.Add("Ce3", Quantity.FromF_T_PER_L(0.0, ForceUnit.KPF, TimeUnit.Seconds, LengthUnit.Inch));
                    properties.Add("A", 0.0);
                    properties.Add("Y", 0.0);
                    properties.Add("B", 0.0);
                    properties.Add("Kc1", Quantity.FromF_PER_L(0.0, ForceUnit.KPF, LengthUnit.Inch));
                    properties.Add("Kt1", Quantity.FromF_PER_L(0.0, ForceUnit.KPF, LengthUnit.Inch));
                    properties.Add("K2", Quantity.FromL(0.0, LengthUnit.Inch));
                    properties.Add("Fy2", Quantity.FromL(0.0, LengthUnit.Inch));
                    properties.Add("A2", 0.0);
                    properties.Add("K3", Quantity.FromL(0.0, LengthUnit.Inch));
                    properties.Add("Fy3", Quantity.FromL(0.0, LengthUnit.Inch));
                    properties.Add("A3", 0.0);
                    break;

                // The keys differ from the LRB set, including the lower-case kc1 and kt1, so a set
                // filled for one type does not match the other key for key.
                case BASE_ISOLATOR_TYPE_FPS:
                    properties.Add("Ke1", Quantity.FromF_PER_L(0.0, ForceUnit.KPF, LengthUnit.Inch));
                    properties.Add("Ce1", Quantity.FromF_T_PER_L(0.0, ForceUnit.KPF, TimeUnit.Seconds, LengthUnit.Inch));
                    properties.Add("Ke2", Quantity.FromF_PER_L(0.0, ForceUnit.KPF, LengthUnit.Inch));
                    properties.Add("Ce2", Quantity.FromF_T_PER_L(0.0, ForceUnit.KPF, TimeUnit.Seconds, LengthUnit.Inch));
                    properties.Add("Ke3", Quantity.FromF_PER_L(0.0, ForceUnit.KPF, LengthUnit.Inch));
                    properties.Add("Ce3", Quantity.FromF_T_PER_L(0.0, ForceUnit.KPF, TimeUnit.Seconds, LengthUnit.Inch));
                    properties.Add("A", 0.0);
                    properties.Add("GAMMA", 0.0);
                    properties.Add("BETA", 0.0);
                    properties.Add("kc1", Quantity.FromF_PER_L(0.0, ForceUnit.KPF, LengthUnit.Inch));
                    properties.Add("kt1", Quantity.FromF_PER_L(0.0, ForceUnit.KPF, LengthUnit.Inch));
                    properties.Add("W", Quantity.FromF(0.0, ForceUnit.KPF));
                    properties.Add("R2", Quantity.FromL(0.0, LengthUnit.Inch));
                    properties.Add("Dy2", Quantity.FromL(0.0, LengthUnit.Inch));
                    properties.Add("u2max", 0.0);
                    properties.Add("u2min", 0.0);
                    properties.Add("a2", 0.0);
                    properties.Add("R3", Quantity.FromL(0.0, LengthUnit.Inch));
                    properties.Add("Dy3", Quantity.FromL(0.0, LengthUnit.Inch));
                    properties.Add("u3max", 0.0);
                    properties.Add("u3min", 0.0);
                    properties.Add("a3", 0.0);
                    break;
                default:
                    break;
            }

            return PropertySet.New(properties, type);
        }

        /// <summary>
        /// Mind the argument order: the name comes first here but after the type in the table
        /// manager call, which also receives the type's default set as its template.
        /// </summary>
        public IPropertySet PropertiesFromDatabase(string baseIsolatorName, string type)
        {
            return m_baseIsolatorsDB.PropertiesFromDatabase(Properties(type), type, baseIsolatorName);
        }
    }
}
