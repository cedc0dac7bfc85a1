using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The base isolators of a catalogue or model; their profiles and property sets come from the catalogue
    /// service the manager stands for.
    /// </summary>
    public class BaseIsolators : ObjectCollection<BaseIsolator>
    {
        public IBaseIsolatorsManager Manager { get; set; }

        public void ConnectManagerToBaseIsolators(IBaseIsolatorsManager manager)
        {
            Manager = manager;
        }
    }
}
