namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A load case generated from a snow load definition on a group of floors.
    /// </summary>
    public interface ISnowLoadDefinition
    {
        SnowLoadDefinition SnowLoadDefinition { get; }

        ElementGroup Group { get; }

        SnowLoadCondition Condition { get; }

        SnowRoofType RoofType { get; }

        SnowRoofObstruction RoofObstruction { get; }

        bool RoofSlopFactor { get; }

        double RoofSlopFactorValue { get; }
    }
}
