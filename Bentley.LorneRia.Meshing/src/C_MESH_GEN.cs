using System;
using System.Linq;

namespace Bentley.LorneRia.Meshing
{
    /* viewer software */
    /*-------------------------*/
    /*! \enum MESH_VIEWER
       \brief Viewer software.
      */
    /*--------------------------*/
    internal enum MESH_VIEWER
    {
        /// <summary>
        /// Values mirror native constants and cross the boundary as ints, so they must stay as
        /// written. -1 means no viewer.
        /// </summary>
        MESHGENDLL_NOVIEWER = -1, /*!< no viewer software. */
        MESHGENDLL_VTK = 0,  /*!< VTK viewer (http://www.vtk.org/). */
        MESHGENDLL_MEDIT = 1 /*!< Medit viewer. */
    };

    /* meshing mode */
    /*-------------------------*/
    /*! \enum MESH_MODE
       \brief Meshing modes.
      */
    /*--------------------------*/
    internal enum BASIC_MODE_TYPE
    {
        /// <summary>
        /// Passed to the native side as plain ints, so the values must not change.
        /// </summary>
        MESHGENDLL_MESH_MODE = 0,    /*!< Standard meshing. */
        MESHGENDLL_REGULARIZE_MODE = 1, /*!< Regularisation of a mesh: quads only, with user-defined node sizing. */
        MESHGENDLL_CONVEX_HULL_MODE = 2 /*!< Convex Hull of the given Mesh (3D mode only). */
    };
    
    /* meshing parameters */
    /*-------------------------*/
    /*! \enum MESH_PARAMS
        \brief Meshing parameters.
      */
    /*--------------------------*/
    internal enum MESH_PARAMS
    {
        /* Integer Parameters */
        MESHGENDLL_BASIC_MODE=1001,                /*!< Standard meshing, or regularisation only (4.2.1) */
        /// <summary>
        /// Only the first member of each group has an explicit value, and the rest count up by one.
        /// This one is 1002 and MAX_NE_FOR_LOOPS is 1025. Inserting, removing or reordering a
        /// member shifts every later value in its group, and the native side then reads a different
        /// parameter.
        /// </summary>
        MESHGENDLL_STRICT_CONSTRAINTS_FLAG,        /*!< Whether the mode strictly respects the constraints (4.2.2) */
        MESHGENDLL_SUBDOMAINS_FORCING,             /*!< Whether the mode computes the inside of the domains without separate meshes */
        MESHGENDLL_ALL_QUAD_FLAG,                  /*!< Whether the element type is linear and quad.  */
        MESHGENDLL_REFINE_FLAG,                    /*!< Whether the mode keeps only nodal input squared in 2D.   */
        MESHGENDLL_USE_DEFAULT_BACKGROUND_MESH_FLAG,   /*!< Whether the default background mesh is used or not.   */
        MESHGENDLL_RESET_EXTERNAL_BOUNDARIES_FLAG,     /*!< Whether the external boundaries are re-extracted from the input nodes or not (2D mode only).  */
        MESHGENDLL_NODE_SMOOTHING__FLAG,               /*!< Whether the mode performs node smoothing. */
        MESHGENDLL_NODE_INSERTING_FLAG,                /*!< Whether the mode performs node inserting. */
        MESHGENDLL_NODE_REMOVING_FLAG,                 /*!< Whether the mode performs node removing. */
        MESHGENDLL_SHELL_REMESHING_FLAG,               /*!< Whether the mode performs shells remeshing. */
        MESHGENDLL_COMPUTE_QH_FLAG,                    /*!< Whether the mode computes the convex hull of the surface mesh in 3D. */
        MESHGENDLL_STRUCTURED_FLAG,                    /*!< Whether the mode performs structured remeshing of quad and tri structured zones. It requires pre-conditionned topology. */
        MESHGENDLL_MULTI_STRUCTURED_FLAG,              /*!< Whether the mode performs structured remeshing of tri structured zones only. Quads are regrouped into quad patches which are structured tri remeshed. */
        /// <summary>
        /// Counting on from 1001, this is 1015.
        /// </summary>
        MESHGENDLL_NODES_LIMIT,                        /*!< Maximum number of nodes where the process is stopped. */
        MESHGENDLL_OPTIM_LEVEL,                        /*!< Level of optimization performed (high levels run more optimization loops than low levels which takes more time). */
        MESHGENDLL_STRUCTURED_PATTERN,                 /*!< Pattern to structured remesh the boundaries of structured zones. Only patterns strictly larger than 2 are accepted. */
        MESHGENDLL_NO_CLAMPED_EDGES_FLAG,              /*!< Whether the mode allows the use of faces or hexes adjacent to more than one clamped edge (2 consecutive clamped edges, 3 or more in the general case). */
        MESHGENDLL_INITIAL_CLEANUP_FLAG,               /*!< Whether the mode removes all elements from the initial mesh. */
        MESHGENDLL_CLOSED_MANIFOLD_FLAG,               /*!< Whether the mode forces the mesh to be closed manifold. */
        MESHGENDLL_REMESH_FLAG,                        /*!< Whether the mode performs surface remeshing. */
        MESHGENDLL_FORCE_EVEN_FLAG,                    /*!< Whether the mode forces the element size to be even. */
        MESHGENDLL_FINAL_OPTIMIZATION_FLAG,            /*!< Whether the mode performs final optimization. */
        MESHGENDLL_MIN_NE_FOR_LOOPS,                   /*!< Minimum number of segments per topological loop when input is len. */
        MESHGENDLL_MAX_NE_FOR_LOOPS,                   /*!< Maximum number of segments per topological loop when input is len. */

