/*
 * Parallels the addition feature, but its location is a 3D space rather than a volume, and it has
 * no material.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmFeatureSubtraction : IIsmFeature
    {
        IsmFeatureSubtractionUse? Use { get; set; }
        IIsmSpace3D Location { get; set; }
        bool CopyShadowId(double proportionalTolerance, double absoluteTolerance);
    }
}
