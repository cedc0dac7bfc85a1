using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    #region IsmBuiltUpSection / IIsmBuiltUpSection
    /// <summary>
    /// Interface for a built-up section. It is a type of section that is composed of components with built-in warping adjustments.
    /// </summary>
    public interface IIsmBuiltUpSection : IIsmConstantSection, IIsmSection, IIsmPropertyHolder, IIsmObject
    {
        #region Components methods

        /// <summary>
        /// Creates a new built-up section component as a component of this built-up section.
        /// </summary>
        /// <returns>The new built-up section component.</returns>
        IIsmBuiltUpSectionComponent AddComponent();

        /// <summary>
        /// The unordered collection of built-up components that make up this built-up section. Empty if none exist.
        /// </summary>
        IList<IIsmBuiltUpSectionComponent> Components { get; }

        /// <summary>
        /// The collection of built-up components sorted in ascending order of Index. Empty if none exist.
        /// </summary>
        IList<IIsmBuiltUpSectionComponent> ComponentsInIndexOrder { get; }
        #endregion Components methods

        #region Utility methods
        /// <summary>
        /// Rebuilds Shape and applies default BendRadius and DisplayTransform of each built-up component.
        /// </summary>
        void RebuildShape();
        #endregion Utility methods
    }
    #endregion IsmBuiltUpSection / IIsmBuiltUpSection
}