        /* Real Parameters */
        MESHGENDLL_TARGET_METRIC=2001,   /*!< Target edge length when no input is provided (4.2.4). */
        /// <summary>
        /// Real parameters count up from 2001, so this is 2002 and STRAIN_TOLERANCE is 2014. The
        /// thousands digit separates the integer, real and pointer groups.
        /// </summary>
        MESHGENDLL_MAX_GRADATION,        /*!< Maximum allowed ratio between edge lengths in all directions (4.2.4). */
        MESHGENDLL_MAX_GRADATION_1D,     /*!< Maximum allowed gradation ratio between edge lengths along the line (Z for extrusions) (4.2.4). */
        MESHGENDLL_MAX_GRADATION_2D,     /*!< Maximum allowed gradation ratio between edge lengths in the plane (XY plane) (4.2.4). */
        MESHGENDLL_SHAPE_QUALITY_WEIGHT, /*!< Forcing element alignment along the principal directions of the mesh (value between 0.0 and 1.0) (4.2.6). */
        MESHGENDLL_QUADRANGLE_WEIGHT,    /*!< Targeted proportion of quadrangles in pure quad meshes (value between 0.0 and 1.0) (4.2.7). */
        MESHGENDLL_MIN_Q4_ANGLE_QUALITY, /*!< Minimal acceptable angle quality for quad elements (value between 0.0 and 1.0) (4.2.8). */
        MESHGENDLL_LENGTH_UPPER_BOUND,   /*!< Maximum allowed length of mesh edges (commonly set to twice the MESHGENDLL_TARGET_METRIC value) (4.2.11). */
        /// <summary>
        /// These two are 2009 and 2010 and still hold their slots. Removing them would renumber
        /// every real parameter after them.
        /// </summary>
        MESHGENDLL_MIN_H,                /*!< Ignored. */
        MESHGENDLL_MAX_H,                /*!< Ignored. */
        MESHGENDLL_PATCH_ANGLE_TOLERANCE,    /*!< Patch declaration angle tolerance expressed in degrees. */
        MESHGENDLL_FIX_TOLERANCE,            /*!< Criterion for projecting onto the boundary. */
        MESHGENDLL_OPTIM_TOLERANCE,          /*!< Optimization level (value between 0.0 - no optimization - and 1.0 but numerous optimization cycles). */
        MESHGENDLL_STRAIN_TOLERANCE,         /*!< Strain control parameter (value between 0.0 - strict check - and 1.0 - no check). */

