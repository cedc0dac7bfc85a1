namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The eigen solver of the dynamic analyses.
    /// </summary>
    public enum EigenMethodType
    {
        Lanczos,
        SUBSPACE_VECTOR_ITERATION,
        LANCZOS_VECTOR_ITERATION,
        GIV
    }
}
