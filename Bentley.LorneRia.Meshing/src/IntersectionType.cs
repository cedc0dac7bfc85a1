/*
 * Declares four values classifying an intersection: Outside, Inside, Border and EndSide.
 */
using Bentley.GeometryNET;

namespace Bentley.LorneRia.Meshing
{
    public enum IntersectionType
    {
        Outside,
        Inside,
        Border,
        EndSide
    }
}
