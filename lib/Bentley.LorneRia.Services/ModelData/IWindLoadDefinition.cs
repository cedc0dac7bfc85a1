using Bentley.Structural.Units;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A load case generated from a wind load definition on the exposed faces of a structure.
    /// </summary>
    public interface IWindLoadDefinition
    {
        WindLoadDefinition WindLoadDefinition { get; }

        ElementGroup Group { get; }

        AssignmentMethod Method { get; }

        double Factor { get; }

        bool Internal { get; }

        bool Oblique { get; }

        bool OpenStructure { get; }

        double Nu { get; }

        WindLoadExposedSurfaceDirection ExposedSurfaceDirection { get; }

        Quantity HorizontalFaceXMinimum { get; }

        Quantity HorizontalFaceXMaximum { get; }

        Quantity HorizontalFaceZMinimum { get; }

        Quantity HorizontalFaceZMaximum { get; }

        Quantity VerticalFaceMinimum { get; }

        Quantity VerticalFaceMaximum { get; }
    }
}
