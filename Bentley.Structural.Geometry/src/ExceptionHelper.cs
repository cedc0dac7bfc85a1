/*
 * Throw helpers that each build an exception of the fitting type, usually with a fixed message
 * prefix, pass it to Log, and then throw it. Because every helper always throws, callers such as
 * the converter's switch branches can treat a call as the end of that path.
 */
using System;
using System.Diagnostics;

namespace Bentley.Structural.Geometry
{
    public static class ExceptionHelper
    {
        static ExceptionHelper()
        {
        }

        /// <summary>
        /// The stack trace skips two frames, Log itself and the helper that called it; any failure
        /// while building it is swallowed so the intended exception is still thrown.
        /// </summary>
        private static void Log(Exception exception)
        {
            try
            {
                var stackTrace = new StackTrace(skipFrames: 2, fNeedFileInfo: true);
            }
            catch (Exception)
            {
            }
        }

        public static void Throw(Exception exception)
        {
            Log(exception);
            throw exception;
        }

        public static void Throw(string errorMessage)
        {
            var exception = new Exception(errorMessage);
            Log(exception);
            throw exception;
        }

        public static void Throw(string errorMessage, Exception innerException)
        {
            var exception = new Exception(message:errorMessage, innerException);
            Log(exception);
            throw exception;
        }

        public static void ThrowNullArgument(string argumentName)
        {
            var exception = new ArgumentNullException(argumentName);
            Log(exception);
            throw exception;
        }

        /// <summary>
        /// Returns silently for any non-null argument; only null leads to an ArgumentNullException.
        /// </summary>
        public static void CheckForNullArgument(object? argument, string argumentName)
        {
            if (argument != null)
                return;

            var exception = new ArgumentNullException(argumentName);
            Log(exception);
            throw exception;
        }

        public static void ThrowArgumentInvalid(string argumentName, string problem)
        {
            // For example, ("width", "Must be positive.") gives: The argument "width" is not
            // valid. Must be positive.
            var exception = new ArgumentException($"The argument \"{argumentName}\" is not valid. {problem}");
            Log(exception);
            throw exception;
        }

        public static void ThrowUnimplemented()
        {
            var exception = new Exception("This method or operation has not been implemented. Please notify us that you are using it.");
            Log(exception);
            throw exception;
        }

        public static void ThrowInternalError(string problem)
        {
            // Every internal error message starts with the same fixed prefix, followed by the
            // caller's problem text.
            var exception = new Exception($"An internal error occurred. {problem}");
            Log(exception);
            throw exception;
        }

        public static void ThrowInvalidOperation(string problem)
        {
            var exception = new InvalidOperationException($"An invalid operation was attempted. {problem}");
            Log(exception);
            throw exception;
        }
    }
}
