using System;
using Bentley.Staad.SharedUtilities.Managed;

namespace Bentley.Staad.AutoLoadCombGenManager
{
    ///=========== Defines some Enums ===========
    #region Enums        

    //Enum name: ELoadCategoryForCombGen
    //This is to define a list of load categories, and use in auto load combination generation. 
    public enum ELoadCategoryForCombGen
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
        ltNone,
        /// <summary>
        /// Keep ltCount last: its implicit value, 24, equals the number of entries above it, so new
        /// categories belong before it.
        /// </summary>
        ltCount
    };

    //Enum name:ECombinationMethod
    public enum ECombinationMethod
    { 
        /// <summary>
        /// Being -1 makes cmAggregate 0, so cmCount, 3, counts only real methods.
        /// </summary>
        cmNone = -1,
        cmAggregate,
        cmSeparate,
        cmMatrix,
        cmCount
    };

    /// <summary>
    /// Define a new enum type, that can include two choices: the direction of X and the direction of Z
    /// </summary>
    public enum NotionalDirection
    {
        X = 0,
        Z
    };
    #endregion // end of define of enums

}
