/*
 * Adds an optional use, a feature material and a 3D volume location to a feature, plus a shadow-id
 * copy that takes proportional and absolute tolerances and returns a bool.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmFeatureAddition : IIsmFeature
    {
        IsmFeatureAdditionUse? Use { get; set; }
        IIsmFeatureMaterial Material { get; set; }
        IIsmVolume3D Location { get; set; }
        bool CopyShadowId(double proportionalTolerance, double absoluteTolerance);
    }
}
