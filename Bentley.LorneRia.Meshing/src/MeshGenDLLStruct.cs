using System.Runtime.InteropServices;

namespace Bentley.LorneRia.Meshing
{
    /*
 *----------------------------------------------------------------------
 *
 *  STRUCT.H
 *
 *  MeshGen data structures.
 *
 *----------------------------------------------------------------------
 */
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct MeshEdge
    {
        /// <summary>
        /// Field order and types must match the native structure, because Sequential layout passes
        /// them as declared. With default packing the doubles align to 8 bytes, at offsets 16 and
        /// 24, lEntityAssocID sits at 32, and the size is 40. CharSet has no effect, since none of
        /// these structs holds a string.
        /// </summary>
        public int lUniqueID;        /* unique identifier of the node/element/edge */
        public int lNode1;           /* unique identifier of the node at the edge begin */
        public int lNode2;           /* unique identifier of the node at the edge end */
        public int lNumberOfElem;    /* number of elements equal to lNode2-lNode1 */
        public double dSizeNode1;      /* size specified at edge begin */
        public double dSizeNode2;      /* size specified at edge end */
        public int lEntityAssocID;   /* id of the associated entity */
    }

    /// <summary>
    /// lUniqueID is at 0, followed by four padding bytes and doubles from 8 to 39. lNumberOfElem is
    /// at 40, dRotationAngle at 48, and the size is 56.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct MeshEmbeddedCircle
    {
        public int lUniqueID;            /* unique identifier of the node/element/edge/embedded circle */
        public double dXc;                 /* X-center */
        public double dYc;                 /* Y-center */
        public double dXp;                 /* X-orientation */
        public double dYp;                 /* Y-orientation */
        public int lNumberOfElem;        /* number of elements along the circle */
        public double dRotationAngle;      /* rotation angle around the center */
    }

    /// <summary>
    /// Four padding bytes follow lUniqueId, so dX sits at offset 8 and the size is 40.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct MeshPoint
    {
        public int lUniqueId;       /* unique identifier of the node/element/edge/quad/tri/tetra */
        public double dX;           /* X-coordinate */
        public double dY;           /* Y-coordinate */
        public double dZ;           /* Z-coordinate */
        public double dNodeSizingValue; /* used for node sizing in a volumetric mesh  */
    }

    /// <summary>
    /// Ten 32-bit ints, 40 bytes. Unused node slots still take their space.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct MeshQuad
    {
        public int lUniqueID;           /* unique identifier of the node/element/edge/quad */
        public int lNode1;              /* unique identifier of first node */
        public int lNode2;              /* unique identifier of second node */
        public int lNode3;              /* unique identifier of third node */
        public int lNode4;              /* unique identifier of fourth node */
        public int lNode5;              /* unique identifier of fifth node */
        public int lNode6;              /* unique identifier of sixth node */
        public int lNode7;              /* unique identifier of seventh node */
        public int lNode8;              /* unique identifier of eighth node */
        public int lEntityAssocID;      /* id of the associated entity */
    }

    /// <summary>
    /// U1 marshals each bool as one byte instead of the default four-byte BOOL. The ints sit at 0,
    /// 4 and 8, the flags at 12 and 13, lSplitEdge at 16, and the size is 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct MeshSkeletonEdge
    {
        public int lUniqueID;        /* unique identifier of the mesh output node */
        public int lNode1;           /* node near point 1 of skeleton */
        public int lNode2;           /* node near point 2 of skeleton */
        [MarshalAs(UnmanagedType.U1)]
        public bool bHardEdgeFlag;       /* not used in V7 */
        [MarshalAs(UnmanagedType.U1)]
        public bool bExclude;            /* not used in V7 */
        public int lSplitEdge;       /* not used in V7 */
    }

    /// <summary>
    /// Twelve 32-bit ints, 48 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct MeshTetra
    {
        public int lUniqueID;   /* unique identifier of the node/element/edge/quad/tri/tetra */
        public int lNode1;      /* unique identifier of first node */
        public int lNode2;      /* unique identifier of second node */
        public int lNode3;      /* unique identifier of third node if applicable */
        public int lNode4;      /* unique identifier of fourth node if applicable */
        public int lNode5;      /* unique identifier of fifth node if applicable */
        public int lNode6;      /* unique identifier of sixth node if applicable */
        public int lNode7;      /* unique identifier of seventh node if applicable */
        public int lNode8;      /* unique identifier of eighth node if applicable */
        public int lNode9;      /* unique identifier of ninth node if applicable */
        public int lNode10;     /* unique identifier of tenth node if applicable */
        public int lEntityAssocID;  /* id of the associated entity */
    }

    /// <summary>
    /// bHardFaceFlag is one byte at offset 28, padded so that lEntityAssocID sits at 32. The size
    /// is 36.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct MeshTriangle
    {
        public int lUniqueID;       /* unique identifier of the node/element/edge/quad/tri/tetra */
        public int lNode1;          /* unique identifier of first node */
        public int lNode2;          /* unique identifier of second node */
        public int lNode3;          /* unique identifier of third node */
        public int lNode4;          /* unique identifier of fourth node if applicable */
        public int lNode5;          /* unique identifier of fifth node if applicable */
        public int lNode6;          /* unique identifier of sixth node if applicable */
        [MarshalAs(UnmanagedType.U1)]
        public bool bHardFaceFlag;      /* not used in V7 */
        public int lEntityAssocID;  /* id of the associated entity */
    }

}
