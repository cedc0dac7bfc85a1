using System.Runtime.InteropServices;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>
    /// The flexural capacities results for ASIC 360-05 including the local result.
    /// </summary>
    [ComVisible(true)]
    [Guid("9F3EC2E2-D6E6-3EC8-A960-0AB83A42EE9C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFlexureCapacities2005 : IFlexureCapacitiesLocal2005, ICapacities
    {
        /// <summary>
        /// The flexure capacity result list for strong axis in FlexureLocalBuckling.
        /// </summary>
        CCapacityList PhiMnLocalBucklingr { get; }
        /// <summary>
        /// The flexure capacity result list for weak axis in FlexureLocalBuckling.
        /// </summary>
        CCapacityList PhiMnLocalBucklingt { get; }
        /// <summary>
        /// The flexure capacity result list for strong axis in LocalFlangeBuckling.
        /// </summary>
        CCapacityList PhiMnFlangeLocalBucklingr { get; }
        /// <summary>
        /// The flexure capacity result list for weak axis in LocalFlangeBuckling.
        /// </summary>
        CCapacityList PhiMnFlangeLocalBucklingt { get; }
        /// <summary>
        /// The flexure capacity result list for strong axis in LocalWebBuckling.
        /// </summary>
        CCapacityList PhiMnWebLocalBucklingr { get; }
        /// <summary>
        /// The flexure capacity result list for weak axis in LocalWebBuckling.
        /// </summary>
        CCapacityList PhiMnWebLocalBucklingt { get; }
        /// <summary>
        /// The flexure capacity result list for tension flange yielding.
        /// </summary>
        CCapacityList PhiMnTensionFlangeYielding { get; }
        /// <summary>
        /// The flexure capacity result list for compression flange yielding.
        /// </summary>
        CCapacityList PhiMnCompressionFlangeYielding { get; }
    }

    /// <summary>
    /// The flexural capacities results for ASIC 360-05 without the local result.
    /// </summary>
    [ComVisible(true)]
    [Guid("4587FDF5-983C-3B98-89D4-6B5B59B426FF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFlexureCapacitiesLocal2005 : ICapacities
    {
        /// <summary>
        /// The flexure capacity result list for strong axis in Yielding.
        /// </summary>
        CCapacityList PhiMnYieldingr { get; }
        /// <summary>
        /// The flexure capacity result list for weak axis in Yielding.
        /// </summary>
        CCapacityList PhiMnYieldingt { get; }
        /// <summary>
        /// The flexure capacity result list for strong axis in LateralTorsionalBuckling.
        /// </summary>
        CCapacityList PhiMnLateralTorsionalBucklingr { get; }
        /// <summary>
        /// The flexure capacity result list for weak axis in LateralTorsionalBuckling.
        /// </summary>
        CCapacityList PhiMnLateralTorsionalBucklingt { get; }
        /// <summary>
        /// The flexure capacity result list for strong axis in LegLocalBuckling.
        /// </summary>
        CCapacityList PhiMnLegLocalBucklingr { get; }
        /// <summary>
        /// The flexure capacity result list for weak axis in LegLocalBuckling.
        /// </summary>
        CCapacityList PhiMnLegLocalBucklingt { get; }
    }
}
