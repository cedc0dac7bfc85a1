using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// The frame designers of this module, as registered in AciFrameDesignerCatalog.
    /// </summary>
    internal interface IInternalAciFrameDesigner : IFrameDesigner
    {
    }
}
