using System.Runtime.InteropServices;

namespace Bentley.Structural.ModelMeshGenerator
{
	/// <summary>
	/// Every member in this file has an explicit value. Source order does not matter, but changing
	/// a value changes what it identifies.
	/// </summary>
	enum BASIC_MODE_TYPE
	{
		MESHGENDLL_MESH_MODE = 0, 			// Mesh Mode
		MESHGENDLL_REGULARIZE_MODE = 1,		// Regularizing Mode
		MESHGENDLL_CONVEX_HULL_MODE = 2 	// Convex Hull Mode
	};

	/// <summary>
	/// Going by the trailing comments, 10xx IDs take booleans or integers, 20xx IDs take doubles
	/// and 30xx IDs take handles.
	/// </summary>
	enum MESH_PARAMS
	{
		MESHGENDLL_BASIC_MODE = 1001,                // BASIC_MODE_TYPE Basic Mode
		MESHGENDLL_STRICT_CONSTRAINTS_FLAG = 1002,        // Boolean Strict constraints flag
		MESHGENDLL_SUBDOMAINS_FORCING	 = 1003,        // Boolean Forcing subdomains to a prescribed type
		MESHGENDLL_ALL_QUAD_FLAG = 1004,            // Boolean Forcing QUAD type only mesh
		MESHGENDLL_REFINE_FLAG = 1005,                // Boolean  bisecting mesh
		MESHGENDLL_USE_DEFAULT_BACKGROUND_MESH_FLAG = 1006,    // Boolean Use the default background mesh or not
		/// <summary>
		/// No member has the value 1007.
		/// </summary>
		MESHGENDLL_NODE_SMOOTHING__FLAG = 1008,        // Boolean  Flag for node smoothing
		MESHGENDLL_NODE_INSERTING_FLAG = 1009,        // Boolean  Flag for node Inserting 
		MESHGENDLL_NODE_REMOVING_FLAG = 1010,        // Boolean Flag for node removing
		MESHGENDLL_SHELL_REMESHING_FLAG = 1011,        // Boolean  Flag for shell remeshing
		MESHGENDLL_COMPUTE_QH_FLAG = 1012,            // Boolean  Flag for computation of quality parameter qh
		MESHGENDLL_STRUCTURED_FLAG = 1013,            // Boolean  Flag for structured meshing
		MESHGENDLL_MULTI_STRUCTURED_FLAG = 1014,    // Boolean	Flag for multi structured meshing
		MESHGENDLL_NODES_LIMIT = 1015,                // (Long) maximum number of nodes admitted in the generated mesh
		MESHGENDLL_OPTIM_LEVEL = 1016,                // (Long) level of optimization (level optim_level_max default value =3) 
		MESHGENDLL_STRUCTURED_PATTERN = 1017,        // (Long) cross pattern or - pattern when mesh is structured
		MESHGENDLL_NO_CLAMPED_EDGES_FLAG = 1018,    // Boolean Forcing the removal of clamped edges during node removing
		MESHGENDLL_INITIAL_CLEANUP_FLAG = 1019,        // Boolean	Flag for cleanup of arbitrary subdomain/edge pairs
		MESHGENDLL_CLOSED_MANIFOLD_FLAG = 1020,        // Boolean	Flag showing if input set of geometric entities represent closed manifold
		/// <summary>
		/// Takes 0, 1 or 2 as an integer, unlike the boolean FORCE_EVEN flag that follows.
		/// </summary>
		MESHGENDLL_REMESH_FLAG = 1021,                // (Long) Flag for even mesh in optimisation step (0 - no remesh, 1 - soft remesh, 2 - hard remesh)
		MESHGENDLL_FORCE_EVEN_FLAG = 1022,            // Boolean Flag for even mesh in optimisation step
		MESHGENDLL_FINAL_OPTIMIZATION_FLAG = 1023,    // Boolean Flag for optimisation step at the end of mesh generation algorithm
		MESHGENDLL_MIN_NE_FOR_LOOPS = 1024,            // Long Minimal number of subdivisions for loops (def = 0)
		MESHGENDLL_MAX_NE_FOR_LOOPS = 1025,            // Long Maximal number of subdivisions for loops (def = 0)


