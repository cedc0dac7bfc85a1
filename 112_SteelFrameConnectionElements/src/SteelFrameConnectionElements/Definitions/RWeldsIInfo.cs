using System;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// The welds of an I section's connection, one of TWeld for each part of the section.
    /// </summary>
    public class RWeldsIInfo<TWeld>
    {
    }
}
