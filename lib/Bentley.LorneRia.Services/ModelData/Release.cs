/*
 * Holds how one end of an element connects: a release type and a spring stiffness for each of
 * three translations and three rotations. Construction and Clear both leave every direction fixed
 * with zero springs, and CopyFrom takes every value from another release of the same element type.
 */
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The releases at one end of an element (T is the element): per direction, fixed, released or
    /// sprung.
    /// </summary>
    public class Release<T> : IObjectPart
    {
        public Release()
        {
            // Reuses Clear, so a new release and a cleared one start in the same state.
            Clear();
        }

        public ReleaseType TranslationTypeX { get; set; }

        public ReleaseType TranslationTypeY { get; set; }

        public ReleaseType TranslationTypeZ { get; set; }

        public ReleaseType RotationTypeX { get; set; }

        public ReleaseType RotationTypeY { get; set; }

        public ReleaseType RotationTypeZ { get; set; }

        /// <summary>
        /// Each spring pairs with the release type of the same direction.
        /// </summary>
        public Quantity TranslationSpringX { get; set; }

        public Quantity TranslationSpringY { get; set; }

        public Quantity TranslationSpringZ { get; set; }

        public Quantity RotationSpringX { get; set; }

        public Quantity RotationSpringY { get; set; }

        public Quantity RotationSpringZ { get; set; }

        /// <summary>
        /// Every direction fixed, no springs.
        /// </summary>
        public void Clear()
        {
            // The chained assignment gives all three translations, then all three rotations, the
            // same type.
            TranslationTypeX = TranslationTypeY = TranslationTypeZ = ReleaseType.Fixed;
            RotationTypeX = RotationTypeY = RotationTypeZ = ReleaseType.Fixed;
            // Translational springs are zeroed as spring stiffness and rotational springs as
            // rotational spring stiffness, so each keeps its own data type.
            TranslationSpringX = TranslationSpringY = TranslationSpringZ = QuantityExtensions.Zero(DataType.SpringStiffness);
            RotationSpringX = RotationSpringY = RotationSpringZ = QuantityExtensions.Zero(DataType.RotationalSpringStiffness);
        }

        public void CopyFrom(Release<T> other)
        {
            // ItemCodec copies the values from other onto this release, and the generic parameter
            // requires both to be of the same element type.
            ItemCodec.CopyValues(other, this);
        }
    }
}
