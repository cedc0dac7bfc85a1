using System;

namespace Bentley.SProStaad.SteelDesign.Common
{
    using Bentley.SProStaad.SteelDesign.Common.Helpers;

    /// <summary>
    /// Interface Defining methods to manage MemberDesignDriver class object creation. Each code
    /// module holds one public class with a parameterless constructor that implements it.
    /// </summary>
    public interface IMemberDesignDriverManager
    {
        /// <summary>
        /// Create MemberDesignDriver object based on design code, design method and seismic flag
        /// </summary>
        /// <returns>An initialized driver, or null when the module has no driver for the code</returns>
        MemberDesignDriverBase CreateMemberDesignDriver(int iDesignCode, int iDesignMethod, int iIncludeSeismic);
    }

    /// <summary>
    /// Interface Defining methods and property to manage MemberDesignDriver object
    /// </summary>
    public interface IMemberDesignManager : IDisposable
    {
        MemberDesignDriverBase DesignDriver { get; }

        /// <summary>
        /// Returns 1 when a driver was created, else 0; the driver is reached through DesignDriver.
        /// </summary>
        int CreateMemberDesignDriver(int iDesignCode, int iDesignMethod, int iIncludeSeismic);

        void DestroyMemberDesignDriver();

        void SetProgressStatusCallbackFunction(CommonDeclaration.ProgressStatusCallback pFunction);
    }
}
