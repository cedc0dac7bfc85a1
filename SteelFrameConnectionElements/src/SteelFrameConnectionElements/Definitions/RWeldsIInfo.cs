namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// The welds of an I section's connection, one of TWeld for each part of the section.
    /// </summary>
    public class RWeldsIInfo<TWeld>
    {
        public TWeld TopFlange { get; set; }

        public TWeld BottomFlange { get; set; }

        public TWeld Web { get; set; }
    }
}
