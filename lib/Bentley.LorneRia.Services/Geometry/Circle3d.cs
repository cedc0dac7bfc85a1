namespace Bentley.LorneRia.Services.Geometry
{
    public class Circle3d 
    {
    }
}
