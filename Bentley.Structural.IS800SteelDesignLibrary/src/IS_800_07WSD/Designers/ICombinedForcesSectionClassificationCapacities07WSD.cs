using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers
{
    /// <summary>
    /// Section classification results used by the compression, bending and combined forces checks.
    /// </summary>
    internal interface ICombinedForcesSectionClassificationCapacities07WSD
    {
        CCapacity FlangeSemicompactLimit { get; }

        CCapacity WebSemicompactLimit { get; }

        IElementClassification FlangeClassification { get; }

        IElementClassification WebClassification { get; }

        IElementClassification SumOfLegsClassification { get; }
    }
}
