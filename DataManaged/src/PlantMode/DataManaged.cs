/*
 * Declares groups of public auto-properties with no logic, plus one helper that builds two file
 * paths in the temporary directory. A caller creates an instance, sets the properties and passes
 * it on, and nothing in these classes validates, converts or links the values. Most numeric values
 * sit beside a free-text unit string. Records relate to one another only through shared integer
 * fields such as JobID, FootingID, SoilID or PileNo, and nothing here enforces those links.
 * Classes without an Equals override compare by reference, so two instances holding the same
 * values are not equal.
 */
using System;
using System.IO;
using System.Security.Cryptography;
namespace DataManaged.PlantMode
{
    /// <summary>
    /// Holds one set of pile layout inputs: integer identifiers, then doubles for loads and
    /// geometry, then two unit strings. A new instance has every int and double at zero and both
    /// strings null, so a reader that takes units before they are set gets null rather than a
    /// default unit.
    /// </summary>
    public class HeatExchangerOnPileShellEndDesParamData
    {

        /// <summary>
        /// This key is separate from JobID, and the class neither generates nor checks it, so two
        /// instances may carry the same value.
        /// </summary>
        public int HeatExchangerPileCapShellEndDesParamID { get; set; }

        public int JobID { get; set; }

        /// <summary>
        /// PileNo has no range check. Equal JobID and PileNo values are the only fields shared with
        /// HeatExchangerShellEndPilePositionData.
        /// </summary>
        public int PileNo { get; set; }

        /// <summary>
        /// RowNo and ColNo are ints, and RowSpacing, ColSpacing, Length and Width are separate
        /// doubles. Nothing here derives one from another, so a caller that changes one must update
        /// the others itself.
        /// </summary>
        public int RowNo { get; set; }

        public int ColNo { get; set; }

        public double Lateral { get; set; }

        public double Vertical { get; set; }

        public double Uplift { get; set; }

        public double Edge { get; set; }

        public double PileDia { get; set; }

        public double PileInCap { get; set; }

        public double PileCapMinDepth { get; set; }

        public double RowSpacing { get; set; }

        public double ColSpacing { get; set; }

        public double Length { get; set; }

        public double Width { get; set; }

        /// <summary>
        /// Only two unit strings serve the whole record, unlike the one-string-per-value pattern in
        /// later classes. Changing either string does not rescale any of the doubles.
        /// </summary>
        public String ForceUnit { get; set; }

        public String DimUnit { get; set; }
    }

    /// <summary>
    /// Pairs a pile number with a plan position for one job, one instance per pile.
    /// </summary>
    public class HeatExchangerShellEndPilePositionData
    {

        public int JobID { get; set; }

        public int PileNo { get; set; }

        /// <summary>
        /// X and Y are float, not double like the other dimensions here. Assigning a double needs
        /// an explicit cast and keeps about seven significant digits, so 1.23456789 is stored as
        /// about 1.2345679.
        /// </summary>
        public float X { get; set; }

        public float Y { get; set; }
    }

    /// <summary>
    /// Describes one steel section with an int key, a name, ten doubles and ten unit strings. The
    /// class does not tie each string to a value, so the pairing exists only in the property names.
    /// </summary>
    public class Steel_Sections
    {
        /// <summary>
        /// SectionID and SectionName are independent, and nothing stops two instances from sharing
        /// a name under different IDs.
        /// </summary>
        public int SectionID { get; set; }
        public string SectionName { get; set; }
        public double Area { get; set; }
        public double Depth { get; set; }
        public double Flange_Width { get; set; }
        public double Flange_Thick { get; set; }
        public double Web_Thick { get; set; }
        public double Ix { get; set; }
        public double Sx { get; set; }
        public double Sy { get; set; }
        public double Iy { get; set; }
        public double SecLength { get; set; }
        /// <summary>
        /// Each unit is a separate string that stays null until assigned, so a reader of Area also
        /// has to read AreaUnit.
        /// </summary>
        public string AreaUnit { get; set; }
        public string DepthUnit { get; set; }
        public string WidthUnit { get; set; }
        public string ThickUnit { get; set; }
        public string WebThickUnit { get; set; }
        public string LxUnit { get; set; }
        public string SxUnit { get; set; }
        public string LyUnit { get; set; }
        public string SyUnit { get; set; }
        public string SecLenUnit { get; set; }
    }

