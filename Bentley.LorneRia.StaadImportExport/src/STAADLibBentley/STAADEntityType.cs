/*
 * Entity kinds are numbered by position from NodeEntity = 0 to ParametricSurface = 6. EndEntity =
 * 7 comes after them and equals their count.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.STAADEntityType")]
    public enum STAADEntityType
    {
        NodeEntity,
        MemberEntity,
        PlateEntity,
        SolidEntity,
        SurfaceEntity,
        PhysicalMemberEntity,
        ParametricSurface,
        EndEntity,
    }

}
