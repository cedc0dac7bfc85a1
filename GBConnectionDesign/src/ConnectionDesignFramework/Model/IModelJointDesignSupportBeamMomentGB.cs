using GBConnectionDesign;

using System;
using System.Runtime.InteropServices;



namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Here the seismic switch is DispId 4, not 1 as in the column base and gusset interfaces. The
    /// two shear values are plain doubles and carry no unit.
    /// </summary>
    [Guid("F1919A96-FEC6-4B85-9F3D-3CD267520C03")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IModelJointDesignSupportBeamMomentGB : IModelJointDesignGB
    {
        #region for GB logic
        
        /// <summary>
        /// Gets or sets the moment frame type.
        /// </summary>
        [DispId(1)]
        MomentFrameType MomentFrameType { get; set; }
        
        /// <summary>
        /// Gets or sets the Shear between plastic hinges for each end of Beam.
        /// </summary>
        [DispId(2)]
        double ShearBetweenPlasticHingesAtBeam { get; set; }

        /// <summary>
        /// Gets or sets the Shear between plastic hinges for the opposite end.
        /// </summary>
        [DispId(3)]
        double ShearBetweenPlasticHingesAtOppositeBeam { get; set; }

        /// <summary>
        /// Gets or sets the consider seismic provisions.
        /// </summary>
        [DispId(4)]
        bool ConsiderSeismicProvisions { get; set; }
        #endregion
    }
}
