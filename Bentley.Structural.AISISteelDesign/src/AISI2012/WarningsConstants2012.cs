namespace Bentley.Structural.AISISteelDesign.AISI2012
{
    /// <summary>
    /// Defines the wanring constants used in AISI 2012 code
    /// </summary>
    public static class WarningsConstants2012
    {
        /// <summary>
        /// Corner radius to thikness ration exceeds limits of design specification
        /// Thickness t of element shall be equal to the measured base metal thickness in the formed
        /// areas excluding corner radii. This requirement also applies when applied stress is tensile.
        /// An alternative means of calculating element strengths based on full gross thickness and strain
        /// limitations shall be permitted
        /// </summary>
        public const int WNG_DIM_LIMIT_R_By_T_RATIO_EXCEEDS_LIMIT = 600;

        
    }
}
