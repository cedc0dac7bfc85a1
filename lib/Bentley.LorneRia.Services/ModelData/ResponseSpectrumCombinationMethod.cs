namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// How the modal responses of a response spectrum analysis combine.
    /// </summary>
    public enum ResponseSpectrumCombinationMethod
    {
        SRSS,
        CQC,
        ASCE41,
        AbsoluteSum,
        CSM_AASHTO,
        GRP,
        TenPercentMethod
    }
}
