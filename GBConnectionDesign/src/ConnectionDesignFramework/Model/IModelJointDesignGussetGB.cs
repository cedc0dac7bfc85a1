using System.Runtime.InteropServices;


namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The GUID and DispIds form the COM contract, and changing either breaks existing automation
    /// clients. This interface adds the seismic switch and braced frame type to
    /// IModelJointDesignGB.
    /// </summary>
    [Guid("F4C23919-AEB2-435D-9998-BBF78CB3BA58")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IModelJointDesignGussetGB : IModelJointDesignGB
    {
        #region for GB logic
        
        /// <summary>
        /// Gets or sets the consider seismic provisions.
        /// </summary>
        [DispId(1)]
        bool ConsiderSeismicProvisions { get; set; }

        /// <summary>
        /// Gets or sets type of Braced Frame. The options are "OCBF" and "SCBF".
        /// </summary>
        [DispId(2)] 
        GBConnectionDesign.BracedFrameType BracedFrameType { get; set; }
        #endregion
    }
}
