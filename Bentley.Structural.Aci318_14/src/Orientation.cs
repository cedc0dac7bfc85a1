namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Describes what axis the rebar 
    /// </summary>
    internal enum Orientation
    {
        /// <summary>
        /// BothAxes (3) equals Xaxis | Yaxis (1 | 2), though this is not a Flags enum.
        /// </summary>
        None
      , Xaxis
      , Yaxis
      , BothAxes
    }
}
