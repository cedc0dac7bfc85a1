/*
 * Seismic codes are numbered by position from SEISMICNONE = 0, the default, to UBC1997 = 25.
 * IBC2018 = 14 sits between IBC2015 = 13 and IS1893_1984 = 15, so adding a code in the middle
 * renumbers every code after it.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.SeismicCode")]
    public enum SeismicCode
    {
        SEISMICNONE,
        ALGERIAN,
        CANADIAN_NRC_1995,
        CANADIAN_NRC_2005,
        CANADIAN_NRC_2010,
        GB50011_2001,
        GB50011_2010,
        COLOMBIAN,
        COLOMBIAN2010,
        IBC2000,
        IBC2003,
        IBC2006,
        IBC2012,
        IBC2015,
        IBC2018,
        IS1893_1984,
        IS1893_2002,
        IS1893_2016,
        IS1893_2015_P4,
        JAPANESE_AIJ,
        MEX_CFE,
        MEX_NTC,
        TURKISH,
        UBC1985,
        UBC1994,
        UBC1997,
    }

}
