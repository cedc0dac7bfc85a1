using System.Runtime.InteropServices;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Results
{
    /// <summary>
    /// The flexural capacities results for ASIC 360-10.
    /// </summary>
    [ComVisible(true)]
    [Guid("C6144B72-1643-41C4-8568-FF6A093D546B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFlexureCapacities2010 : IFlexureCapacities2005
    {
        /// <summary>
        /// The flexure capacity result list for strong axis in TeeStemFlangeLocalBuckling.
        /// </summary>
        CCapacityList PhiMnTeeStemFlangeLocalBucklingr { get; }
        /// <summary>
        /// The flexure capacity result list for weak axis in TeeStemFlangeLocalBuckling.
        /// </summary>
        CCapacityList PhiMnTeeStemFlangeLocalBucklingt { get; }
    }
}
