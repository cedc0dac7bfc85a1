/*
 * A mutable value struct of three public fields: thickness, position and distance.
 */
namespace SteelFrameConnectionElements.Plates;

public struct RWebGussetPlateData
{
    public double Thickness;
    public MEPBeamWebGussetPosition Position;
    public double Distance;
}
