using System;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The sections of a catalogue or model; their profiles and property sets come from the catalogue
    /// service the manager stands for.
    /// </summary>
    public class Sections : ObjectCollection<Section>
    {
        public ISectionsManager Manager { get; set; }

        public void ConnectManagerToSections(ISectionsManager manager)
        {
            Manager = manager;
        }

        /// <summary>
        /// name when no section has it (names compare without regard to case), else name with the
        /// first free suffix "_1", "_2", ….
        /// </summary>
        public string GetValidName(string name)
        {
            var used = new System.Collections.Generic.HashSet<string>(this.Select(s => s.Name).Where(n => n != null), StringComparer.OrdinalIgnoreCase);
            if (!used.Contains(name))
            {
                return name;
            }
            var suffix = 1;
            while (used.Contains(name + "_" + suffix))
            {
                suffix++;
            }
            return name + "_" + suffix;
        }
    }
}
