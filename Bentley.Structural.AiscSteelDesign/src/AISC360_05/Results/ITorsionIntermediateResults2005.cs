using System.Runtime.InteropServices;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>
    /// The torsion intermediate results for ASIC 360-05.
    /// </summary>
    [ComVisible(true)]
    [Guid("3c2319be-2c51-4acf-b74b-a04ff65022f8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITorsionIntermediateResults2005
    {
        #region Torsion Results

        /// <summary>
        ///  The nominal torsion strength list.
        /// </summary>
        CIntermediateResultList Tn { get; }

        #endregion

        #region Critical stress results

        /// <summary>
        /// The critical stress list.
        /// </summary>
        CIntermediateResultList FcrTor { get; }

        #endregion

        #region Axial Bending Loads

        /// <summary>
        /// The axial-bendig stress ratio list.
        /// </summary>
        CIntermediateResultList AxialBending { get; }

        #endregion

        #region Warping Stresses

        /// <summary>
        /// The warp normal flange edge list.
        /// </summary>
        CIntermediateResultList WarpNormalFlangeEdgeOfIOrChannel { get; }

        /// <summary>
        /// The warp normal flange web junction list.
        /// </summary>
        CIntermediateResultList WarpNormalFlangeWebJunctionOfChannel { get; }

        /// <summary>
        /// The warp shear mid flange list.
        /// </summary>
        CIntermediateResultList WarpShearMidFlangeOfIOrChannel { get; }

        /// <summary>
        /// The warp shear flange web junction list.
        /// </summary>
        CIntermediateResultList WarpShearFlangeWebJunctionOfChannel { get; }

        /// <summary>
        /// The warp shear mid web list.
        /// </summary>
        CIntermediateResultList WarpShearMidWebOfChannel { get; }

        #endregion

        #region Pure shear stress results

        /// <summary>
        /// The Pure torsion shear flange list.
        /// </summary>
        CIntermediateResultList PureTorsionShearForFlange { get; }

        /// <summary>
        /// The Pure torsion shear web list.
        /// </summary>
        CIntermediateResultList PureTorsionShearForWeb { get; }

        /// <summary>
        /// The design pure shear list.
        /// </summary>
        CIntermediateResultList PureShearForFlangeMidITeeBoxOrWebEdgeOfChannelOrFlangeWebJunctionOfAngleOrAnyPointOnPipe { get; }

        /// <summary>
        /// The design pure shear flange list.
        /// </summary>
        CIntermediateResultList PureShearForFlangeWebJunctionOfITeeBoxChannel { get; }

        /// <summary>
        /// The design pure shear web list.
        /// </summary>
        CIntermediateResultList PureShearForMidWebITeeBoxChannel { get; }

        /// <summary>
        /// The design pure shear flange channel list.
        /// </summary>
        CIntermediateResultList PureShearForFlangeCentroidOfChannel { get; }

        #endregion

        #region Total results

        /// <summary>
        /// The total shear torsion flange list.
        /// </summary>
        CIntermediateResultList TotalShearStressForFlangeMidITeeBoxOrWebEdgeOfChannelOrFlangeWebJunctionOfAngleOrAnyPointOnPipe { get; }

        /// <summary>
        /// The total shear torsion flange I type list.
        /// </summary>
        CIntermediateResultList TotalShearStressForFlangeWebJunctionOfITeeBoxChannel { get; }

        /// <summary>
        /// The total shear torsion web list.
        /// </summary>
        CIntermediateResultList TotalShearStressForMidWebITeeBoxChannel { get; }

        /// <summary>
        /// The total shear torsion flange channel list.
        /// </summary>
        CIntermediateResultList TotalShearStressForFlangeCentroidOfChannel { get; }

        /// <summary>
        /// The total normal stress flange channel list.
        /// </summary>
        CIntermediateResultList TotalNormalStressForFlangeEdge { get; }

        /// <summary>
        /// The total normal stress channel list.
        /// </summary>
        CIntermediateResultList TotalNormalStressForFlangeWebJunctionOfChannel { get; }

        #endregion

        #region Normalized Warping Functions

        /// <summary>
        /// The statical moment of the unrestrained warping segment list for point A.
        /// </summary>
        CIntermediateResultList WarpingStacticalMomentPointA { get; }

        /// <summary>
        /// The statical moment of the unrestrained warping segment list for point B.
        /// </summary>
        CIntermediateResultList WarpingStacticalMomentPointB { get; }

        /// <summary>
        /// The statical moment of the unrestrained warping segment list for point C.
        /// </summary>
        CIntermediateResultList WarpingStacticalMomentPointC { get; }

        /// <summary>
        /// The normalized warping function for point A list.
        /// </summary>
        CIntermediateResultList NormalizedWarpingFunctionPointA { get; }

        /// <summary>
        /// The normalized warping function for point B list.
        /// </summary>
        CIntermediateResultList NormalizedWarpingFunctionPointB { get; }

        #endregion
    }
}
