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
    }
}