		MESHGENDLL_TARGET_METRIC = 2001,                // Double target metric for shape regularity of elements
		MESHGENDLL_MAX_GRADATION = 2002,                // Double max gradation along h-direction of final mesh
		MESHGENDLL_MAX_GRADATION_1D = 2003,            // Double receding front increment for gradation purpose along h-direction
		MESHGENDLL_MAX_GRADATION_2D = 2004,            // Double receding front increment for orthogonal directions to prevalent
															 // h-direction
		MESHGENDLL_SHAPE_QUALITY_WEIGHT = 2005,        // Double weight of shape quality parameters (qb + qbh)*MESHGENDLL_SHAPE_QUALITY_WEIGHT
															 // in an essential shape quality measure for both types of elements
		MESHGENDLL_QUADRANGLE_WEIGHT = 2006,            // Double weight of QUAD element type in a volumetric shape quality measure
		MESHGENDLL_MIN_Q4_ANGLE_QUALITY = 2007,        // Double minimal corner angle for a QUAD in degrees (relevant for QUAD's shape
															 // quality parameter )

		MESHGENDLL_LENGTH_UPPER_BOUND = 2008,            // Double desired edge length upper bound
		/// <summary>
		/// MIN_H and MAX_H are ratios, not lengths. For example, MIN_H 0.1 with a largest element
		/// size of 2.0 gives a minimal size of 0.2.
		/// </summary>
		MESHGENDLL_MIN_H = 2009,                            // Double minimal element's size = MESHGENDLL_MIN_H*(largest element's size)
		MESHGENDLL_MAX_H = 2010,                            // Double maximal element's size = MESHGENDLL_MAX_H*(smallest element's size)
		MESHGENDLL_PATCH_ANGLE_TOLERANCE = 2011,        // Double angle tolerance in degrees for patch extraction 
		MESHGENDLL_FIX_TOLERANCE = 2012,                    // Double relative tolerance of relaxing a local edge size under a mesh generation failure
		MESHGENDLL_OPTIM_TOLERANCE = 2013,                // Double max relative to cuberoot(total_Volume)^3 norm of increment in optimization procedure
		MESHGENDLL_STRAIN_TOLERANCE = 2014,            // Double discontinuity measure for main directions of strain (SMR) field

		MESHGENDLL_DISPLAY_HDL = 3001,                        // HANDLE window handle of current dialog box for message waiting
		MESHGENDLL_INTERRUPT_HDL = 3002,                        // _JmpBuf*	long jump environment (stack frame) of interruption processing  															
	};

	enum MESH_VIEWER
	{
		MESHGENDLL_NOVIEWER = -1,					// no viewer
		MESHGENDLL_VTK = 0,							// VTK viewer
		MESHGENDLL_MEDIT = 1						// MEDIT viewer
	};

	/// <summary>
	/// Errors use -200 to -300 and warnings use -100 to -105, with 0 meaning none in both, so the
	/// range of a code tells which enum it belongs to.
	/// </summary>
	enum MESH_ERRORS
	{
		MESHGENDLL_NO_ERROR = 0, 				// no error
		MESHGENDLL_LICENSE_ERROR = -200,					// license err
		MESHGENDLL_MODE_ERROR = -201,						// mode err
		MESHGENDLL_DATA_ERROR = -202,						// user data err
		MESHGENDLL_NODES_LIMIT_ERROR = -203,				// node number err
		MESHGENDLL_NODE_ERROR = -204,						// node err
		MESHGENDLL_EDGE_ERROR = -205,						// edge err
		MESHGENDLL_BOUNDARY_ERROR = -206,					// closed manifold err
		MESHGENDLL_BOUNDARY_PARITY_ERROR = -207,			// boundary orientation err
		MESHGENDLL_IRREGULAR_BOUNDARY_ERROR = -208,		// boundary is too irregular
		MESHGENDLL_DEGENERATED_ELEMENT = -209,				// one element is degenerated
		MESHGENDLL_BACKGROUND_MESH_ERROR = -210,			// background mesh (grid) error
		MESHGENDLL_REMESHING_ERROR = -211,				// remeshing error
		MESHGENDLL_SYSTEM_MEMORY_ERROR = -299,			// system memory err
		MESHGENDLL_INTERNAL_ERROR = -300,					// internal err 
	};

	enum MESH_WARNINGS
	{
		MESHGENDLL_NO_WARNING = 0, 				// no warning
		MESHGENDLL_INTERRUPTION = -100,					// process interrupted
		MESHGENDLL_NODES_LIMIT_WARNING = -101,			// node number limit has been reached
		MESHGENDLL_NODES_DISCARDED = -102,				// some nodes have been discarded
		MESHGENDLL_EDGE_DISCARDED = -103,					// some edges have been discarded
		MESHGENDLL_SHAPE_QUALITY_WARNING = -104,			// final mesh has poor quality
		MESHGENDLL_NON_CLOSED_MANIFOLD_WARNING = -105,	// boundary of input set of geometric
	};

	/// <summary>
	/// With sequential layout, field order and field types define the memory layout. Adding,
	/// removing, reordering or retyping a field changes what a marshalled copy contains.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct MeshPoint
	{
		public int lUniqueId;
		public double dX;
		public double dY;
		public double dZ;
		public double dNodeSizingValue;
	}

