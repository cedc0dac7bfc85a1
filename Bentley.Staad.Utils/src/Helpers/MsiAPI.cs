using System;
using System.Data.SQLite;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace Bentley.Staad.Utils.Helpers
{
    /// <summary>
    /// Sequential layout keeps LowDateTime ahead of HighDateTime, matching the native two-DWORD
    /// layout. The 64-bit value is HighDateTime * 2^32 + LowDateTime; for example, High 1 and Low 5
    /// give 4294967301.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FILETIME
    {
        public uint LowDateTime;
        public uint HighDateTime;
    }

    public enum MsiAssemblyInfo : uint
    {
        NetAssembly = 0,
        Win32Assembly = 1
    }

    /// <summary>
    /// This has four outcomes, not two. Handle None and Error separately from False.
    /// </summary>
    public enum MsiCondition
    {
        False = 0,
        True = 1,
        None = 2,
        Error = 3
    }

    [Flags]
    public enum MsiDialogStyle
    {
        Visible = 0x00000001,
        Modal = 0x00000002,
        Minimize = 0x00000004,
        SysModal = 0x00000008,
        KeepModeless = 0x00000010,
        TrackDiskSpace = 0x00000020,
        UseCustomPalette = 0x00000040,
        RTLRO = 0x00000080,
        RightAligned = 0x00000100,
        LeftScroll = 0x00000200,
        /// <summary>
        /// BiDi is the OR of the three right-to-left bits, which is 0x380.
        /// </summary>
        BiDi = RightAligned | RTLRO | LeftScroll,
        Error = 0x00010000
    }

    public enum MsiDbPersistMode
    {
        ReadOnly = 0,
        Transact = 1,
        Direct = 2,
        Create = 3,
        CreateDirect = 4,
        PatchFile = 8,
    }

    public enum MsiDbState
    {
        Error = -1,
        Read = 0,
        Write = 1,
    };

    public enum MsiColInfoType
    {
        Names = 0,
        Types = 1,
    }

    public enum MsiCostTree
    {
        SelfOnly = 0,
        Children = 1,
        Parents = 2,
        Reserved = 3
    }

    public enum MsiAdvertismentOptions : uint
    {
        None = 0,
        Instance = 1,
    }

    public enum MsiCustomActionType
    {
        Dll = 0x00000001, // Target = entry point name
        Exe = 0x00000002, // Target = command line args
        TextData = 0x00000003, // Target = text string to be formatted and set into property
        /// <summary>
        /// BinaryData is zero, so a bit test cannot detect it. It applies when none of the source
        /// bits in mask 0x30 are set.
        /// </summary>
        BinaryData = 0x00000000, // Source = Binary.Name, Target = entry point name
        JScript = 0x00000005, // Source = File.File, Target = entry point name
        VBScript = 0x00000006, // Source = File.File, Target = entry point name
        Install = 0x00000007, // Source = Formatted.Formatted, Target = not used

        SourceFile = 0x00000010, // Source = File.File, Target = property name
        Directory = 0x00000020, // Source = Directory.Directory, Target = property name
        Property = 0x00000030, // Source = Property.Property, Target = property name

        Continue = 0x00000040, // ignore action return status, continue running
        Async = 0x00000080, // ignored if in-script

        FirstSequence = 0x00000100, // only run if first time install
        OncePerProcess = 0x00000200, // only run once per process
        /// <summary>
        /// ClientRepeat is FirstSequence | OncePerProcess (0x100 | 0x200) used together as one
        /// value.
        /// </summary>
        ClientRepeat = 0x00000300,
        InScript = 0x00000400, // only run with Execute engine, not Scheduler

        /// <summary>
        /// Rollback and Commit reuse the FirstSequence and OncePerProcess bits. A value such as
        /// 0x500 means Rollback only because InScript is set, so equality tests cannot tell these
        /// names apart.
        /// </summary>
        Rollback = 0x00000100, // only run if InScript and rolling back an action
        Commit = 0x00000200, // only run if InScript and committing an action

        NoImpersonate = 0x00000800, // ignore impersonation flag on server
        TSAware = 0x00004000,
        Type64BitScript = 0x00001000,

        HideTarget = 0x00002000 // omit logging of command lines
    }
}
