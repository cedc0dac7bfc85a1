using System;
using System.Runtime.InteropServices;
using General.Core;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

using ConnectionDesignFramework.Design;


using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Defines the managed methods to create GB 50017-2013 connections model.
    /// </summary>
    [Guid("3B983F11-F598-42A5-88C4-073EFE4B95D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IGBModelJointFactory
    {
        /// <summary>
        /// Creates a IModelJointDesignColumnBaseGB instance.
        /// </summary>
        /// <returns>The IModelJointDesignColumnBaseGB instance.</returns>
        [DispId(1)]
        IModelJointDesignColumnBaseGB CreateModelJointDesignColumnBaseGB();

        /// <summary>
        /// Creates a IModelJointDesignGussetGB instance.
        /// </summary>
        /// <returns>The IModelJointDesignGussetGB instance.</returns>
        [DispId(2)]
        IModelJointDesignGussetGB CreateModelJointDesignGussetGB();

        /// <summary>
        /// Creates a IModelJointDesignSupportBeamMomentGB instance.
        /// </summary>
        /// <returns>The IModelJointDesignSupportBeamMomentGB instance.</returns>
        [DispId(3)]
        IModelJointDesignSupportBeamMomentGB CreateModelJointDesignSupportBeamMomentGB();
    }
}
