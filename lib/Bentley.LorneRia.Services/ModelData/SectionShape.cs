namespace Bentley.LorneRia.Services.ModelData
{
    public enum SectionShape
    {
    }
}
