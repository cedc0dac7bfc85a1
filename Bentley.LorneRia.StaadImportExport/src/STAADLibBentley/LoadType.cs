/*
 * Load categories are numbered by position from ltDead = 0 to ltypeNone = 23. Inserting or
 * reordering a member shifts every later value sent across COM.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.LoadType")]
    public enum LoadType
    {
        ltDead,
        ltLive,
        ltRoofLive,
        ltWind,
        ltSeismicH,
        ltSeismicV,
        ltSnow,
        ltFluids,
        ltSoil,
        ltRain,
        ltPonding,
        ltDust,
        ltTraffic,
        ltTemp,
        ltImperfection,
        ltAccidental,
        ltFlood,
        ltIce,
        ltWindIce,
        ltCraneHook,
        ltMass,
        ltGravity,
        ltPush,
        ltypeNone,
    }

}
