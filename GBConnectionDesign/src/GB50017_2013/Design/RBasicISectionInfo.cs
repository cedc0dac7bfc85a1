using ConnectionDesignFramework.Database;

namespace GBConnectionDesign.GB50017_2013.Design 
{
  /// <summary>
  ///     I-Shaped beam basic properties, for Walkway type connections
  /// </summary>
  public struct RBasicISectionInfo
  {
    private readonly double FDepth;
    private readonly double FBf;
    private readonly double FTf;
    private readonly double FTw;

    /// <summary>
    ///     Basic I-Section properties
    /// </summary>
    public RBasicISectionInfo(double Depth, double Bf, double Tf, double Tw)
    {
      // Stored as given, with no check for positive sizes; a default instance has every dimension
      // at zero.
      FDepth = Depth;
      FBf = Bf;
      FTf = Tf;
      FTw = Tw;
    }

    /// <summary>
    ///     Overall depth of the beam
    /// </summary>
    public double Depth => FDepth;

    /// <summary>
    ///     Flange width of the beam
    /// </summary>
    public double Bf => FBf;

    /// <summary>
    ///     Flange thickness of the beam
    /// </summary>
    public double Tf => FTf;

    /// <summary>
    ///     Web thickness of the beam
    /// </summary>
    public double Tw => FTw;
  }
}
