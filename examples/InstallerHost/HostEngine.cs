/*
 * Implements the bootstrapper engine interface in managed code: variables live in a string
 * dictionary, log messages gather in a list, and CreateApplication builds the bootstrapper
 * application through its factory against this object. The variable getters follow the native
 * calling convention, returning HRESULT codes and filling caller buffers, while the setters store
 * each value as text, so numeric and version values round through their string forms. Every other
 * engine member throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace InstallerHost
{
    /// <summary>
    /// The installer engine's side of the bootstrapper interface, as far as the extensions use it:
    /// its variables (held as text) and its log. The engine itself is native and not had here.
    /// </summary>
    public class HostEngine : IBootstrapperEngine
    {
        /// <summary>
        /// HRESULT_FROM_WIN32 of ERROR_NOT_FOUND and ERROR_MORE_DATA; unchecked is needed because
        /// both exceed int.MaxValue.
        /// </summary>
        const int E_NOTFOUND = unchecked((int)0x80070490);
        const int E_MOREDATA = unchecked((int)0x800700EA);

        /// <summary>
        /// Values of every kind are kept as text, so a numeric read of a string variable succeeds
        /// only when the text parses.
        /// </summary>
        public Dictionary<string, string> Variables { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Messages are kept in arrival order; the level is dropped.
        /// </summary>
        public List<string> LogMessages { get; } = new List<string>();

        /// <summary>
        /// Creates the bootstrapper application the way the engine does: through the factory, which
        /// loads the assembly the host config names, with the launch command the engine hands on.
        /// </summary>
        public BootstrapperApplication CreateApplication(LaunchAction action, Display display)
        {
            // Only action, display and restart are set; the pointers and other fields stay zero.
            var native = new NativeCommand { action = action, display = display, restart = Restart.Never };
            IntPtr block = Marshal.AllocHGlobal(Marshal.SizeOf(native));
            try
            {
                Marshal.StructureToPtr(native, block, false);
                // The managed Command is produced by reading back the bytes just written, so its
                // fields take NativeCommand's values.
                Command command = Marshal.PtrToStructure<Command>(block);
                return (BootstrapperApplication)new BootstrapperApplicationFactory().Create(this, ref command);
            }
            finally
            {
                // Freed in finally so the block is released even when the factory throws.
                Marshal.FreeHGlobal(block);
            }
        }

        /// <summary>The launch command as the engine lays it out (BOOTSTRAPPER_COMMAND).</summary>
        [StructLayout(LayoutKind.Sequential)]
        struct NativeCommand
        {
            /// <summary>
            /// Field order must match the native layout, since the managed Command is read from
            /// these same bytes.
            /// </summary>
            public LaunchAction action;
            public Display display;
            public Restart restart;
            public IntPtr wzCommandLine;
            public int nCmdShow;
            public ResumeType resume;
            public IntPtr hwndSplashScreen;
            public RelationType relation;
            public int passthrough;
            public IntPtr wzLayoutDirectory;
        }

        public int GetVariableString(string wzVariable, IntPtr wzValue, ref int pcchValue)
        {
            if (!Variables.TryGetValue(wzVariable, out string value))
            {
                return E_NOTFOUND;
            }
            // The buffer must hold the value plus its terminator: "abc" with pcchValue 3 gives
            // E_MOREDATA and pcchValue 4, the size to retry with.
            if (wzValue == IntPtr.Zero || pcchValue <= value.Length)
            {
                pcchValue = value.Length + 1;
                return E_MOREDATA;
            }
            char[] chars = (value + "\0").ToCharArray();
            // Copies UTF-16 characters including the terminating null.
            Marshal.Copy(chars, 0, wzValue, chars.Length);
            // On success the count excludes the terminator: 3 for "abc".
            pcchValue = value.Length;
            return 0;
        }

        public void SetVariableString(string wzVariable, IntPtr wzValue)
        {
            Variables[wzVariable] = Marshal.PtrToStringUni(wzValue);
        }

        public int GetVariableNumeric(string wzVariable, out long pllValue)
        {
            // Zeroed first so pllValue is 0 when the variable is missing or its text is not a
            // number, both returning E_NOTFOUND.
            pllValue = 0;
            return Variables.TryGetValue(wzVariable, out string value) && long.TryParse(value, out pllValue) ? 0 : E_NOTFOUND;
        }

        public void SetVariableNumeric(string wzVariable, long llValue)
        {
            // Stored in the current culture's text form, which GetVariableNumeric parses back.
            Variables[wzVariable] = llValue.ToString();
        }

        public int GetVariableVersion(string wzVariable, out long pqwValue)
        {
            pqwValue = 0;
            if (!Variables.TryGetValue(wzVariable, out string value) || !Version.TryParse(value, out Version version))
            {
                return E_NOTFOUND;
            }
            // The parsed version is packed into the 64-bit form; SetVariableVersion turns that
            // form back into version text.
            pqwValue = Engine.VersionToLong(version);
            return 0;
        }

        public void SetVariableVersion(string wzVariable, long qwValue)
        {
            Variables[wzVariable] = Engine.LongToVersion(qwValue).ToString();
        }

        public void Log(LogLevel level, string wzMessage)
        {
            LogMessages.Add(wzMessage);
        }

        // The rest of the engine (detection, planning, applying, conditions) runs natively in the
        // installer; no extension calls it.
        public void GetPackageCount(out int pcPackages) => throw new NotSupportedException();
        public int FormatString(string wzIn, StringBuilder wzOut, ref int pcchOut) => throw new NotSupportedException();
        public int EscapeString(string wzIn, StringBuilder wzOut, ref int pcchOut) => throw new NotSupportedException();
        public void EvaluateCondition(string wzCondition, out bool pf) => throw new NotSupportedException();
        public void SendEmbeddedError(int dwErrorCode, string wzMessage, int dwUIHint, out int pnResult) => throw new NotSupportedException();
        public void SendEmbeddedProgress(int dwProgressPercentage, int dwOverallProgressPercentage, out int pnResult) => throw new NotSupportedException();
        public void SetUpdate(string wzLocalSource, string wzDownloadSource, long qwValue, UpdateHashType hashType, byte[] rgbHash, int cbHash) => throw new NotSupportedException();
        public void SetLocalSource(string wzPackageOrContainerId, string wzPayloadId, string wzPath) => throw new NotSupportedException();
        public void SetDownloadSource(string wzPackageOrContainerId, string wzPayloadId, string wzUrl, string wzUser, string wzPassword) => throw new NotSupportedException();
        public void CloseSplashScreen() => throw new NotSupportedException();
        public void Detect(IntPtr hwndParent) => throw new NotSupportedException();
        public void Plan(LaunchAction action) => throw new NotSupportedException();
        public int Elevate(IntPtr hwndParent) => throw new NotSupportedException();
        public void Apply(IntPtr hwndParent) => throw new NotSupportedException();
        public void Quit(int dwExitCode) => throw new NotSupportedException();
        public void LaunchApprovedExe(IntPtr hwndParent, string wzApprovedExeForElevationId, string wzArguments, int dwWaitForInputIdleTimeout) => throw new NotSupportedException();
    }
}