        /*void* Parameters*/
        MESHGENDLL_DISPLAY_HDL=3001,     /*!< Callback for 3D runtime display of the meshing processes (if released after the meshing process is complete) (4.3.7). */
	    /// <summary>
	    /// 3002, one after DISPLAY_HDL.
	    /// </summary>
	    MESHGENDLL_INTERRUPT_HDL         /*!< Callback for 3D interruption of the meshing processes (if released after the meshing process is complete) (4.3.8). */
    };
    

    /* error codes */
    /*-------------------------*/
    /*! \enum MESH_ERRORS
      \brief Meshing error codes.
      */
    /*--------------------------*/
    internal enum MESH_ERRORS
    {
        /// <summary>
        /// Errors run from -200 down to -300 and warnings from -100 to -105, so the two enums never
        /// share a value, and 0 means success in both. Casting an unlisted native code still
        /// succeeds in C# and yields an unnamed value, so a switch on these needs a default branch.
        /// </summary>
        MESHGENDLL_NO_ERROR = 0,          /*!< No error. */
        MESHGENDLL_LICENSE_ERROR = -200,   /*!< License error. */
        MESHGENDLL_MODE_ERROR = -201,            /*!< Bad mode. */
        MESHGENDLL_DATA_ERROR = -202,            /*!< Internal data problem. */
        MESHGENDLL_NODES_LIMIT_ERROR = -203,     /*!< Node limit reached. */
        MESHGENDLL_NODE_ERROR = -204,            /*!< Specified node size problem. */
        MESHGENDLL_EDGE_ERROR = -205,            /*!< Specified edge size problem. */
        MESHGENDLL_BOUNDARY_ERROR = -206,        /*!< Boundary definition problem. */
        MESHGENDLL_BOUNDARY_PARITY_ERROR = -207, /*!< Boundary node parity problem (impair number of nodes). */
        MESHGENDLL_IRREGULAR_BOUNDARY_ERROR = -208, /*!< Boundary irregular (nodes too close). */
        MESHGENDLL_DEGENERATED_ELEMENT = -209,      /*!< Still existing degenerated elements. */
        MESHGENDLL_BACKGROUND_MESH_ERROR = -210,    /*!< Background mesh problem. */
        MESHGENDLL_REMESHING_ERROR = -211,      /*!< Shell re-meshing problem. */
        MESHGENDLL_SYSTEM_MEMORY_ERROR = -299, /*!< Memory allocation failure. */
        /// <summary>
        /// Stands apart from the -200 block, and no member uses -212 to -298.
        /// </summary>
        MESHGENDLL_INTERNAL_ERROR = -300,   /* Internal code problem. */
    };

    /* warning codes */
    /*-------------------------*/
    /*! \enum MESH_WARNINGS
      \brief Meshing warning codes.
      */
    /*--------------------------*/
    internal enum MESH_WARNINGS
    {
        /// <summary>
        /// Warnings are negative like errors, so the sign alone does not tell them apart. The range
        /// does.
        /// </summary>
        MESHGENDLL_NO_WARNING = 0,                 /*!< No warning. */
        MESHGENDLL_INTERRUPTION = -100,            /*!< Process has been manually interrupted. */
        MESHGENDLL_NODES_LIMIT_WARNING = -101,            /*!< Maximum nodes limit reached. */
        MESHGENDLL_NODES_DISCARDED = -102,                /*!< Nodes have been discarded, so resulting elements may be invalid. */
        MESHGENDLL_EDGE_DISCARDED = -103,                 /*!< e.g. zero length edge. */
        MESHGENDLL_SHAPE_QUALITY_WARNING = -104,          /*!< Shape quality check failed, mesh may not be valid. */
        MESHGENDLL_NON_CLOSED_MANIFOLD_WARNING = -105   /*!< Non-closed manifold during remeshing. */
    };    }