    /// <summary>
    /// Holds two levels for one job and footing, each with its own unit string. JobName repeats the
    /// job identity as text and is not checked against JobID.
    /// </summary>
    public class DrivenPierSectionData
    {
        public int JobID { get; set; }
        public int FootID { get; set; }
        public string JobName { get; set; }
        public double PierHtAbvGrnd { get; set; }
        public double WaterLvl { get; set; }

        public String PierHtAbvGrndUnit { get; set; }
        public String WaterLvlUnit { get; set; }          
    }

    /// <summary>
    /// Output values for one footing: mostly doubles, with bar numbers, counts and some spacings as
    /// int. Only Grout, LevelingThickness and ElevationNo have unit strings, so the other values
    /// carry no unit in this object.
    /// </summary>
    public class OctFootOutputData
    {
        /// <summary>
        /// TableID and FootingID are plain ints, and nothing requires either to be unique or
        /// positive.
        /// </summary>
        public int TableID { get; set; }
        public int FootingID { get; set; }
        public Double FootingDia { get; set; }
        public Double FootingThk { get; set; }
        public Double StabilityRatio { get; set; }
        public Double DesignShear { get; set; }
        public Double DesignMoment { get; set; }
        public Double AstReq { get; set; }   
        public Double SpacingReq { get; set; }
        /// <summary>
        /// Bar numbers and the Minimum* sizes are ints, so a computed 5.6 must be rounded or cast
        /// by the caller, and a cast stores 5.
        /// </summary>
        public int BarNo { get; set; }
        public int CriticalLoad { get; set; }
        public Double PedestalWt { get; set; }
        public Double PedestalMoment { get; set; }
        public Double Dc { get; set; }
        public int NumberOfDowels { get; set; }
        public Double NominalWeight { get; set; }
        public Double TotalAxialForce { get; set; }
        public Double ReqdReinf { get; set; }
        public int MainBarNo { get; set; }
        public int TieBarNo { get; set; }
        /// <summary>
        /// TieBarSpacing is int here but double in SquareVesselOutputData. A cast from double drops
        /// the fraction, so 7.9 becomes 7, while the square footing class keeps 7.9 unchanged.
        /// </summary>
        public int TieBarSpacing { get; set; }
        public int MinimumDowelSize { get; set; }
        public int MinimumDowelCount { get; set; }
        public int MinimumTieSize { get; set; }
        public int MinimumTieSpacing { get; set; }
        public Double PedDia { get; set; }
        public Double PedHt { get; set; }
        public Double Cover { get; set; }
        public Double BCD { get; set; }
        public Double BD { get; set; }
        public Double SoilDepth { get; set; }
        public Double PedReinfDevLength { get; set; }
        public Double Grout { get; set; }
        public Double LevelingThickness { get; set; }
        public Double ElevationNo { get; set; }

        /// <summary>
        /// These unit strings default to null, and the paired numbers are not converted when a unit
        /// changes.
        /// </summary>
        public String GroutUnit { get; set; }
        public String LevelingThicknessUnit { get; set; }
        public String ElevationUnit { get; set; }
    }

