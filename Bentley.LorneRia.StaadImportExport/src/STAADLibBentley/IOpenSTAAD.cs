/*
 * Declares a late-bound COM interface to a structural model server. Six properties hand out
 * sub-objects for geometry, properties, errors, loads, supports and commands. The methods create,
 * open, save and close model files, run analysis, and get or set units, job details, tolerance and
 * control parameters. Every call goes through IDispatch by the DispId on each member, so each id
 * must match the server's. The order of members in this declaration does not matter.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    /// <summary>
    /// TypeIdentifier with ComImport marks this as an embedded interop type, so the runtime treats
    /// it as the same type as any other declaration with this GUID. InterfaceIsIDispatch routes
    /// every call through IDispatch::Invoke using the DispId values below, not vtable slots.
    /// </summary>
    [TypeIdentifier]
    [ComImport]
    [Guid("1AC76A31-9C47-46DA-8A19-F2FC2E43C987")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOpenSTAAD
    {
        /// <summary>
        /// The getter and setter of each property share one DispId, because a dispatch property get
        /// and put use the same id with different invoke flags.
        /// </summary>
        [DispId(1)]
        OSGeometry Geometry { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] set; }

        [DispId(2)]
        OSProperty Property { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] set; }

        [DispId(3)]
        OSErrorInfo Error { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] set; }

        [DispId(4)]
        OSLoad Load { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] set; }

        [DispId(5)]
        OSSupport Support { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] set; }

        [DispId(7)]
        OSCommand Command { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] set; }

        /// <summary>
        /// The path crosses as a BSTR and the enum arguments cross as their integer values, for
        /// example stSPACE as 3 and LengthUnit.M as 4.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int NewSTAADFile([MarshalAs(UnmanagedType.BStr)] string strPathFileName, StructureType nStructureType, LengthUnit nLenUnit, ForceUnit nForceUnit);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CloseSTAADFile(int nFlag);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenSTAADFile([MarshalAs(UnmanagedType.BStr)] string szPathFileName);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveSTAADFile();

        /// <summary>
        /// bWaitForCompletion is passed as a plain integer, with no bool conversion here.
        /// szVersionForUsageLogs is a C# optional parameter, so when a caller omits it the compiler
        /// fills in the declared default.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DoAnalysis([MarshalAs(UnmanagedType.BStr)] string szPathFileName, int bWaitForCompletion, DoAnalysisOption bOption, [MarshalAs(UnmanagedType.BStr)] string szVersionForUsageLogs = "");

        /// <summary>
        /// The result is cast straight from the server's integer without validation, so a value
        /// outside LengthUnit's 0 to 9 range arrives as an unnamed enum value rather than throwing.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        LengthUnit GetInputUnitForLength();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        ForceUnit GetInputUnitForForce();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetConversionFactorToBaseLengthUnit(LengthUnit lUnit);

        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetConversionFactorToBaseForceUnit(ForceUnit fUnit);

        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Authorize([MarshalAs(UnmanagedType.BStr)] string szName, [MarshalAs(UnmanagedType.BStr)] string szAuthorize);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetBaseUnitSystem(BaseUnit bUnit);

        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetInputUnitForLength(LengthUnit luUnit);

        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetInputUnitForForce(ForceUnit fuUnit);

        /// <summary>
        /// The three ref strings are marshaled in and back out as BSTRs. Callers must assign them
        /// before the call and read the returned values from the same variables afterwards.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetShortJobInfo([MarshalAs(UnmanagedType.BStr)] ref string jobName, [MarshalAs(UnmanagedType.BStr)] ref string jobClient, [MarshalAs(UnmanagedType.BStr)] ref string enggName);

        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetShortJobInfo([MarshalAs(UnmanagedType.BStr)] string jobName, [MarshalAs(UnmanagedType.BStr)] string jobClient, [MarshalAs(UnmanagedType.BStr)] string enggName);

        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCONNECTEDProjectID([MarshalAs(UnmanagedType.BStr)] ref string connectedPID);

        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCONNECTEDProjectID([MarshalAs(UnmanagedType.BStr)] string connectedPID);

        /// <summary>
        /// Unlike the other setters, this returns a double rather than an int, and the server
        /// decides what that double means.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double SetAbsoluteRadialTolerance(double dAbsoluteRadialTolerance);

        /// <summary>
        /// ControlParameters is marshaled as a COM interface pointer, so the argument must be an
        /// object that implements that interface.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetControlParameters([MarshalAs(UnmanagedType.Interface)] ControlParameters pContolParam);
    }

}
