/*
 * Result types of ImportExternalFile.ReadPropertiesUPTFile. UPTSections holds the single shape
 * from the file header and the sections in file order. Each section has a name, a property set and
 * point lists that start empty, so a section without point lines keeps empty lists.
 */
using System.Collections.Generic;

namespace Bentley.Staad.DBInterface.Section

{
    public class UPTSection
    {
        public UPTSection(string name)
        {
            Name = name;
            ProfilePoints = new List<ProfileCoordinate>();
            StressPoints = new List<ProfileCoordinate>();
        }

        public string Name { get; private set; }

        public IPropertySet Properties { get; set; }

        public List<ProfileCoordinate> ProfilePoints { get; set; }

        public List<ProfileCoordinate> StressPoints { get; set; }
    }

    public class UPTSections
    {
        public UPTSections(SectionShape shape, List<UPTSection> sections)
        {
            Shape = shape;
            Sections = sections;
        }

        public SectionShape Shape { get; }

        public List<UPTSection> Sections { get; }
    }
}
