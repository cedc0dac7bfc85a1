/*
 * Declares local copies of STAAD library enumerations so COM calls can pass and receive them as
 * integers. Each enum carries TypeIdentifier with the same scope Guid and its fully qualified
 * type-library name, which lets the runtime treat it as equivalent to the library's own enum. The
 * member values are what travel across the boundary, so they must keep the numbers shown here,
 * even where a sequence skips values.
 */
namespace STAADLibBentley
{
using System.Runtime.InteropServices;
   [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.ASCE7_BldgClass")]
      public enum ASCE7_BldgClass
   {   
      ASCE7_TypeI = 0,    
      ASCE7_TypeII = 1,    
      ASCE7_TypeIII = 2,    
      ASCE7_TypeIV = 3
    }

  [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.ASCE7_BldgType")]
     public enum ASCE7_BldgType
  {   
     ASCE7_Building = 0,    
     ASCE7_Chimney = 1,    
     ASCE7_Solidsign = 2,    
     ASCE7_Opensign = 3,    
     ASCE7_Laticeframe = 4,    
     ASCE7_Trusstower = 5
   }

[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.ASCE7_ExposureCategory")]
    public enum ASCE7_ExposureCategory
{   
    ASCE7_ExpA = 0,    
    ASCE7_ExpB = 1,    
    ASCE7_ExpC = 2,    
    ASCE7_ExpD = 3
   }

[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.ASCE7_Publication")]
   public enum ASCE7_Publication
{   
    /// <summary>
    /// Publication values are ordinals 0 to 3, not years, so they cannot be compared with a year
    /// number.
    /// </summary>
    ASCE7Y1995 = 0,    
    ASCE7Y2002 = 1,    
    ASCE7Y2010 = 2,    
    ASCE7Y2016 = 3
   }

[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.ASCE7_WallType")]
   public enum ASCE7_WallType
{   
    ASCE7_WindWard = 0,    
    ASCE7_LeeWard = 1,    
    ASCE7_SideWall = 2
   }

[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.AnalysisPrintOption")]
    public enum AnalysisPrintOption
{   
NoPrint = 0,    
PrintLoadData = 1,    
PrintStaticCheck = 2,    
PrintStaticLoad = 3,    
PrintModeShapes = 4,    
PrintBoth = 5,    
PrintAll = 6
}

/// <summary>
/// Has the same names and values as BaseUnit in the Bentley.LorneRia.StaadImportExport namespace,
/// but the two are distinct types, so converting between them needs a cast.
/// </summary>
[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.BaseUnit")]
    public enum BaseUnit
{   
    English = 0,    
    Metric = 1
   }

[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.BucklingAnalysisMethod")]
    public enum BucklingAnalysisMethod
{   
    Iterative = 0,    
    Eigen = 1
   }

/// <summary>
/// Command groups number from 0 in declared order, with GeomertyInfo first and AnalysisInfo last at
/// 10.
/// </summary>
[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.CommandGroup")]
   public enum CommandGroup
{   
    GeomertyInfo = 0,    
    NodeInfo = 1,    
    MemberInfo = 2,    
    PlateInfo = 3,    
    SolidInfo = 4,    
    SurfaceInfo = 5,    
    ProperyInfo = 6,    
    SupportInfo = 7,    
    ReferenceLoadInfo = 8,    
    LoadInfo = 9,    
    AnalysisInfo = 10
   }

/// <summary>
/// Country codes start at 1, and UserDefined and GenericDefined sit apart at 1001 and 1010.
/// Utility.GetSectionSpecification and Utility.GetCountryName switch on these values cast to int.
/// </summary>
[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.CountryTable")]
    public enum CountryTable
{   
    American = 1,    
    Australian = 2,    
    British = 3,    
    Canadian = 4,    
    Chinese = 5,    
    Dutch = 6,    
    European = 7,    
    French = 8,    
    German = 9,    
    Indian = 10,    
    Japanese = 11,    
    Russian = 12,    
    SouthAfrican = 13,    
    Spanish = 14,    
    Venezuelan = 15,    
    Korean = 16,    
    Aluminum = 17,    
    AmericanColdFormed = 18,    
    IndianColdFormed = 19,    
    Mexican = 20,    
    AmericanSteelJoist = 21,    
    AITCTimber = 22,    
    LysaghtColdFormed = 23,    
    BritishColdFormed = 24,    
    CanadianTimber = 25,    
    ButlerColdFormed = 26,    
    KingspanColdFormed = 27,    
    RCecoColdFormed = 28,    
    JapaneseColdFormed = 29,    
    AustralianColdFormed = 30,    
    RussianColdFormed = 31,    
    STOASChM = 32,    
    Jindal = 33,    
    EuropeanColdFormed = 34,    
    TataStructura = 35,    
    Brazilian = 36,    
    APLApolloTubes = 37,    
    UserDefined = 1001,    
    GenericDefined = 1010
   }

[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.DampingType")]
   public enum DampingType
{   
    damp = 0,    
    cdamp = 1,    
    mdamp = 2
   }

/// <summary>
/// Translations Fx to Fz are 1 to 3 and rotations Mx to Mz are 4 to 6, so index i of a six-entry
/// zero-based array matches value i + 1.
/// </summary>
[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.DegreesOfFreedom")]
   public enum DegreesOfFreedom
{   
    Fx = 1,    
    Fy = 2,    
    Fz = 3,    
    Mx = 4,    
    My = 5,    
    Mz = 6
   }

/// <summary>
/// Numbering starts at 1, so 0 has no named member.
/// </summary>
[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.DirectAnalysisOption")]
   public enum DirectAnalysisOption
{   
    LRFD = 1,    
    ASD = 2
   }

[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.DirectAnalysisParameterTypes")]
   public enum DirectAnalysisParameterTypes
{   
    FLEX = 0,    
    FYLD = 1,    
    AXIAL = 2
   }

/// <summary>
/// Directions come in threes: local 1 to 3, global 4 to 6, projected 7 to 9. (value − 1) % 3 gives
/// the axis index, e.g. Global_Y is 5 and (5 − 1) % 3 is 1, the Y axis.
/// </summary>
[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.Direction")]
   public enum Direction
{   
    Local_X = 1,    
    Local_Y = 2,    
    Local_Z = 3,    
    Global_X = 4,    
    Global_Y = 5,    
    Global_Z = 6,    
    Projected_X = 7,    
    Projected_Y = 8,    
    Projected_Z = 9
   }

[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.DoAnalysisOption")]
   public enum DoAnalysisOption
{   
    Default = 0,    
    AutoCloseWindow = 1,    
    DoNoShowWindow = 2,    
    BatchMode = 3,    
    HiddenBatchMode = 4
   }

/// <summary>
/// DefaultEnd is −1, outside the 0 and 1 used for the two ends.
/// </summary>
[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.EntityEnd")]
   public enum EntityEnd
{   
    Start = 0,    
    End = 1,    
    DefaultEnd = -1
   }

/// <summary>
/// Force units are numbered 0 to 7 in the order listed; the numbers are codes, not magnitudes.
/// </summary>
[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.ForceUnit")]
   public enum ForceUnit
{   
    Kip = 0,    
    lb = 1,    
    kg = 2,    
    MTon = 3,    
    N = 4,    
    KN = 5,    
    MN = 6,    
    DN = 7
   }

/// <summary>
/// Like DegreesOfFreedom, forces along X to Z are 1 to 3 and moments about them are 4 to 6.
/// </summary>
[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.GlobalLoadDirection")]
   public enum GlobalLoadDirection
{   
    X = 1,    
    Y = 2,    
    Z = 3,    
    AboutX = 4,    
    AboutY = 5,    
    AboutZ = 6
   }

/// <summary>
/// Group types start at 1, so 0 has no named member.
/// </summary>
[TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.GroupType")]
   public enum GroupType
{   
    NodeGroup = 1,    
    MemberGroup = 2,    
    PlateGroup = 3,    
    SolidGroup = 4,    
    GeometryGroup = 5,    
    FloorGroup = 6
   }
}
