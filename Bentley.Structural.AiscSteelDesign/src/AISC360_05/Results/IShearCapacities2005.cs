using System.Runtime.InteropServices;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>
    /// The shear capacities results for ASIC 360-05.
    /// </summary>
    [ComVisible(true)]
    [Guid("84C3E00F-A725-4E3B-8EA9-CC141351622E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IShearCapacities2005 : ICapacities
    {
        #region Shear capacities

        /// <summary>
        /// The load ratio and capacity result list for shear parallel to the weak axis.
        /// </summary>
        CCapacityList PhiVnt { get; }
        /// <summary>
        /// The load ratio and capacity result list for shear parallel to the strong axis.
        /// </summary>
        CCapacityList PhiVnr { get; }

        #endregion
    }
}
