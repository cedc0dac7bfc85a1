namespace SteelFrameConnectionElements;

/// <summary>
/// The bolt configuration of a bolted end plate, one of the seven the editor offers (keys 0 to 6).
/// </summary>
public enum BEPBoltConfiguration
{
    Configuration_0 = 0,
    Configuration_1 = 1,
    Configuration_2 = 2,
    Configuration_3 = 3,
    Configuration_4 = 4,
    Configuration_5 = 5,
    Configuration_6 = 6
}
