using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    /// <summary>
    /// Interface for bending capacites required for the CSA steel design implementation
    /// </summary>
    public interface IBendingCapacities14: ICapacities
    {
        /// <summary>
        /// Mr laterally supported r axis
        /// </summary>
        CCapacityList MrLaterallySupportedr { get; }
        /// <summary>
        /// Mr laterally supported t axis
        /// </summary>
        CCapacityList MrLaterallySupportedt { get; }
        /// <summary>
        /// Mr laterally unsupported
        /// </summary>
        CCapacityList MrLaterallyUnsupported { get; }
        /// <summary>
        /// Mr corrected
        /// </summary>
        CCapacityList MrCorrected { get; }
    }
}
