/*
 * Shape category passed with the geometry when a concrete section is created.
 */
namespace Bentley.Structural.Aci318_14
{
    public enum AciShapeType   { Flanged, Round, General, Rectangular, HollowRectangular }
}
