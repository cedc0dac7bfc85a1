/*
 * Chooses a concrete frame design driver at run time from an integer design code.
 * CreateFrameDesignDriver parses the code, loads a code-specific assembly from this assembly's
 * folder and makes an instance of the first type there that implements IFrameDesignDriverManager.
 * That manager builds the driver, which is kept in DesignDriver until it is disposed. Only
 * ACI_318_14 maps to an assembly, so any other code returns 0.
 */
using Bentley.SProStaad.ConcreteDesign.Common;
using Bentley.SProStaad.ConcreteDesign.Common.Helpers;
using System;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace Bentley.SProStaad.ConcreteDesign
{
    public sealed class FrameDesignManager : IFrameDesignManager, IDisposable
    {
        #region Properties
        /// <summary>
        /// The driver built by the last successful CreateFrameDesignDriver call, or null after
        /// Dispose.
        /// </summary>
        public FrameDesignDriverBase DesignDriver { private set; get; }
        #endregion Properties

        #region IFrameDesignManager
        public void Dispose()
        {
            if (DesignDriver != null)
            {
                DesignDriver.Dispose();
                // Clearing the reference makes a second Dispose call do nothing.
                DesignDriver = null;
            }
        }

        /// <summary>
        /// Create an Instance of FrameDesignDriver class
        /// </summary>
        /// <param name="iDesignCode">Enum denoting DesignCode</param>
        /// <param name="iUnitSystem">Enum denoting UnitSystem</param>
        /// <returns>1 if creation succeeds; else 0</returns>
        public int CreateFrameDesignDriver(int iDesignCode, int iUnitSystem)
        {
            FrameDesignEnums.DesignCodeTypes designCodeTypes = EnumHelper.ParseEnumValue<FrameDesignEnums.DesignCodeTypes>(iDesignCode);
            IFrameDesignDriverManager frameDesignDriverManager = GetFrameDesignDriverManager(designCodeTypes);
            if (frameDesignDriverManager != null)
            {
                // The manager receives the raw integers, not the parsed enum.
                DesignDriver = frameDesignDriverManager.CreateFrameDesignDriver(iDesignCode, iUnitSystem);
                if (DesignDriver != null)
                {
                    return 1;
                }
            }
            // Returned when no manager was found or the manager returned a null driver.
            return 0;
        }

        /// <summary>
        /// Destroy Frame Design Driver Instance
        /// </summary>
        public void DestroyFrameDesignDriver()
        {
            if (DesignDriver != null)
            {
                // Unlike Dispose, this keeps the reference in DesignDriver.
                DesignDriver.Dispose();
            }
        }

        public void SetProgressStatusCallbackFunction(CommonDeclaration.ProgressStatusCallback pFunction)
        {
        }

        private IFrameDesignDriverManager GetFrameDesignDriverManager(FrameDesignEnums.DesignCodeTypes DesignCodeTypes)
        {
            Assembly designerAssembly = LoadDesignDriverAssembly(DesignCodeTypes);
            if (designerAssembly != null)
            {
                Type[] types = designerAssembly.GetTypes();
                for (int index = 0; index < types.Length; ++index)
                {
                    // The interface is matched by simple name, and the first matching type in
                    // GetTypes order is used.
                    if (types[index].GetInterface("IFrameDesignDriverManager") != null)
                    {
                        // This needs a public parameterless constructor; the as-cast yields null
                        // if the found interface is not this same IFrameDesignDriverManager type.
                        return designerAssembly.CreateInstance(types[index].FullName) as IFrameDesignDriverManager;
                    }
                }
            }
            return null;
        }

        private Assembly LoadDesignDriverAssembly(FrameDesignEnums.DesignCodeTypes DesignCodeTypes)
        {
            Assembly assembly = Assembly.GetAssembly(GetType());
            if (assembly != null)
            {
                // The code assemblies must sit in the same folder as this assembly.
                string directoryName = Path.GetDirectoryName(assembly.Location);
                string dllName = string.Empty;
                string dllPath = string.Empty;
                if (DesignCodeTypes == FrameDesignEnums.DesignCodeTypes.ACI_318_14)
                {
                    dllName = "Bentley.SProStaad.ConcreteDesign.Codes.ACI.dll";
                    dllPath = Path.Combine(directoryName, dllName);
                }
                if (!string.IsNullOrEmpty(dllPath))
                {
                    // Assembly.LoadFrom throws if the file is missing, and the exception reaches
                    // the caller of CreateFrameDesignDriver.
                    return Assembly.LoadFrom(dllPath);
                }
            }
            return null;
        }
        #endregion IFrameDesignManager
    }
}
