namespace Bentley.LorneRia.Services.ModelData
{
    public interface IWindLoadDefinition 
    {
    }
}
