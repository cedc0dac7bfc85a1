using System;

namespace Bentley.SProStaad.ConcreteDesign.Common
{
    using Bentley.SProStaad.ConcreteDesign.Common.Helpers;

    /// <summary>
    /// Interface Defining methods to manage FrameDesignDriver class object creation
    /// </summary>
    public interface IFrameDesignDriverManager
    {
        /// <summary>
        /// Create FrameDesignDriver object based on design code and unit system
        /// </summary>
        /// <param name="iDesignCode">Design code in integer</param>
        /// <param name="iUnitSystem">Unit System in integer</param>
        /// <returns>FrameDesginDriver abstract object instance</returns>
        FrameDesignDriverBase CreateFrameDesignDriver(int iDesignCode, int iUnitSystem);
        
    }

    /// <summary>
    /// Interface Defining methods and property to manage FrameDesignDriver object
    /// </summary>
    public interface IFrameDesignManager : IDisposable
    {
        FrameDesignDriverBase DesignDriver { get; }
        /// <summary>
        /// Takes the same integer design code and unit system as
        /// IFrameDesignDriverManager.CreateFrameDesignDriver, but returns an int; the driver itself
        /// is reached through DesignDriver.
        /// </summary>
        int CreateFrameDesignDriver(int iDesignCode, int iUnitSystem);

        /// <summary>
        /// Separate from Dispose, which this interface also requires through IDisposable.
        /// </summary>
        void DestroyFrameDesignDriver();

        /// <summary>
        /// The callback receives progress as plain text, per
        /// CommonDeclaration.ProgressStatusCallback.
        /// </summary>
        void SetProgressStatusCallbackFunction(Bentley.SProStaad.ConcreteDesign.Common.Helpers.CommonDeclaration.ProgressStatusCallback pFunction);
    }
}
