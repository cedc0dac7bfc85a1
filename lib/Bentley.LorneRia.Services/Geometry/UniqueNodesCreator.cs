namespace Bentley.LorneRia.Services.Geometry
{
    public class UniqueNodesCreator 
    {
    }
}
