/*
 * Describes a material that exposes, through a getter only, the list of feature additions under
 * UsedByFeatures.
 */
using System.Collections.Generic;
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmFeatureMaterial : IIsmMaterial
    {
        IList<IIsmFeatureAddition> UsedByFeatures { get; }
    }
}
