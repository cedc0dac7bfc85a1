namespace Bentley.LorneRia.Services.Geometry
{
    public class UniqueLineModifiersCreator 
    {
    }
}
