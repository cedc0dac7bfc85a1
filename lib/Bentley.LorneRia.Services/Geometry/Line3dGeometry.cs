namespace Bentley.LorneRia.Services.Geometry
{
    public class Line3dGeometry 
    {
    }
}
