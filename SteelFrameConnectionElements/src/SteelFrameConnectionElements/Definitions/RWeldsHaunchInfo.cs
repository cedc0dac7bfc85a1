namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// The welds of a haunch: along its flange and of its web to the beam, one of TWeld each.
    /// </summary>
    public class RWeldsHaunchInfo<TWeld>
    {
        public TWeld Flange { get; set; }

        public TWeld WebToBeam { get; set; }
    }
}
