using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The materials of a catalogue or model; their profiles and property sets come from the catalogue
    /// service the manager stands for.
    /// </summary>
    public class Materials : ObjectCollection<Material>
    {
        public IMaterialsManager Manager { get; set; }

        public void ConnectManagerToMaterials(IMaterialsManager manager)
        {
            Manager = manager;
        }
    }
}
