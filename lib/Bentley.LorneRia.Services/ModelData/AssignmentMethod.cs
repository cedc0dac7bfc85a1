namespace Bentley.LorneRia.Services.ModelData
{
    public enum AssignmentMethod
    {
    }
}