    /// <summary>
    /// Output values for one square footing and its pedestal. Geometry, cover and spacings are
    /// doubles, while bar numbers, bar counts, TieBarDia and NoOfBolts are ints. As in
    /// OctFootOutputData, only the last three doubles have unit strings.
    /// </summary>
    public class SquareVesselOutputData
    {
        public int TableID { get; set; }
        public int FootingID { get; set; }
        public Double FootingLength { get; set; }
        public Double FootingWidth { get; set; }
        public Double FootingHeight { get; set; }
        public Double DistributionBarDia { get; set; }
        public Double DistributionBarSpacing { get; set; }
        public Double MainBarDia { get; set; }
        public Double MainBarSpacing { get; set; }
        public Double ClearCover { get; set; }
        public Double PedestalBarDia { get; set; }
        public Double BarSpacing { get; set; }
        public Double TieBarSpacing { get; set; }
        public Double PedestalWidth { get; set; }
        public Double PedestalDepth { get; set; }
        public Double PedestalHeight { get; set; }
        public Double PedestalCover { get; set; }
        public Double SoilDepth { get; set; }
        public Double TopXSpacing { get; set; }
        public Double TopZSpacing { get; set; }
        public Double BCD { get; set; }
        public Double BD { get; set; }
        /// <summary>
        /// Counts default to zero, so the value alone cannot show whether a count was never set or
        /// was set to zero.
        /// </summary>
        public int PedestalBarNo { get; set; }
        public int PedestalNoOfBars { get; set; }
        /// <summary>
        /// TieBarDia is int while MainBarDia, DistributionBarDia and PedestalBarDia are double, so
        /// assigning a computed diameter here needs a cast that drops any fraction.
        /// </summary>
        public int TieBarDia { get; set; }
        public int TopXBarNo { get; set; }
        public int TopZBarNo { get; set; }
        public int NoOfBolts { get; set; }
        public Double Grout { get; set; }
        public Double LevelingThickness { get; set; }
        public Double ElevationNo { get; set; }

        public String GroutUnit { get; set; }
        public String LevelingThicknessUnit { get; set; }
        public String ElevationUnit { get; set; }

    }
}

namespace DataManaged
{
    /// <summary>
    /// Holds no state and never creates, opens or deletes the files, so callers manage their
    /// contents and lifetime.
    /// </summary>
    public static class CalvitorFilePathUtils
    {
        /// <summary>
        /// Returns the same path on every call in one environment because the name is constant.
        /// Processes running under the same temp directory share the file.
        /// </summary>
        public static string GetDataHolderFilePath()
        {
            // Path.Combine appends the constant name to the directory from Path.GetTempPath().
            // With a temp directory of /tmp/, the result is /tmp/StFoundDataHolder.temp.
            return Path.Combine(Path.GetTempPath(), "StFoundDataHolder.temp");
        }

