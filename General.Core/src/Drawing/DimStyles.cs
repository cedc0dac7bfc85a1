/*
 * Text placement styles for dimensions: normal, outside, or forced aside.
 */
namespace General.Core.Drawing
{
    public enum DimStyles
    { 
        TextNormal,
        TextOutSide,
        ForceTextASide
    }

}
