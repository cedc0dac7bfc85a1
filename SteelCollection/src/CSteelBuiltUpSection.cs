namespace SteelCollection
{
    /// <summary>
    /// Base of the built-up shapes. The r and t property sets start at zero; each shape fills
    /// them from its own components.
    /// </summary>
    internal abstract class CSteelBuiltUpSection : CSteelSection, ISteelBuiltUpSection
    {
        private CSectionBuiltUpProperties mBuiltUpPropertiesr = new CSectionBuiltUpProperties();
        private CSectionBuiltUpProperties mBuiltUpPropertiest = new CSectionBuiltUpProperties();

        public CSteelBuiltUpSection(string Name, ESteelSectionShape Shape)
            : base(Name, Shape)
        {
        }

        public ISectionBuiltUpProperties BuiltUpPropertiesr { get { return this.mBuiltUpPropertiesr; } }

        public ISectionBuiltUpProperties BuiltUpPropertiest { get { return this.mBuiltUpPropertiest; } }
    }
}