        /// <summary>
        /// Follows the same rule with a different constant, so the two helpers never return the
        /// same path.
        /// </summary>
        public static string GetSqlHolderFilePath()
        {
            // With a temp directory of /tmp/ this yields /tmp/StdSqlHolder.temp. Changing the
            // constant leaves any file written under the old name in place.
            return Path.Combine(Path.GetTempPath(), "StdSqlHolder.temp");
        }
    }
}
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// One load combination row: identity fields, two int settings, then one double per load case,
    /// including fourteen slots from User15 to User28. There are no unit strings. Every factor
    /// starts at zero, so an unset case contributes nothing wherever these values act as
    /// multipliers.
    /// </summary>
    public class MiscAllowableLoadComb
    {
        public int JobID { get; set; }
        public int LoadID { get; set; }
        public String JobName { get; set; }
        /// <summary>
        /// LoadType and Use are ints with no declared range, and nothing here checks which values
        /// are accepted.
        /// </summary>
        public int LoadType { get; set; }
        public int Use { get; set; }
        public double Dead { get; set; }
        public double Live { get; set; }
        public double Fluid { get; set; }
        public double SeismicX { get; set; }
        public double SeismicZ { get; set; }
        public double WindX { get; set; }
        public double WindZ { get; set; }
        public double Snow { get; set; }
        public double Flood { get; set; }
        public double Pressure { get; set; }
        public double Rain { get; set; }
        public double SelfStraining { get; set; }
        public double WindOnIce { get; set; }
        public double Roof { get; set; }
        public double Crane { get; set; }
        public double AshMass { get; set; }
        public double SeismicY { get; set; }
        public double DeadWeightOfIce { get; set; }
        public double WindOnIceX { get; set; }
        public double WindOnIceZ { get; set; }
        public double User15 { get; set; }
        public double User16 { get; set; }
        public double User17 { get; set; }
        public double User18 { get; set; }
        public double User19 { get; set; }
        public double User20 { get; set; }
        public double User21 { get; set; }
        public double User22 { get; set; }
        public double User23 { get; set; }
        public double User24 { get; set; }
        public double User25 { get; set; }
        public double User26 { get; set; }
        public double User27 { get; set; }
        public double User28 { get; set; }
    }
}
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// Inputs for a combined footing job: settings, size limits and increments, pedestal sizes,
    /// materials, bar limits and soil values. It shares many names with MiscGradeFootDetails. It
    /// adds FixWid, PedMinBarSize, PedMaxBarSize, PedMaxBarSpacing and SurchargeLoadType, and it
    /// lacks the beam and stirrup fields of that class.
    /// </summary>
    public class MiscCombFootDetails
    {
        public int JobID { get; set; }
        public int CodeIndex { get; set; }
        public String JobName { get; set; }
        public String DesignCode { get; set; }
        public String UnitType { get; set; }
        public String JobType { get; set; }
        /// <summary>
        /// IsDesign is an int while IsCalcDim, FixLt, FixRt and FixWid are strings. Nothing here
        /// normalizes case or checks values, so readers and writers must use the same exact text.
        /// </summary>
        public int IsDesign { get; set; }
        public String IsCalcDim { get; set; }
        /// <summary>
        /// These limits and increments are independent doubles. Nothing keeps a minimum below its
        /// maximum or an increment above zero.
        /// </summary>
        public double Ft { get; set; }
        public double MidSpan { get; set; }
        public double MinLeftL { get; set; }
        public double MinRighttL { get; set; }
        public double FW { get; set; }
        public double MaxFW { get; set; }
        public double MaxFt { get; set; }
        public double MaxFL { get; set; }
        public double IncFL { get; set; }
        public double IncFt { get; set; }
        public double FosOvt { get; set; }
        public String FixLt { get; set; }
        public String FixRt { get; set; }
        public String FixWid { get; set; }


        public String FtUnit { get; set; }
        public String MidSpanUnit { get; set; }
        public String MinLtUnit { get; set; }
        public String MinRtUnit { get; set; }
        public String FWUnit { get; set; }
        public String MaxFWUnit { get; set; }
        public String MaxFtUnit { get; set; }
        public String MaxFLUnit { get; set; }
        public String IncFLUnit { get; set; }
        public String IncFtUnit { get; set; }
    
        /// <summary>
        /// Two pedestals, suffixed 1 and 2, share the three unit strings PedHtUnit, PedDepUnit and
        /// PedWidUnit, so both must be given in the same units.
        /// </summary>
        public double PedHt1 { get; set; }
        public double PedDep1 { get; set; }
        public double PedWid1 { get; set; }
        public double PedHt2 { get; set; }
        public double PedDep2 { get; set; }
        public double PedWid2 { get; set; }
        public String PedHtUnit { get; set; }
        public String PedDepUnit { get; set; }
        public String PedWidUnit { get; set; }
        public double UnitWtConc { get; set; }
        public double FC { get; set; }
        public double YldSteel { get; set; }
        public int MinBarSize { get; set; }
        public int MaxBarSize { get; set; }
        public int PedMinBarSize { get; set; }
        public int PedMaxBarSize { get; set; }
        public double PedMaxBarSpacing {get; set;}
        public double MinBarSpacing { get; set; }
        public double MaxBarSpacing { get; set; }


        public String UnitWtConcUnit { get; set; }
        public String FCUnit { get; set; }
        public String YldSteelUnit { get; set; }
        public String MinBarSpacingUnit { get; set; }
        public String MaxBarSpacingUnit { get; set; }
        public double CLT { get; set; }
        public double UnitWtSoil { get; set; }
        public double SoilBearCap { get; set; }
        public double SoilDepth { get; set; }
        public int IsFixedDepth { get; set; }
        /// <summary>
        /// IsFixedDepth and SurchargeLoadType are ints with no declared range, and both default to
        /// zero.
        /// </summary>
        public int SurchargeLoadType { get; set; }

        public double WaterDepth { get; set; }
        public double LoadSurcharge { get; set; }
        public String WaterDepthUnit { get; set; }
        public String CLTUnit { get; set; }
        public String UnitWtSoilUnit { get; set; }
        public String SoilBearCapUnit { get; set; }
        public String SoilDepthUnit { get; set; }
        public String LoadSurchargeUnit { get; set; }
        public String PedMaxBarSpacingUnit { get; set; }
    }
}
namespace DataManaged.ToolkitMode
{

