/*
 * Enumerations for rendering options: global or local axes, member and surface material kinds,
 * restraint kinds and surface face alignment.
 */
using System;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Type of the axis option.
    /// </summary>
    public enum AxisSystems
    {
        Global,
        Local
    }

    public enum MaterialType
    {
        /// <summary>
        /// None stands for no material.
        /// </summary>
        None,
        HotRolledMemberSteel,
        HotRolledSurfaceSteel,
        ColdFormedMemberSteel,
        ColdFormedSurfaceSteel,
        MemberConcrete,
        SurfaceConcrete,
        ConcreteMasonry,
        ClayMasonry,
        Aluminum,
        Timber
    }

    public enum RestraintTypes
    {
        Released,
        Fixed,
        Spring
    }

    public enum SurfaceFaceAlignment
    {
        Center,
        Top,
        Bottom
    }

}
