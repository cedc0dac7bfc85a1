/*
 * Internal label constants for flexural, axial, torsional and shear quantities, bar properties,
 * and stress and strain, used only within this assembly.
 */
namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Because these are const, the compiler copies each value into every place that uses it.
    /// </summary>
    internal static class AciStrings
    {
        // Flexural
        public const string As = "As"; public const string AsFy = "As∙Fy"; public const string Mu = "Mu"; public const string phiMn = "ϕMn";
        /// <summary>
        /// Axial demand and capacity labels, paired the same way Mu and phiMn are paired for
        /// flexure.
        /// </summary>
        public const string Pu = "Pu"; public const string phiPn = "ϕPn";

        // Torsional
        public const string Tu = "Tu"; public const string phiTn = "ϕTn";
        
        // Shear
        public const string Vc = "Vc"; public const string Vs = "Vs"; public const string phiVn = "ϕVn"; public const string phiVnMax = "Vu,max"; public const string Vu = "Vu";

        // Bar Properties
        public const string NumBars = "Number of Bars"; public const string Av_s = "Av/s"; public const string At_s = "At/s"; public const string ClearSpacing = "Clear Spacing"; public const string Spacing = "Spacing"; public const string Diameter = "Diameter";

        // Max Stress, Strain
        public const string Fs = "fs"; public const string E_t = "εt"; 
    }
}
