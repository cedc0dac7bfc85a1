namespace SteelSectionsLibrary
{
    /// <summary>
    /// The component radii of a built-up section. It is the holder SteelCollection uses for the
    /// same values, seen through this library's interface.
    /// </summary>
    internal class CBuiltUpProperties : SteelCollection.CSectionBuiltUpProperties, ISectionBuiltUpProperties
    {
        public CBuiltUpProperties()
        {
        }

        /// <summary>
        /// Lengths scale by the factor; the connector flag is copied.
        /// </summary>
        public CBuiltUpProperties(CBuiltUpProperties propertiesToClone, double scaleFactor)
        {
            A = scaleFactor * propertiesToClone.A;
            Ri = scaleFactor * propertiesToClone.Ri;
            Rib = scaleFactor * propertiesToClone.Rib;
            H = scaleFactor * propertiesToClone.H;
            SnugTightBoltedConnectors = propertiesToClone.SnugTightBoltedConnectors;
        }
    }
}