    /// <summary>
    /// Output of a combined footing design for one job. IsFootingDesignDone and IsPedDesignDemo are
    /// ints that default to zero, and an unset value looks the same as an explicit zero.
    /// </summary>
    public class MiscCombinedFootOutputDetails
    {
        public int JobID { get; set; }
        public String JobName { get; set; }
        public int FootingID { get; set; }
        public int IsFootingDesignDone { get; set; }
        public double LeftOverhang { get; set; }
        public double RightOverhang { get; set; }
        public double MidSpan { get; set; }
        public double FootingWidth { get; set; }
        public double FootingDepth { get; set; }
        public double ClearCover { get; set; }
        public int TopMainReinfoBarNo { get; set; }
        public int BotMainReinfoBarNo { get; set; }
        public double TopMainReinfoBarSpacing { get; set; }
        public double BotMainReinfoBarSpacing { get; set; }
        public int DisReinfoBarNo { get; set; }
        public double DisReinfoBarSpacing { get; set; }
        public int IsPedDesignDemo { get; set; }
        public int PedBarNo { get; set; }
        public double PedLength { get; set; }
        public double TopMainReinfoBarDia { get; set; }
        public double BotMainReinfoBarDia { get; set; }
        public int TopZReinfoBarNo { get; set; }
        public double TopZReinfoBarSpacing { get; set; }

        /// <summary>
        /// Unit strings cover most values but not MidSpan, and DisReinfoBarNoUnit sits beside an
        /// int bar number. Each string is independent and null until assigned.
        /// </summary>
        public String LeftOverhangUnit { get; set; }
        public String RightOverhangUnit { get; set; }
        public String FootingWidthUnit { get; set; }
        public String FootingDepthUnit { get; set; }
        public String ClearCoverUnit { get; set; }
        public String TopMainReinfoBarSpacingUnit { get; set; }
        public String BotMainReinfoBarSpacingUnit { get; set; }
        public String DisReinfoBarSpacingUnit { get; set; }
        public String PedLengthUnit { get; set; }
        public String TopMainReinfoBarDiaUnit { get; set; }
        public String BotMainReinfoBarDiaUnit { get; set; }
        public String TopZReinfoBarSpacingUnit { get; set; }
        public String DisReinfoBarNoUnit { get; set; }
        
    }
}

namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// One load entry for a support: three forces, two moments, two factors, a text LoadType and an
    /// int LoadID. ForceUnit and MomentUnit are single strings shared across the values.
    /// </summary>
    public class MiscCombLoadDetails
    {
        public int JobID { get; set; }
        public String JobName { get; set; }
        public int SuppNo { get; set; }
        public double Fx { get; set; }
        public double Fy { get; set; }
        public double Fz { get; set; }
        public double Mx { get; set; }
        public double Mz { get; set; }
        /// <summary>
        /// Both factors default to zero, so if they are never assigned, an Fy of 100 multiplied by
        /// either factor gives 0.
        /// </summary>
        public double ServiceFactor { get; set; }
        public double UltimateFactor { get; set; }
        public String LoadType { get; set; }
        public int LoadID { get; set; }

        public String ForceUnit { get; set; }
        public String MomentUnit { get; set; }
   }
}
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// Inputs for a deadman footing design: materials, rebar sizes and quantities, cover, forces,
    /// safety factors, block size and depths. A single LoadingForceUnit serves all the forces,
    /// while each block dimension and depth has its own unit string.
    /// </summary>
    public class MiscDeadmanFootDesignDetails
    {

        public int JobID { get; set; }
        public string JobName { get; set; }
        public string DesignCode { get; set; }
        public string UnitType { get; set; }
        public string JobType { get; set; }
        public int IsDesign { get; set; }
        public double ConcreteStrength { get; set; }
        public double RebarStrength { get; set; }
        public double GuyRodSteelStrength { get; set; }
        public int TopRebarSize { get; set; }
        public int RebarTiesSize { get; set; }
        public int FrontFaceRebarSize { get; set; }
        public int TopRebarQuantity { get; set; }
        public int FrontFaceRebarQuantity { get; set; }
        public double Cover { get; set; }
        public double TensionForce { get; set; }
        /// <summary>
        /// Slope and the three forces are stored separately, and nothing derives one from another,
        /// so a caller that changes one must keep the rest consistent.
        /// </summary>
        public double Slope { get; set; }
        public double HorizontalForce { get; set; }
        public double VerticalForce { get; set; }
        public double UpliftSafetyFactor { get; set; }
        public double HorizontalSafetyFactor { get; set; }
        public double UltimateLoadFactor { get; set; }
        public double DeadmanBlockHeight { get; set; }
        public double DeadmanBlockWidth { get; set; }
        public double DeadmanBlockLength { get; set; }
        public double WaterTableDepth { get; set; }
        public double DeadmanBottomDepth { get; set; }
        public double ToeDimension { get; set; }

        /// <summary>
        /// SoilWedgeAngle has no unit string, so its unit is not recorded in this object.
        /// </summary>
        public double SoilWedgeAngle { get; set; }

        public string ConcreteStrengthUnit { get; set; }
        public string RebarStrengthUnit { get; set; }
        public string GuyRodSteelStrengthUnit { get; set; }
        public string CoverUnit { get; set; }
        public string LoadingForceUnit { get; set; }
        public string DeadmanBlockHeightUnit { get; set; }
        public string DeadmanBlockWidthUnit { get; set; }
        public string DeadmanBlockLengthUnit { get; set; }
        public string WaterTableDepthUnit { get; set; }
        public string DeadmanBottomDepthUnit { get; set; }
        public string ToeDimensionUnit { get; set; }


    }
}
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// One soil layer for a deadman job, keyed by JobID and SoilID. FrictionAngle has no unit
    /// string. A layer does not store its own position, so a collection of layers is ordered only
    /// by SoilID, Depth or list position.
    /// </summary>
    public class MiscDeadmanSoilProfile
    {
        public int JobID { get; set; }
        public int SoilID { get; set; }
        public String JobName { get; set; }
        public String SoilType { get; set; }
        public double Depth { get; set; }
        public double FrictionAngle { get; set; }
        public double Cohesion { get; set; }
        public double AverageDensity { get; set; }
        public String DepthUnit { get; set; }
        public String CohesionUnit { get; set; }
        public String DensityUnit { get; set; }
    }
}

namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// Inputs for a drilled shaft design: geometry and levels, friction, six K factors, safety
    /// factors, loads, resistances, and steel and concrete properties. DesignMethod and IsDesign
    /// are ints, while ShaftProfile, BoundaryCond and DepthRatioOption are strings whose accepted
    /// values are not checked here.
    /// </summary>
    public class MiscDrilledDesignDetails
    {
        public int JobID { get; set; }
        public String JobName { get; set; }
        public String DesignCode { get; set; }
        public int DesignMethod { get; set; }
        public String UnitType { get; set; }
        public String JobType { get; set; }
        public int IsDesign { get; set; }
        public String ShaftProfile { get; set; }
        public String BoundaryCond { get; set; }
        public double PierHtAbvGrnd { get; set; }
        public double ShaftDia { get; set; }
        public double PierHt { get; set; }
        public double BellHt { get; set; }
        public double BellDia { get; set; }
        public double GrndElev { get; set; }
        public double WaterLvl { get; set; }
        public double SlopeThick { get; set; }
        public double BellThick { get; set; }
        public double TopFriction { get; set; }
        public double BottomFriction { get; set; }
        /// <summary>
        /// KFx through KMz are six independent doubles with no unit strings, and each defaults to
        /// zero.
        /// </summary>
        public double KFx { get; set; }
        public double KFy { get; set; }
        public double KFz { get; set; }
        public double KMx { get; set; }
        public double KMy { get; set; }
        public double KMz { get; set; }

        public String PierHtAbvGrndUnit { get; set; }
        public String ShaftDiaUnit { get; set; }
        public String PierHtUnit { get; set; }
        public String BellHtUnit { get; set; }
        public String BellDiaUnit { get; set; }
        public String GrndElevUnit { get; set; }
        public String WaterLvlUnit { get; set; }
        public String SlopeThickUnit { get; set; }
        public String BellThickUnit { get; set; }
        public String TopFrictionUnit { get; set; }
        public String BotFrictionUnit { get; set; }
        public double EndBearingSafety { get; set; }
        public double SkinFrictionSafety { get; set; }
        public double CohesionSafety { get; set; }
        public double UpliftSafety { get; set; }
        /// <summary>
        /// AxialLoad and LateralLoad share LoadForceUnit and Moment uses LoadMomentUnit. SkinResist
        /// and TipResist have no unit string of their own.
        /// </summary>
        public double AxialLoad { get; set; }
        public double LateralLoad { get; set; }
        public double Moment { get; set; }
        public double SkinResist { get; set; }
        public double TipResist { get; set; }
        public String LoadForceUnit { get; set; }
        public String LoadMomentUnit { get; set; }
        public double RebarStrngth { get; set; }
        public double SteelElastic { get; set; }
        public int MaxRebarSize { get; set; }
        public int MinRebarSize { get; set; }
        public int MaxSpiralReinfSize { get; set; }
        public double ConcStrngth { get; set; }
        public double ConcElastic { get; set; }
        public double ConcDensity { get; set; }
        public double ConcCover { get; set; }
        /// <summary>
        /// CriticalDepthRatio is a double beside the string DepthRatioOption, and nothing here
        /// links the two.
        /// </summary>
        public double CriticalDepthRatio { get; set; }
        public string DepthRatioOption { get; set; }

        public String RebarStrngthUnit { get; set; }
        public String SteelElasticUnit { get; set; }
        public String ConStrngthUnit { get; set; }
        public String ConcElasticUnit { get; set; }
        public String ConcDensityUnit { get; set; }
        public String ConcCoverUnit { get; set; }
    }
}
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// Drilled shaft reinforcement output in two groups, prefixed Load and Cap. Each group has a
    /// bar number, bar count, tie bar number and tie spacing, and the spacings carry no unit
    /// string.
    /// </summary>
    public class MiscDrilledOuputData
    {
        public int JobID { get; set; }
        public String JobName { get; set; }
        public int LoadBarNo { get; set; }
        public int LoadNoOfBars { get; set; }
        public int LoadTieBarNo { get; set; }
        public double LoadTieSpace { get; set; }
        public int CapBarNo { get; set; }
        public int CapNoOfBars { get; set; }
        public int CapTieBarNo { get; set; }
        public double CapTieSpace { get; set; }
    }
}
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// One soil layer for a drilled shaft job, keyed by JobID and SoilID. It extends the deadman
    /// layer fields with DensityType, Epsilon, N60, dJ, SoilElasticity and SoilLayers.
    /// </summary>
    public class MiscDrilledSoilProfile
    {
        public int JobID { get; set; }
        public int SoilID { get; set; }
        public String JobName { get; set; }
        public String SoilType { get; set; }
        public int DensityType { get; set; }
        public double Depth { get; set; }
        public double FrictionAngle { get; set; }
        public double Cohesion { get; set; }
        public double AverageDensity { get; set; }
        public double Epsilon { get; set; }
        /// <summary>
        /// N60, DensityType and SoilLayers are ints, so fractional input must be cast or rounded
        /// first, and a cast stores 12.7 as 12.
        /// </summary>
        public int N60 { get; set; }
        public double dJ { get; set; }
        public double SoilElasticity { get; set; }
        public int SoilLayers { get; set; }

        public String SoilElasticUnit { get; set; }
        public String DepthUnit { get; set; }
        public String CohesionUnit { get; set; }
        public String DensityUnit { get; set; }
        public String SigmaUnit { get; set; }
        public String KUnit { get; set; }
    }
}
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// Inputs for a grade beam footing job. It has the footing, pedestal, material and soil fields
    /// also found in MiscCombFootDetails, plus beam depth limits, width, stirrup spacing limits,
    /// stirrup bar sizes and StirType. The two classes have no common base or copy method, so
    /// values move between them one property at a time.
    /// </summary>
    public class MiscGradeFootDetails
    {
        public int JobID { get; set; }
        public int CodeIndex { get; set; }
        public String JobName { get; set; }
        public String DesignCode { get; set; }
        public String UnitType { get; set; }
        public String JobType { get; set; }
        public int IsDesign { get; set; }
        public double Ft { get; set; }
        public double MidSpan { get; set; }
        public double MinLeftL { get; set; }
        public double MinRighttL { get; set; }
        public double FW { get; set; }
        public double MaxFW { get; set; }
        public double MaxFt { get; set; }
        public double IncFL { get; set; }
        public double IncFt { get; set; }
        public double FosOvt { get; set; }
        /// <summary>
        /// UDL has UDLUnit. The beam depth and stirrup spacing limits are independent doubles, so
        /// nothing keeps a minimum at or below its maximum.
        /// </summary>
        public double UDL { get; set; }
        public double BeamMinDep { get; set; }
        public double BeamMaxDep { get; set; }
        public double BeamWid { get; set; }
        public double MinStirSpace { get; set; }
        public double MaxStirSpace { get; set; }

        public String UDLUnit { get; set; }
        public String BeamMinDepUnit { get; set; }
        public String BeamMaxDepUnit { get; set; }
        public String BeamWidUnit { get; set; }
        public String MinStirSpaceUnit { get; set; }
        public String MaxStirSpaceUnit { get; set; }

        public int MainMinBarSize { get; set; }
        public int MainMaxBarSize { get; set; } 
        public int StirMinBarSize { get; set; }
        public int StirMaxBarSize { get; set; }
        /// <summary>
        /// StirType, IsCalcDim, FixLt and FixRt are strings, so readers must compare them by exact
        /// text.
        /// </summary>
        public String StirType { get; set; }
        public String IsCalcDim { get; set; }
        public String FixLt { get; set; }
        public String FixRt { get; set; }
        public double MaxFL { get; set; }
        public String MaxFLUnit { get; set; }
        public String FtUnit { get; set; }
        public String MidSpanUnit { get; set; }
        public String MinLtUnit { get; set; }
        public String MinRtUnit { get; set; }
        public String FWUnit { get; set; }
        public String MaxFWUnit { get; set; }
        public String MaxFtUnit { get; set; }
        public String IncFLUnit { get; set; }
        public String IncFtUnit { get; set; }
        public double PedHt1 { get; set; }
        public double PedDep1 { get; set; }
        public double PedWid1 { get; set; }
        public double PedHt2 { get; set; }
        public double PedDep2 { get; set; }
        public double PedWid2 { get; set; }
        public String PedHtUnit { get; set; }
        public String PedDepUnit { get; set; }
        public String PedWidUnit { get; set; }
        public double UnitWtConc { get; set; }
        public double FC { get; set; }
        public double YldSteel { get; set; }
        public int MinBarSize { get; set; }
        public int MaxBarSize { get; set; }
        public double MinBarSpacing { get; set; }
        public double MaxBarSpacing { get; set; }

        public String UnitWtConcUnit { get; set; }
        public String FCUnit { get; set; }
        public String YldSteelUnit { get; set; }
        public String MinBarSpacingUnit { get; set; }
        public String MaxBarSpacingUnit { get; set; }
        public double CLT { get; set; }
        public double UnitWtSoil { get; set; }
        public double SoilBearCap { get; set; }
        public double SoilDepth { get; set; }
        /// <summary>
        /// IsFixedDepth is an int that defaults to zero. SoilDepth, WaterDepth and LoadSurcharge
        /// beside it each have their own unit string.
        /// </summary>
        public int IsFixedDepth { get; set; }
        public double WaterDepth { get; set; }
        public double LoadSurcharge { get; set; }
        public String WaterDepthUnit { get; set; }
        public String CLTUnit { get; set; }
        public String UnitWtSoilUnit { get; set; }
        public String SoilBearCapUnit { get; set; }
        public String SoilDepthUnit { get; set; }
        public String LoadSurchargeUnit { get; set; }
    }
}
