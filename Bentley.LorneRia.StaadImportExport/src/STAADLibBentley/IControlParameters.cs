/*
 * Declares the COM dispatch interface for reading and writing STAAD.Pro analysis control
 * parameters from .NET. InterfaceIsIDispatch makes every property access a late-bound IDispatch
 * call identified by its DispId. TypeIdentifier with the Guid lets this local declaration stand in
 * as equivalent to the same interface in the type library. Utility.ToString enumerates these
 * properties by reflection to log a ControlParameters object.
 */
namespace STAADLibBentley {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("5276405D-5FCC-40C0-8DF7-D87D96E469B3")]
    [TypeIdentifier]
    public interface IControlParameters {
        /// <summary>
        /// The property, its getter and its setter all carry the same DispId, so a renumbering must
        /// change all three together. Integers cross as 4-byte I4 values.
        /// </summary>
        [DispId(16)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int EigenMethod {
            [DispId(16)]
            [return: MarshalAsAttribute(UnmanagedType.I4)]
            get;
            // In marks the value as passed into the COM object only.
            [DispId(16)]
            [param: In()]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            set;
        }
        [DispId(40)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int CutOffMode {
            [DispId(40)]
            [return: MarshalAsAttribute(UnmanagedType.I4)]
            get;
            [DispId(40)]
            [param: In()]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            set;
        }
        [DispId(41)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int CutOffShiftMode {
            [DispId(41)]
            [return: MarshalAsAttribute(UnmanagedType.I4)]
            get;
            [DispId(41)]
            [param: In()]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            set;
        }
        /// <summary>
        /// Frequency and time values cross the COM boundary as 8-byte R8 doubles.
        /// </summary>
        [DispId(42)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        double CutOffShiftFrequency {
            [DispId(42)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            get;
            [DispId(42)]
            [param: In()]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            set;
        }
        [DispId(43)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        double CutOffFrequency {
            [DispId(43)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            get;
            [DispId(43)]
            [param: In()]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            set;
        }
        [DispId(44)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        double CutOffTime {
            [DispId(44)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            get;
            [DispId(44)]
            [param: In()]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            set;
        }
    }
}
