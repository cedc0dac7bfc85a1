namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The modal damping of the dynamic analyses.
    /// </summary>
    public enum ModalDamping
    {
        NoModalDamping,
        Constant,
        OneDamping,
        PerMode,
        Uniform,
        UniformWithSignChange,
        VaryingWithFrequency,
        Rayleigh,
        SapIV
    }
}
