/*
 * Names the code that a response spectrum definition follows.
 */
namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The code of a response spectrum load definition.
    /// </summary>
    public enum ResponseSpectrumCode
    {
        /// <summary>
        /// The members are numbered 0 to 25 in the order written, so GENERIC is 0 and the default
        /// value. Inserting or reordering members renumbers every member after that point.
        /// </summary>
        GENERIC,
        IBC,
        IBC2006,
        IBC2012,
        IBC2015,
        ASCE_7_05,
        ASCE7_10_SRSB,
        ASCE_41_13_2,
        AISC_15_3,
        AASHTO,
        CFE_ASCE_7_10,
        CFE_ASCE_7_16,
        ENV1998_1994,
        ENV1998_2004,
        EN_1998_02Spectrum,
        EN_1993_2_2006Spectrum,
        IS_1893_02,
        IS1893_2002_PART1,
        IS1893_2016,
        NBCC_2005,
        NRC2005,
        NRC2010,
        SNIP81,
        SP2011,
        _13849_02,
        TimeHistory
    }
}
