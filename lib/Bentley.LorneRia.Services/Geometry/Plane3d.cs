namespace Bentley.LorneRia.Services.Geometry
{
    public class Plane3d 
    {
    }
}
