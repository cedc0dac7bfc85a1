using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace GBConnectionDesign
{
    /// <summary>
    /// Defines design method types.
    /// </summary>
    public enum DesignMethodTypes
    {
        MostlyUsed = 0,
        EqualStrength = 1
    }

    /// <summary>
    /// Defines the necesarry operations to do for the weld.
    /// </summary>
    public enum EWeldArrangeType
    {
        waCWeld = 0,
        waComplete = 1,
        waSidesOnly = 2
    }
    
    /// <summary>
    /// Bolt Diameters in the Metric line
    /// </summary>
    public enum BoltDesignation
    {
        /// <summary>
        /// The values are list positions 0 to 7, not diameters. M8 is 0 and M30 is 7, so cast to
        /// the name, not to a size.
        /// </summary>
        M8 = 0,
        M12 = 1,
        M16 = 2,
        M20 = 3,
        M22 = 4,
        M24 = 5,
        M27 = 6,
        M30 = 7
    }

    /// <summary>
    /// Defines the type of moment frame.
    /// </summary>
    [ComVisible(true)]
    [Guid("463CAF9B-9BF6-4F9A-983C-1E8937B2C8CE")]
    public enum MomentFrameType
    {
        /// <summary>
        /// COM-visible with explicit values, so automation clients store these integers.
        /// Renumbering changes what saved values mean.
        /// </summary>
        None = 0,
        OMF = 1,
        IMF = 2,
        SMF = 3,
    }

    /// <summary>
    /// Defines the type of braced frame.
    /// </summary>
    [ComVisible(true)]
    [Guid("4B68CC97-16C1-4490-98B0-43C67C25280F")]
    public enum BracedFrameType
    {
        /// <summary>
        /// None is 0, so an unset field of this type reads as None.
        /// </summary>
        None = 0,
        OCBF = 1,
        SCBF = 2,
        EBF = 3,
    }
}
