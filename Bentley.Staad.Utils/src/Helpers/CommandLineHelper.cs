namespace Bentley.Staad.Utils.Helpers
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides some utility functions for parsing the command line.
    /// </summary>
    public static class CommandLineHelper
    {
        [DllImport("shell32.dll", SetLastError = true)]
        private static extern IntPtr CommandLineToArgvW(
            [MarshalAs(UnmanagedType.LPWStr)] string lpCmdLine, out int pNumArgs);


        /// <summary>
        /// Covert the command line into an array of arguments, same as the args passed into Main().
        /// </summary>
        /// <param name="commandLine">Command line to convert.</param>
        /// <returns>Array of command arguments.</returns>
        public static string[] CommandLineToArgs(string commandLine)
        {
            string executableName;
            return CommandLineToArgs(commandLine, out executableName);
        }

        /// <summary>
        /// Covert the command line into an array of arguments, same as the args passed into Main().
        /// </summary>
        /// <param name="commandLine">Command line to convert.</param>
        /// <param name="executableName">Name of the executable.</param>
        /// <returns>Array of command arguments.</returns>
        public static string[] CommandLineToArgs(string commandLine, out string executableName)
        {
            int argc;
            // The first element is the program path. For an empty command line, Windows returns
            // the current executable path as the only element, so args is empty.
            var argv = CommandLineToArgvW(commandLine, out argc);
            // A null result raises Win32Exception, which reads the error code preserved by
            // SetLastError.
            if (argv == IntPtr.Zero)
                throw new System.ComponentModel.Win32Exception();
            try
            {
                var ptr = argv;

                IntPtr uniPtr;

                uniPtr = Marshal.ReadIntPtr(ptr, 0);
                executableName = Marshal.PtrToStringUni(uniPtr);

                var args = new string[argc - 1];
                for (var i = 0; i < args.Length; i++)
                {
                    // argv is a table of pointers. Element i + 1 sits at (i + 1) * IntPtr.Size
                    // bytes; for example, args[0] is at offset 8 in a 64-bit process.
                    uniPtr = Marshal.ReadIntPtr(argv, ((i + 1) * IntPtr.Size));
                    var str = Marshal.PtrToStringUni(uniPtr);
                    args[i] = str;
                }
                return args;
            }
            finally
            {
                // The pointer table and the strings are one allocation, so one free releases both.
                // Every string was copied to managed memory before this point.
                Marshal.FreeHGlobal(argv);
            }
        }
    }
}