	[StructLayout(LayoutKind.Sequential)]
	internal struct MeshSkeletonEdge
	{
		public int lUniqueID;			// Edge number starting from 1.
		public int lNode1;				// Node1 ID
		public int lNode2;				// Node2 ID 
		/// <summary>
		/// Each bool is marshalled as one byte instead of the default four-byte Win32 BOOL.
		/// Dropping the attribute would shift every later field.
		/// </summary>
		[MarshalAs(UnmanagedType.U1)]
		public bool bHardEdgeFlag;		// Flag indicating if edge must be included in the mesh
		[MarshalAs(UnmanagedType.U1)]
		public bool bExclude;			// Flag indicating if edge must be skipped from being considered a segment
		public int lSplitEdge;			// Edge number if this split edge is subdivided in two segments
	}

	[StructLayout(LayoutKind.Sequential)]
	internal struct MeshEdge
	{
		/// <summary>
		/// Node fields refer to node IDs, and the size fields are relative, as the field comments
		/// state.
		/// </summary>
		public int lUniqueID;			// Edge number starting from 1. If additional Nodes are present along this edge, they will be automatically placed too 
		public int lNode1;				// Node1
		public int lNode2;				// Node2
		public int lNumberOfElem;		// Number of subdivisions along this edge
		public double dSizeNode1;			// Relative size of the element at edge's lNode1 
		public double dSizeNode2;			// Relative size of the element at edge's lNode2
		public int lEntityAssocID;		// Edge number starting from 1.
	}

	[StructLayout(LayoutKind.Sequential)]
	internal struct MeshTriangle
	{
		public int lUniqueID;			// Triangle mesh number starting at 1

		public int lNode1;				// Triangle's corner node
		public int lNode2;				// Triangle's corner node
		public int lNode3;				// Triangle's corner node

		/// <summary>
		/// 0 marks an absent optional node, so only lNode1 to lNode3 always hold corners.
		/// </summary>
		public int lNode4;				// Optional node or 0
		public int lNode5;				// Optional node or 0
		public int lNode6;				// Optional node or 0

		/// <summary>
		/// Marshalled as one byte, the same as the flags in MeshSkeletonEdge.
		/// </summary>
		[MarshalAs(UnmanagedType.U1)]
		public bool bHardFaceFlag;		// Reserved for future extension

		public int lEntityAssocID;		// Geom entity associativity ID: polygonal loop to which this mesh belongs
	}

	[StructLayout(LayoutKind.Sequential)]
	internal struct MeshQuad
	{
		public int lUniqueID;			// Quad mesh element number starting at 1

		public int lNode1;				// Quad's corner node
		public int lNode2;				// Quad's corner node
		public int lNode3;				// Quad's corner node
		public int lNode4;				// Quad's corner node

		/// <summary>
		/// lNode1 to lNode4 are the corners, and the optional slots hold 0 when unused.
		/// </summary>
		public int lNode5;				// Optional node or 0
		public int lNode6;				// Optional node or 0
		public int lNode7;				// Optional node or 0
		public int lNode8;				// Optional node or 0		

		public int lEntityAssocID;		// Geom entity ID: polygonal loop to which this element belongs 
	}

	[StructLayout(LayoutKind.Sequential)]
	internal struct MeshTetra
	{
		public int lUniqueID;			// Tetra mesh element number starting at 1 

		public int lNode1;				// Tetra's corner node
		public int lNode2;				// Tetra's corner node
		public int lNode3;				// Tetra's corner node
		public int lNode4;				// Tetra's corner node

		public int lNode5;				// Optional node or 0
		public int lNode6;				// Optional node or 0
		public int lNode7;				// Optional node or 0
		public int lNode8;				// Optional node or 0
		public int lNode9;				// Optimal node or 0
		public int lNode10;				// Optional node or 0

		public int lEntityAssocID;		// Geom entity ID: polygonal loop to which this element belongs 
	}

	[StructLayout(LayoutKind.Sequential)]
	internal struct MeshEmbeddedCircle
	{
		/// <summary>
		/// The circle is given by its centre and one point on it, so the radius is their distance.
		/// For example, centre (0,0) and point (3,4) give a radius of 5.
		/// </summary>
		public int lUniqueID;			// Edge number starting from 1. If additional nodes are present along this edge, they will be automatically placed too  
		public double dXc;				// Center of the circle X coordinate
		public double dYc;				// Center of the circle Y coordinate
		public double dXp;				// Point on the circle X coordinate
		public double dYp;				// Point on the circle Y coordinate
		public int lNumberOfElem;		// Number of subdivisions along this edge
		public double dRotationAngle;		// Additional rotation angle for circle's generation 
	}
}
