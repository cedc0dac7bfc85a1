using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// The design functions of this module (strength, ductility, crack control).
    /// </summary>
    internal interface IInternalAciDesignFunction : IDesignFunction
    {
    }
}
