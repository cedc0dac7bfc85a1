using System.Runtime.InteropServices;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>
    /// The forces result for AISC 360-05.
    /// </summary>
    [ComVisible(true)]
    [Guid("4441CDEA-B428-4C68-9693-F15A09539067")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IForcesResult2005
    {
        #region Moment modification factor

        /// <summary>
        /// The C_mr moment modification factor result list.
        /// </summary>
        CIntermediateResultList Cmr { get; }
        /// <summary>
        /// The C_mt moment modification factor result list.
        /// </summary>
        CIntermediateResultList Cmt { get; }

        #endregion
    }
}
