/*
 * Narrows IFrameDesignSpec to this module's specs without adding members.
 */
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciFrameDesignSpec : IFrameDesignSpec
    {
    }
}
