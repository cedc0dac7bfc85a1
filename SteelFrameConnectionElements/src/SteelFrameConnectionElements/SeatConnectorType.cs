namespace SteelFrameConnectionElements;

/// <summary>
/// The seat of a seated connection.
/// </summary>
public enum SeatConnectorType
{
    Angle = 0,
    Tee = 1
}
