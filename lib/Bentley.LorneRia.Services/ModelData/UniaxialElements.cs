using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The uniaxial elements of a catalogue or model; their profiles and property sets come from the catalogue
    /// service the manager stands for.
    /// </summary>
    public class UniaxialElements : ObjectCollection<UniaxialElement>
    {
        public IUniaxialElementsManager Manager { get; set; }

        public void ConnectManagerToUniaxialElements(IUniaxialElementsManager manager)
        {
            Manager = manager;
        }
    }
}
