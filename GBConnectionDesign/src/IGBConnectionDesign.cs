/*
 * Exposes, through a dual COM interface, the entry point from which COM clients obtain the factory
 * for GB joint design model objects.
 */
using System.Runtime.InteropServices;
using General.Core;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

namespace GBConnectionDesign
{
    [ComVisible(true)]
    [Guid("7E8E5E63-5F71-4B3B-B2B6-BF079E53C1F2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGBConnectionDesign
    {
        [DispId(1)]
        IGBModelJointFactory ModelJointFactory { get; }
    }
}
