namespace Bentley.LorneRia.Services.Meshing
{
    /// <summary>
    /// A meshed model with the map from the physical model's elements to its own.
    /// </summary>
    public class MeshedModelData
    {
        public MeshedModelData(MeshedModel model, MeshingMap meshModelMap)
        {
            Model = model;
            MeshModelMap = meshModelMap;
            meshModelMap?.Link(model);
        }

        public MeshedModel Model { get; private set; }

        public MeshingMap MeshModelMap { get; private set; }
    }
}
