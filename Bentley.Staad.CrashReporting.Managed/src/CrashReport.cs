/*
 * Turns a managed exception into two text reports and passes them, with the thread's exception
 * pointers, to a native crash-reporting function. Create is the entry point: GetDiagnosticString
 * lists the message, type and stack trace of each exception in the chain, and
 * GetExceptionStackTrace adds per-frame detail. A null exception sends both strings as null.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace Bentley.Staad.CrashReporting.Managed
{
    public static class CrashReport 
    {
        //Exported functions
        [DllImport("Bentley.Staad.CrashReporting.dll", EntryPoint = "ProcessManaged", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int64 ProcessManaged(IntPtr pExceptionInfo, string exception, string managedStackTrace);

        /// <summary>
        /// Recurses before appending, so the deepest inner exception is written first; for ex -&gt;
        /// A -&gt; B, A gets ordinal 1 and B ordinal 2, but B's block comes before A's.
        /// </summary>
        private static void AddInnerExceptionsToStringBuilder(StringBuilder msgBuilder, int innerExceptionOrdinal, System.Exception ex)
        {
            var innerEx = ex.InnerException;
            if (innerEx == null) return;

            // The ordinal is passed by value, so each level numbers its own inner exception one
            // higher than its caller did.
            ++innerExceptionOrdinal;

            AddInnerExceptionsToStringBuilder(msgBuilder, innerExceptionOrdinal, innerEx);
            var ordinalText = innerExceptionOrdinal.ToString();

            msgBuilder.AppendFormat("Inner Exception {0} Message : ", ordinalText);
            msgBuilder.Append(innerEx.Message);
            msgBuilder.AppendFormat("\nInner Exception {0} Type: ", ordinalText);
            msgBuilder.Append(innerEx.GetType().ToString());
            msgBuilder.AppendFormat("\nInner Exception {0} Managed call stack:\n", ordinalText);
            msgBuilder.Append(innerEx.StackTrace);
            msgBuilder.Append("\n\n");
        }
        private static string GetDiagnosticString(System.Exception ex)
        {
            var msgBuilder = new StringBuilder(8 * 1024);
            int ordinal = 0;
            // Inner exceptions are written before the outermost one, so the report reads from root
            // cause outward.
            AddInnerExceptionsToStringBuilder(msgBuilder, ordinal, ex);
            msgBuilder.Append("Outermost Exception Message : ");
            msgBuilder.Append(ex.Message);
            msgBuilder.Append("\nOutermost Exception Type    : ");
            msgBuilder.Append(ex.GetType().ToString());
            msgBuilder.Append("\nOutermost Exception Managed Call Stack:\n");
            msgBuilder.Append(ex.StackTrace);
            msgBuilder.Append("\n");
            return msgBuilder.ToString();
        }

        /// <summary>
        /// Extracts the call stack information for the given exception object.
        /// </summary>
        /// <param name="ex">Exception thrown from a managed function call.</param>
        /// <returns>String representing the call stack.</returns>
        private static string GetExceptionStackTrace(System.Exception ex)
        {
            try
            {

                StringBuilder msgBuilder = new StringBuilder(8 * 1024);
                // The true argument asks for file and line data, which only appears for frames
                // whose symbols are available.
                StackTrace trace = new StackTrace(ex, true);

                msgBuilder.Append("\nManaged Call Stack:\n");

                for (int i = 0; i < trace.FrameCount; i++)
                {
                    StackFrame frame = trace.GetFrame(i);

                    string strFrame = frame.GetMethod()?.ToString();
                    if (strFrame == null)
                        strFrame = "UNKNOWN METHOD";

                    // Only frames whose method is a MethodInfo, not a constructor, get the index,
                    // declaring type and assembly added; the rest keep the bare method text.
                    MethodInfo methodInfoObject = frame.GetMethod() as MethodInfo;

                    if (null != methodInfoObject)
                    {
                        Type reflectedType = methodInfoObject.ReflectedType;

                        if (null != reflectedType)
                        {
                            strFrame = string.Format("{0,2}: {1} from {2} in {3}\n",
                                i, strFrame, reflectedType.FullName, reflectedType.Assembly.FullName);
                        }
                    }

                    msgBuilder.Append(strFrame);

                    string fileName = frame.GetFileName();

                    if (!string.IsNullOrEmpty(fileName))
                    {
                        int lineNumber = frame.GetFileLineNumber();

                        // A line number of 0 means no line is known, so only the file name is
                        // written.
                        if (lineNumber > 0)
                        {
                            msgBuilder.Append(string.Format("      {0}({1})\n", fileName, lineNumber));
                        }
                        else
                        {
                            msgBuilder.Append("      " + fileName + "\n");
                        }
                    }
                }

                return msgBuilder.ToString();
            }
            catch
            {
            }

            // Any failure while walking the frames is swallowed, and Create then passes a null
            // call stack to the native side.
            return null;
        }

        public static bool Create(System.Exception ex)
        {
            string diagnosticText = null;
            string callStack = null;

            if (ex != null)
            {
                diagnosticText = GetDiagnosticString(ex);
                callStack = GetExceptionStackTrace(ex);
            }

            // The exception pointers come from the thread's current exception state and are not
            // taken from ex.
            return (1 == ProcessManaged(Marshal.GetExceptionPointers(), diagnosticText, callStack));
        }
    }
}
