namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The axis a support's tension- or compression-only springs act along: none (they act in every
    /// direction), the support's own axis (Rigid) or its normal (Infinite).
    /// </summary>
    public enum AxialRigidity
    {
        None,
        Rigid,
        Infinite
    }
}
