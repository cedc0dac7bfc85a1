namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The code of a wind load definition.
    /// </summary>
    public enum WindLoadCodeType
    {
        General,
        ASCE_7_05,
        ASCE_7_10,
        AISC,
        IS_875_3,
        AS_NZS_1170,
        NBCC_2005,
        CSA_S37_01,
        CH_18,
        SNiP_2_01_07,
        SNiP_23_01_2004,
        SP_261,
        CS20_13330_2016
    }
}
