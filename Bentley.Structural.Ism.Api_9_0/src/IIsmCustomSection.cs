/*
 * Redeclares Shape with a setter, hiding the read-only IIsmConstantSection.Shape when the object
 * is accessed through this interface.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CustomSection
    public interface IIsmCustomSection : IIsmConstantSection, IIsmSection, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        IIsmShape2D Shape
        {
            get;
            set;
        }
        
        // operations:
    }
}
