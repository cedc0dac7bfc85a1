namespace Bentley.LorneRia.Services.Modeling
{
    public static class ModelingService 
    {
    }
}
