/*
 * COM-visible dual interfaces for quantities. IQuantityCOM exposes a double value, a units string
 * and four ToString overloads. IQuantityCOMFactory creates quantities either from a value with
 * units or from a single string.
 */
using System;
using System.Runtime.InteropServices;

namespace General.Core
{
    /// <summary>
    /// The Guid and the DispId numbers form the COM contract that clients bind to, so changing
    /// either breaks existing callers.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("48B13C79-79F6-43D4-AF3D-7D650301A7F2")]
    public interface IQuantityCOM
    {
        #region Métodos

        /// <summary>
        /// The ToString overloads take DispIds 3 to 6, and the Value and Units properties below
        /// take 1 and 2.
        /// </summary>
        [DispId(3)]
        string ToString();

        [DispId(4)]
        string ToString(bool IncludeUnitBrackets);

        [DispId(5)]
        string ToString(string Format, bool IncludeUnitBrackets);

        [DispId(6)]
        string ToString(string Format, bool IncludeUnitBrackets, IFormatProvider Provider);

        #endregion

        #region Propiedades

        [DispId(1)]
        double Value { get; }

        [DispId(2)]
        string Units { get; }

        #endregion
    }

    /// <summary>
    /// The factory has its own Guid, and its DispIds restart at 1 because they are numbered per
    /// interface.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("B53F5C3E-CDA0-4E02-95C8-94FA68F07DD7")]
    public interface IQuantityCOMFactory
    {
        #region Métodos

        [DispId(1)]
        IQuantityCOM Create(double Value, string Units);

        /// <summary>
        /// Two single-string creators, Create and CreateData, are told apart by DispIds 2 and 3.
        /// </summary>
        [DispId(2)]
        IQuantityCOM Create(string Value);

        [DispId(3)]
        IQuantityCOM CreateData(string Value);

        #endregion
    }
}
