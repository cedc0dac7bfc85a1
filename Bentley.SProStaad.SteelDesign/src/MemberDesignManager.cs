/*
 * Turns a numeric design-code id into a steel design-code plugin assembly and loads it from the
 * folder that holds this assembly. It then finds the plugin type that implements
 * IMemberDesignDriverManager and asks it to build the design driver kept in DesignDriver.
 * CreateMemberDesignDriver must run before SetProgressStatusCallbackFunction, which does nothing
 * while no driver exists. Dispose releases the driver and clears the property, so a second call
 * does nothing.
 */
using System;
using System.IO;
using System.Globalization;
using System.Reflection;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;

namespace Bentley.SProStaad.SteelDesign
{
    public sealed class MemberDesignManager : IDisposable, IMemberDesignManager
    {

        #region Public Properties

        /// <summary>
        /// Holds the driver from the last CreateMemberDesignDriver call. If the manager returns
        /// null, this becomes null. If no manager is found, the earlier value stays.
        /// </summary>
        public MemberDesignDriverBase DesignDriver { get; private set; } = null;

        #endregion

        #region Public Methods

        public void Dispose()
        {
            if (DesignDriver != null) 
            { 
                DesignDriver.Dispose();
                // Clearing the reference makes repeated Dispose calls harmless.
                DesignDriver = null;
            }
        }

        /// <summary>
        /// Returns 1 when a driver was built and 0 otherwise. For example, a code with no matching
        /// plugin case yields no manager and returns 0, leaving DesignDriver unchanged. The three
        /// integers are passed to the plugin manager as given.
        /// </summary>
        public Int32 CreateMemberDesignDriver(Int32 iDesignCode, Int32 iDesignMethod, Int32 iIncludeSeismic)
        {
            MemberDesignEnums.DesignCodeTypes codeType = EnumHelper.ParseEnumValue<MemberDesignEnums.DesignCodeTypes>(iDesignCode);
            IMemberDesignDriverManager designDriverManager = GetMemberDesignDriverManager(codeType);
            if (designDriverManager != null)
            {
                DesignDriver = designDriverManager.CreateMemberDesignDriver(iDesignCode, iDesignMethod, iIncludeSeismic);
                if (DesignDriver != null)
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// Disposes the driver but keeps the reference in DesignDriver.
        /// </summary>
        public void DestroyMemberDesignDriver()
        {
            if (DesignDriver != null)
                DesignDriver.Dispose();
        }

        public void SetProgressStatusCallbackFunction(CommonDeclaration.ProgressStatusCallback pFunction)
        {
            if (DesignDriver != null)
                DesignDriver.SetProgressStatusCallback(pFunction);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Picks the first type in the array from GetTypes whose interfaces include one named
        /// IMemberDesignDriverManager; the name match ignores the namespace. It creates that type
        /// with its parameterless constructor. The as cast gives null if the type does not
        /// implement this project's interface.
        /// </summary>
        private IMemberDesignDriverManager GetMemberDesignDriverManager(MemberDesignEnums.DesignCodeTypes designCodeType)
        {
            Assembly library = LoadDesignDriverAssembly(designCodeType);
            if (library != null)
            {
                Type[] typeArray = library.GetTypes();
                for (int i = 0; i < typeArray.Length; i++)
                {
                    if (typeArray[i].GetInterface("IMemberDesignDriverManager") != null)
                        return library.CreateInstance(typeArray[i].FullName) as IMemberDesignDriverManager;
                }
            }
            return null;
        }

        private Assembly LoadDesignDriverAssembly(MemberDesignEnums.DesignCodeTypes designCodeType)
        {
            Assembly thisAssembly = Assembly.GetAssembly(this.GetType());
            if (thisAssembly != null)
            {
                String dllDirectory = Path.GetDirectoryName(thisAssembly.Location);
                String dllName = String.Empty;
                String dllPath = String.Empty;
                // Several editions share one plugin assembly. For example, both AISC 360 editions
                // map to the AISC DLL. A code with no case leaves dllPath empty, so the method
                // returns null.
                switch (designCodeType)
                {
                    case MemberDesignEnums.DesignCodeTypes.AISC_360_2005:
                    case MemberDesignEnums.DesignCodeTypes.AISC_360_2010:
                        dllName = "Bentley.SProStaad.SteelDesign.Codes.AISC.dll";
                        dllPath = Path.Combine(dllDirectory, dllName);
                        break;
                    case MemberDesignEnums.DesignCodeTypes.IS_800_2007_WSD:
                    case MemberDesignEnums.DesignCodeTypes.IS_800_2007_LSD:
                        dllName = "Bentley.SProStaad.SteelDesign.Codes.IS800.dll";
                        dllPath = Path.Combine(dllDirectory, dllName);
                        break;
                    case MemberDesignEnums.DesignCodeTypes.CSAS16_09:
                    case MemberDesignEnums.DesignCodeTypes.CSAS16_19:
                    case MemberDesignEnums.DesignCodeTypes.CSAS16_14:
                        dllName = "Bentley.SProStaad.SteelDesign.Codes.CanS16.dll";
                        dllPath = Path.Combine(dllDirectory, dllName);
                        break;
                    case MemberDesignEnums.DesignCodeTypes.NZS3404_97:
                        dllName = "Bentley.SProStaad.SteelDesign.Codes.NZS3404.dll";
                        dllPath = Path.Combine(dllDirectory, dllName);
                        break;
                    case MemberDesignEnums.DesignCodeTypes.AISI2016:
                        dllName = "Bentley.SProStaad.SteelDesign.Codes.AISI2016.dll";
                        dllPath = Path.Combine(dllDirectory, dllName);
                        break;
                }
                if (!String.IsNullOrEmpty(dllPath))
                {
                    // LoadFrom throws, rather than returning null, when a listed DLL is missing
                    // from the folder.
                    return Assembly.LoadFrom(dllPath);
                }
            }
            return null;
        }

        #endregion
    }
}
