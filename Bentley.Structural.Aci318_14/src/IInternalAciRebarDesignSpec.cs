namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// The rebar design specs of this module (linear, circular, closed curve).
    /// </summary>
    internal interface IInternalAciRebarDesignSpec : IAciRebarDesignSpec
    {
    }
}
