using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// Property sets under names (the mesh options, the analysis options of a model …), stored as
    /// one table: a row per name (its key is derived from the name), the set boxed by the conversor.
    /// </summary>
    public class NamedPropertiesTable
    {
        private readonly Dictionary<string, IPropertySet> m_sets = new Dictionary<string, IPropertySet>(StringComparer.OrdinalIgnoreCase);
        private readonly IConversor m_conversor;

        public NamedPropertiesTable(string name, Guid guid, IConversor conversor)
        {
            Name = name;
            Guid = guid;
            m_conversor = conversor ?? new PropertySetConversor(null, null, typeof(string), ConversorFor.All);
        }

        public string Name { get; }

        public Guid Guid { get; }

        public IEnumerable<string> Names => m_sets.Keys;

        /// <summary>
        /// The set under name; an empty set when there is none.
        /// </summary>
        public IPropertySet this[string name]
        {
            get { return m_sets.TryGetValue(name, out var set) ? set : PropertySet.New(new PropertyList()); }
            set { m_sets[name] = value; }
        }

        public RawData RawData
        {
            get
            {
                var raw = new RawData(Name, Guid);
                raw.AddColumn("Name", typeof(string));
                raw.AddColumn("Properties", typeof(string));
                foreach (var set in m_sets)
                {
                    var row = RowOf(set.Key);
                    raw.WriteTo("Name", row, set.Key);
                    raw.WriteTo("Properties", row, m_conversor.Box(set.Value));
                }
                return raw;
            }
            set
            {
                m_sets.Clear();
                if (value == null)
                {
                    return;
                }
                foreach (var row in value.RowInfo)
                {
                    var name = CollectionsTools.ObjectAsString(value.ReadFrom("Name", row.Guid));
                    if (name.Length > 0)
                    {
                        m_sets[name] = m_conversor.Unbox(value.ReadFrom("Properties", row.Guid)) as IPropertySet;
                    }
                }
            }
        }

        private static Guid RowOf(string name)
        {
            using (var md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(name.ToUpperInvariant())));
            }
        }
    }
}
