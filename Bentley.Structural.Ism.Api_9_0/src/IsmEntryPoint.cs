using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using Bentley.Structural.Ism;
using Microsoft.Win32;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// Entry point used to determine implementation of IIsmApi and related interfaces for a given version.
    /// </summary>
    public static class IsmEntryPoint
    {
        #region Exposed properties

        /// <summary>
        /// Gets the major part of the supported API version.
        /// </summary>
        public static int ApiMajorVersion
        {
            // The value comes from EmbedMajorVersion (9) and is also sent to the shim's
            // GetInterface as majorVersionNumber.
            get { return EmbedMajorVersion; }
        }

        /// <summary>
        /// Gets the minor part of the supported API version.
        /// </summary>
        public static int ApiMinorVersion
        {
            get { return EmbedMinorVersion; }
        }

        #endregion Exposed properties

        #region Versioned code which exists in each Interface project

        /// <summary>
        /// This static initialization should be the only place that updates this member.
        /// </summary>
        private static IIsmApi s_cachedApi;

        /// <summary>
        /// This is true if full initialization has been completed successfully.
        /// This static initialization should be the only place that updates this member.
        /// </summary>
        private static bool s_initializationSuccessful;

        /// <summary>
        /// This static initialization should be the only place that updates these refletion objects.
        /// </summary>
        private static Assembly s_implementationAssembly;
        private static Type s_ismEntryPointType;
        private static MethodInfo s_getInterfaceMethod;

        /// <summary>
        /// Determines whether ISM is installed and at least partially configured.
        /// </summary>
        public static bool IsIsmInstalled()
        {
            // This does not return false on a 32-bit process: GetEntryPointAssemblyPath throws
            // there. It only checks that a file exists at the configured path and loads nothing.
            return GetEntryPointAssemblyPath() != null;
        }

        /// <summary>
        /// Checks whether the ISM's native implementation and its dependencies can be found. 
        /// </summary>
        /// <exception cref="System.Exception">
        /// Failed to find ISM implementation. Please, check if supported version of iTwin Analytical Synchronizer is installed.
        /// Could not load file "{0}"
        /// Type "Bentley.Structural.Ism.EntryPoint_1_0.IsmEntryPoint" not found in ISM compatibility shim "{0}"
        /// </exception>
        public static void CheckIsmInstallation()
        {
            // The event starts signalled, so this only blocks while a BackgroundStartup worker is
            // running. Waiting keeps EnsureInitialized from running on two threads at once during
            // startup.
            InitializationReadyEvent.WaitOne();
            EnsureInitialized();
        }

        /// <summary>
        /// Retrieve instance of API interface
        /// </summary>
        /// <exception cref="System.Exception">
        /// Failed to find ISM implementation. Please, check if supported version of iTwin Analytical Synchronizer is installed.
        /// Could not load file "{0}"
        /// Type "Bentley.Structural.Ism.EntryPoint_1_0.IsmEntryPoint" not found in ISM compatibility shim "{0}"
        /// An error was encountered executing the ISM compatibility shim
        /// Error casting to IIsmApi - probably a version mis-match between Ism.Api.dll and the installed version
        /// </exception>
        public static IIsmApi GetIsmApi()
        {
            // Waits for any running background startup so that its cached API is reused rather
            // than fetched a second time.
            InitializationReadyEvent.WaitOne();
            InternalGetIsmApi();

            return s_cachedApi;
        }

        /// <summary>
        /// Perform background startup
        /// </summary>
        /// <param name="applicationName">Name of calling application, e.g. "ProStructures"</param>
        /// <exception cref="System.Exception">
        /// Failed to find ISM implementation. Please, check if supported version of iTwin Analytical Synchronizer is installed.
        /// An error was encountered executing the ISM compatibility shim
        /// Error casting to IIsmApi - probably a version mis-match between Ism.Api.dll and the installed version
        /// </exception>
        public static void BackgroundStartup(string applicationName)
        {
            // Waiting first means s_cachedApi reflects a finished startup, so a second call does
            // not queue a second worker.
            InitializationReadyEvent.WaitOne();

            // If the API was already fetched, for example by an earlier GetIsmApi, the application
            // name is not set and BuildCaches is not run from here.
            if (s_cachedApi != null)
            {
                return;
            }

            // Reset must come before queueing. Otherwise a caller could pass WaitOne before the
            // worker starts and initialize in parallel with it.
            InitializationReadyEvent.Reset();
            ThreadPool.QueueUserWorkItem(InternalBackgroundStartup, applicationName);
        }

        /// <summary>
        /// This method is executed on the background thread to build the caches on first startup.
        /// We just discard any exceptions since they will happen in the background where they cannot be handled anyway.
        /// </summary>
        /// <param name="state">Must be the application name</param>
        private static void InternalBackgroundStartup(object state)
        {
            try
            {
                // A non-string state throws InvalidCastException here. It is swallowed below, and
                // the event is still set.
                String applicationName = (String)state;

                if (s_cachedApi == null)
                {
                    // If this throws, nothing is cached and a later GetIsmApi retries and reports
                    // the error. If SetApplicationName or BuildCaches throws instead, the API is
                    // already cached and GetIsmApi returns it.
                    InternalGetIsmApi();
                    s_cachedApi.SetApplicationName(applicationName);
                    s_cachedApi.BuildCaches();
                }
            }
            catch (Exception)
            {
                // We just discard exceptions since they will happen in the background where they cannot be handled anyway.
            }
            finally
            {
                // This must run on every path. If the event stayed reset, every later call to
                // GetIsmApi, CheckIsmInstallation or BackgroundStartup would block forever.
                InitializationReadyEvent.Set();
            }
        }

        /// <summary>
        /// Retrieves and caches the API interface from the loaded implementation.
        /// </summary>
        /// This function has to be called before using this interface.
        private static void InternalGetIsmApi()
        {
            if (s_cachedApi != null)
            {
                return;
            }

            EnsureInitialized();

            // The simple type name is passed, so the arguments are { "IIsmApi", 9, 0 }. Boxed ints
            // match the (string, int, int) signature checked in EnsureInitialized.
            string interfaceName = typeof(IIsmApi).Name;
            object majorVersion = ApiMajorVersion;
            object minorVersion = ApiMinorVersion;
            object[] invokeParameters = new object[] { interfaceName, majorVersion, minorVersion };

            try
            {
                // The target is null because ValidateMethod has required GetInterface to be
                // static.
                object o = s_getInterfaceMethod.Invoke(null, invokeParameters);
                try
                {
                    // A returned object that does not implement this assembly's IIsmApi fails
                    // here. It is reported with the version mismatch message below.
                    s_cachedApi = (IIsmApi)o;
                }
                catch (Exception ex)
                {
                    throw new Exception("Error casting to IIsmApi - probably a version mis-match between Ism.Api.dll and the installed version", ex);
                }
            }
            catch (TargetInvocationException tEx)
            {
                // If the invoked method throws an exception then it gets wrapped in another exception,
                // so we need to unwrap it and pass the original exception on.
                Exception ex = tEx;
                // Walks nested TargetInvocationExceptions and throws the first inner exception of
                // another type. If the chain ends in a TargetInvocationException with no inner
                // exception, that one is thrown.
                while (ex.InnerException != null)
                {
                    TargetInvocationException innerTEx = ex.InnerException as TargetInvocationException;
                    if (innerTEx == null)
                    {
                        throw ex.InnerException;
                    }
                    ex = innerTEx;
                }
                throw ex;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Synchronization object that blocks callers until the background startup has completed.
        /// </summary>
        private static readonly ManualResetEvent InitializationReadyEvent = new ManualResetEvent(true);

        /// <summary>
        /// Loads the implementation assembly and caches the needed reflection data.
        /// It must be called before actually doing any work.
        /// </summary>
        private static void EnsureInitialized()
        {
            // Only a full success is remembered. After any failure the next call repeats the path
            // lookup, assembly load and validation.
            if (s_initializationSuccessful)
            {
                return;
            }

            try
            {
                // This throws rather than returning null when the process is not 64-bit.
                string dllPath = GetEntryPointAssemblyPath();
                if (dllPath == null)
                {
                    throw new Exception("Failed to find ISM implementation. Please, check if supported version of iTwin Analytical Synchronizer is installed.");
                }

                try
                {
                    // Now load the native shim dll and cache the few necessary pieces of reflection data.
                    s_implementationAssembly = Assembly.LoadFile(dllPath);
                }
                catch (Exception ex)
                {
                    // Wraps the load failure so the message names the path that came from the
                    // environment or registry.
                    throw new Exception("Could not load file \"" + dllPath + "\"", ex);
                }

                // Retrieve type information for Bentley.Structural.Ism.EntryPoint_1_0.IsmEntryPoint
                s_ismEntryPointType = s_implementationAssembly.GetType(EntryPointTypeName, true);

                // Cache Bentley.Structural.Ism.EntryPoint_1_0.IsmEntryPoint.GetInterface() method
                s_getInterfaceMethod = s_ismEntryPointType.GetMethod(s_getInterfaceMethodName);

                // Check GetInterface() method matches expectations for Bentley.Structural.Ism.EntryPoint_1_0.IsmEntryPoint
                ValidateMethod(
                    s_ismEntryPointType,
                    s_getInterfaceMethodName,
                    new string[] { "interfaceName", "majorVersionNumber", "minorVersionNumber" },
                    new Type[] { typeof(string), typeof(int), typeof(int) },
                    new ParameterAttributes[] { ParameterAttributes.None, ParameterAttributes.None, ParameterAttributes.None },
                    typeof(Object)
                );
            }
            catch (Exception)
            {
                throw;
            }

            // This is set only after ValidateMethod passes, so a shim with the wrong GetInterface
            // signature fails again on every call.
            s_initializationSuccessful = true;
        }

        /// <summary>
        /// This method retrieves for the appropriate Assembly.dll (the ISM "DLL shim") from the environment or the registry.
        /// </summary>
        private static string GetEntryPointAssemblyPath()
        {
            // IntPtr.Size is 8 only in a 64-bit process. The shim is looked up only for that
            // architecture.
            if (IntPtr.Size != 8)
            {
                throw new Exception("Unsupported process architecture detected");
            }

            string registryKeyValue = null;
            string envval = Environment.GetEnvironmentVariable(s_ismEntryPointPathEnvVarName);
            // A set environment variable always wins. If it points to a missing file, the registry
            // is not consulted and null is returned. A registry value that is not a string also
            // reads as null.
            registryKeyValue = envval ?? Registry.GetValue(s_ismRegKeyName, s_ismEntryPointPathRegKeyName, null) as string;

            // File.Exists returns false for null or empty paths, so "nothing configured" and "file
            // missing" both yield null.
            if (!File.Exists(registryKeyValue))
            {
                return null;
            }

            return registryKeyValue;
        }

        /// <summary>
        /// This method checks method metadata matches expectations. 
        /// This check may be overkill but it is a precaution against bad interface or namespace names etc.
        /// </summary>
        private static void ValidateMethod(Type type, string methodName, string[] paramName, Type[] paramType,
            ParameterAttributes[] paramAttributes, Type returnType)
        {
            // GetMethod(string) finds public methods only, and it throws AmbiguousMatchException
            // if the name is overloaded.
            MethodInfo m = type.GetMethod(methodName);
            if (m == null)
            {
                throw new Exception("Method \"" + methodName + "\" does not exist for type \"" + type.Name + "\"");
            }

            var methodAttrs = m.Attributes;
            if ((methodAttrs & MethodAttributes.Public) != 0)
            {
                // ok
            }
            else
            {
                throw new Exception("Method \"" + methodName + "\" is not public");
            }

            // Static is required because GetInterface is invoked with a null target.
            if ((methodAttrs & MethodAttributes.Static) != 0)
            {
                // ok
            }
            else
            {
                throw new Exception("Method \"" + methodName + "\" is not static");
            }

            var methodParams = m.GetParameters();
            // The parameter count must match exactly. Extra optional parameters also fail.
            if (methodParams.Length == paramName.Length)
            {
                // ok
            }
            else
            {
                throw new Exception("Method \"" + methodName + "\" does not have " + paramName.Length.ToString(CultureInfo.CurrentCulture) + " parameters");
            }
            for (int i = 0; i < paramName.Length; i++)
            {
                var methodParam = methodParams[i];
                // Names are compared by position and are case-sensitive, so renaming a shim
                // parameter breaks loading.
                if (methodParam.Name.Equals(paramName[i]))
                {
                    // ok
                }
                else
                {
                    throw new Exception("Method \"" + methodName + "\" parameter name mis-match: \"" + paramName[i] + "\" vs. \"" + methodParam.Name + "\"");
                }
                if (methodParam.ParameterType.Equals(paramType[i]))
                {
                    // ok
                }
                else
                {
                    throw new Exception(string.Format("Method \"{0}\" parameter type mis-match: \"{1}\" vs. \"{2}\"", methodName, paramType[i], methodParam.ParameterType));
                }
                var methodParamAttributes = methodParam.Attributes;
                // None is expected for every parameter, so out, ref, optional or defaulted
                // parameters are rejected.
                if (methodParamAttributes.Equals(paramAttributes[i]))
                {
                    // ok
                }
                else
                {
                    throw new Exception(string.Format("Method \"{0}\" parameter attribute mis-match: \"{1}\" vs. \"{2}\"", methodName, paramAttributes[i], methodParam.Attributes));
                }
            }

            var methodReturn = m.ReturnParameter;
            // The return type must be exactly object; a more derived return type is rejected.
            if (methodReturn == null && returnType != null)
            {
                throw new Exception("Method \"" + methodName + "\" missing return parameter");
            }
            else if (methodReturn != null && returnType == null)
            {
                throw new Exception("Method \"" + methodName + "\" no return parameter expected (one found)");
            }
            else if (methodReturn.ParameterType.Equals(returnType))
            {
                // ok
            }
            else
            {
                throw new Exception(string.Format("Method \"{0}\" return type mis-match: \"{1}\" vs. \"{2}\"", methodName, returnType, methodReturn.ParameterType));
            }
        }
        #endregion Code which exists in each Interface DLL

        #region Code that does not exist in each Interface project

        /// <summary>
        /// The value of this const member matches ApiMajorVersion.
        /// </summary>
        private const int EmbedMajorVersion = 9;

        /// <summary>
        /// The value of this const member matches ApiMinorVersion.
        /// </summary>
        private const int EmbedMinorVersion = 0;

        /// <summary>
        /// Hard-coded constant matching the name of the namespace of the entry point class in the ISM compatibility shim.
        /// </summary>
        private const string EntryPointNamespaceName = "Bentley.Structural.Ism.EntryPoint_1_0";

        /// <summary>
        /// Hard-coded constant matching the name of the class of the entry point class in the ISM compatibility shim.
        /// </summary>
        private const string EntryPointTypeName = EntryPointNamespaceName + ".IsmEntryPoint";

        /// <summary>
        /// Hard-coded constant matching the name of the GetInterface method in the above class in the ISM compatibility shim.
        /// </summary>
        private const string s_getInterfaceMethodName = "GetInterface";

        /// <summary>
        /// Hard-coded constant matching the registry path used to locate the ISM "DLL shim".
        /// </summary>
        private const string s_ismRegKeyName = @"HKEY_LOCAL_MACHINE\Software\Bentley\ISM";

        /// <summary>
        /// Hard-coded constant matching the registry key name used to locate the path to the "DLL shim".
        /// </summary>
        private const string s_ismEntryPointPathRegKeyName = "IsmEntryPointPath_9_0";

        /// <summary>
        /// Hard-coded constant matching the environment variable used to locate the ISM "DLL shim".
        /// </summary>
        private const string s_ismEntryPointPathEnvVarName = "ISM_ENTRYPOINT_PATH_9_0";

        #endregion Constants and methods which are not part of the code which exists in each Interface DLL
    }
}
