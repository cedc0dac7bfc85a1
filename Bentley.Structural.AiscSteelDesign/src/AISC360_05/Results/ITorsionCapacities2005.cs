using System.Runtime.InteropServices;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>
    /// The torsion capacities results for ASIC 360-05.
    /// </summary>
    [ComVisible(true)]
    [Guid("84530F4E-7251-461F-B0E2-737D0C39B739")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITorsionCapacities2005 : ICapacities
    {
        #region Torsion capacities

        /// <summary>
        /// The normalised torsion results list.
        /// </summary>
        CCapacityList PhiTn { get; }

        /// <summary>
        /// The design shear stress at web edge or Mid. of flanges and web for I,Tee,Box or channel sections or the corners for angles and cylinders results list.
        /// </summary>
        CCapacityList DesignShearStressForFlangeMidITeeBoxOrWebEdgeOfChannelOrFlangeWebJunctionOfAngleOrAnyPointOnPipe { get; }

        /// <summary>
        /// The design shear stress at flange web junction of I,Tee,Box or channel sections results list.
        /// </summary>
        CCapacityList DesignShearStressForFlangeWebJunctionOfITeeBoxChannel { get; }

        /// <summary>
        /// The design shear stress at mid of web for I,Tee and Box sections results list.
        /// </summary>
        CCapacityList DesignShearStressForMidWebITeeBoxChannel { get; }

        /// <summary>
        /// The design shear stress at centroid of the channel flange result list.
        /// </summary>
        CCapacityList DesignShearStressForFlangeCentroidOfChannel { get; }

        /// <summary>
        /// The design normal stress at flange edges for I or Channel results list.
        /// </summary>
        CCapacityList DesignNormalStressForFlangeEdge { get; }

        /// <summary>
        /// The design normal stress at flange web junction for Channel results list.
        /// </summary>
        CCapacityList DesignNormalStressForFlangeWebJunctionOfChannel { get; }

        #endregion
    }
}
