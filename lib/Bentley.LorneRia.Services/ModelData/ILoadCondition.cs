namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// What an analysis solves for: a load case or a load combination.
    /// </summary>
    public interface ILoadCondition
    {
        int ID { get; }

        string Name { get; }
    }
}
