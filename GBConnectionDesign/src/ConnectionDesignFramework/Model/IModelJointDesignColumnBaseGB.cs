using System.Runtime.InteropServices;

using SteelFrameConnectionElements;


namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Defines a interface for model object design parameters.
    /// </summary>
    [Guid("0368E7EB-4EC9-402C-9531-2419D57A0BD2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IModelJointDesignColumnBaseGB : IModelJointDesignGB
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

        /// <summary>
        /// Gets or sets the Seismic design category. I.e.: "B", "C", "D", "E" or "F".
        /// </summary>
        [DispId(3)]
        SeismicDesignCategory SeismicDesignCategory { get; set; }
        #endregion
    }
}
