/*
 * String effect names that IMemberDesignResults07WSD passes to EffectIDAttribute to tag its
 * working-stress result groups.
 */
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD
{
    public static class AtributesIS_800_07WSD
    {
        /// <summary>
        /// Being constants, these values are compiled into each attribute that refers to them.
        /// </summary>
        public const string EFFECT_SECTION_CLASSIFICATION = "Section Classification";
        public const string EFFECT_AXIAL_TENSION = "Axial Tension";
        public const string EFFECT_AXIAL_COMPRESSION = "Axial Compression";
        public const string EFFECT_BENDING = "Bending";
        public const string EFFECT_SHEAR = "Shear";
        public const string EFFECT_TORSION = "Torsion";
        public const string EFFECT_COMBINED = "Combined";
    }
}
