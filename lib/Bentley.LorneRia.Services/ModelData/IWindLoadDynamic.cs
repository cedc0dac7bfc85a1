using Bentley.Structural.Units;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A dynamic wind load case generated from a wind load definition.
    /// </summary>
    public interface IWindLoadDynamic
    {
        WindLoadDefinition WindLoadDefinition { get; }

        double Factor { get; }

        bool Oblique { get; }

        WindLoadExposedSurfaceDirection ExposedSurfaceDirection { get; }

        bool AllowAllModeShapes { get; }

        bool OrthogonalLoading { get; }

        Quantity GroundLevel { get; }

        Quantity ParallelLength { get; }

        Quantity PerpendicularLength { get; }

        int StaticWindCase { get; }
    }
}
