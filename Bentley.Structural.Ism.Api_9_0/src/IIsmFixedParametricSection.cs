/*
 * Describes a constant section whose outline is one of several parametric shape kinds, each read
 * through its own dimension getter. The nullable kind from ParametricShapeKind is the only member
 * here that tells the shapes apart, so it is the value to check before choosing a getter. Every
 * getter returns its sizes through out parameters and has no return value.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmFixedParametricSection : IIsmConstantSection
    {
        /// <summary>
        /// This is a method, not a property, and its result is nullable, so a null result gives no
        /// kind to choose a getter by.
        /// </summary>
        IsmParametricShapeKind? ParametricShapeKind();
        /// <summary>
        /// Each out argument must be a writable variable, and C# requires the implementation to
        /// assign every one before returning normally.
        /// </summary>
        void GetBentPlateDimensions(out double width, out double thickness, out double angle, out double radius);
        void GetRoundedCDimensions(out double depth, out double width, out double thickness, out double cornerRadius);
        void GetRoundedLippedCDimensions(out double depth, out double width, out double lipLength, out double thickness, out double cornerRadius);
        void GetRoundedLippedZDimensions(out double depth, out double flangeWidth, out double lipLength, out double thickness, out double cornerRadius);
        void GetRoundedHollowRectangleDimensions(out double depth, out double width, out double thickness, out double cornerRadius);
        void GetRoundedZDimensions(out double depth, out double flangeWidth, out double thickness, out double cornerRadius);
        void GetIShapeDimensions(out double depth, out double flangeThickness, out double flangeWidth, out double webThickness);
        void GetTShapeDimensions(out double depth, out double flangeThickness, out double flangeWidth, out double webThickness);
        /// <summary>
        /// Same four inputs as GetTShapeDimensions, except the web thickness is split into separate
        /// top and bottom values.
        /// </summary>
        void GetTShapeDimensionsTapered(out double depth, out double flangeThickness, out double flangeWidth, out double webThicknessTop, out double webThicknessBottom);
        /// <summary>
        /// The double-T getters add a span value to the T-shape set, and the tapered form again
        /// splits web thickness into top and bottom.
        /// </summary>
        void GetDoubleTShapeDimensions(out double depth, out double flangeThickness, out double flangeWidth, out double span, out double webThickness);
        void GetDoubleTShapeDimensionsTapered(out double depth, out double flangeThickness, out double flangeWidth, out double span, out double webThicknessTop, out double webThicknessBottom);
        void GetLShapeDimensions(out double depth, out double width, out double thickness);
        /// <summary>
        /// Returns only leg length and thickness, unlike the three values of GetLShapeDimensions.
        /// </summary>
        void GetSchifflerizedLDimensions(out double legLength, out double thickness);
        /// <summary>
        /// Returns the same values as GetLShapeDimensions plus a spacing value.
        /// </summary>
        void GetDoubleLShapeDimensions(out double depth, out double width, out double thickness, out double spacing);
        void GetCShapeDimensions(out double depth, out double flangeThickness, out double flangeWidth, out double webThickness);
        /// <summary>
        /// The circle getters return two values for hollow and one value for solid, and the
        /// rectangle getters return three values and two values in the same way.
        /// </summary>
        void GetHollowCircleDimensions(out double outerDiameter, out double thickness);
        void GetSolidCircleDimensions(out double diameter);
        void GetHollowRectangleDimensions(out double height, out double width, out double thickness);
        void GetSolidRectangleDimensions(out double height, out double width);
    }
}
