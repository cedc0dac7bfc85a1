/*
 * Gives every connection capacity check a fixed integer index from 0 to 74 and turns that index
 * into three facts about the check: a name string, a localized description read from GBStrings,
 * and a DataType category. The three lookup methods are separate switch statements over the same
 * constants. Callers can therefore store or pass only the int and ask for whichever view they
 * need. None of the methods throws for an index outside the declared set. Instead each returns a
 * neutral value: an empty string, or the zero DataType.
 */
using General.Core;

namespace GBConnectionDesign.LanguageStrings
{
    /// <summary>
    /// The 75 constants are contiguous, with no gaps or repeats. A repeated value would stop the
    /// class compiling, because each switch would then hold two identical case labels. A new entry
    /// needs the next free number plus a case in Name, Description and Type. If a case is left out,
    /// that method silently answers with its empty default.
    /// </summary>
    public static class CapacityDescriptors 
    {
        /// <summary>
        /// The entries are mostly in alphabetical order of name. Order has no effect, though: every
        /// method matches by value, never by position.
        /// </summary>
        public const int BasePlateFlexuralYieldingAtTension = 0;
        public const int BasePlateAnchorTensionStrength = 1;
        public const int BasePlateThickness = 2;
        public const int BasePlateConcreteBearing = 3;
        public const int BeamBearing = 4;
        public const int BeamBottomFlangeWeld = 5;
        public const int BeamTensileYielding = 6;
        public const int BeamTopFlangeWeld = 7;
        public const int BeamWebWeldShear = 8;
        public const int BoltGroupShear = 9;
        public const int BoltGroupShearUltimateMomentBearing = 10;
        public const int BoltGroupTension = 11;
        /// <summary>
        /// The six Bottom entries from 12 to 17 pair one for one with the six Top entries from 66
        /// to 71, differing only in that word. Each pair gets the same category in Type, but a
        /// different description key.
        /// </summary>
        public const int BottomConnectorCompressionStrength = 12;
        public const int BottomConnectorBeamBoltShear = 13;
        public const int BottomConnectorBeamTensionYielding = 14;
        public const int BottomConnectorSupportWeldShear = 15;
        public const int BottomFlangeConnectorBearing = 16;
        public const int BottomFlangeInnerConnectorBearing = 17;
        /// <summary>
        /// Brace entries from 18 to 36 run as one block. In Type all are Check except the two
        /// Whitmore entries at the end of the block, which are Result.
        /// </summary>
        public const int BraceAxialCompression = 18;
        public const int BraceAxialRupture = 19;
        public const int BraceBearing = 20;
        public const int BraceBlockShear = 21;
        public const int BraceFlangeBearing = 22;
        public const int BraceFlangeBlockShear = 23;
        public const int BraceFlangeConnectorBeamBearing = 24;
        public const int BraceFlangeConnectorBeamBoltShear = 25;
        public const int BraceFlangeConnectorBeamTensileRupture = 26;
        public const int BraceFlangeConnectorBeamTensileYielding = 27;
        public const int BraceFlangeConnectorBraceBlockShear = 28;
        public const int BraceFlangeConnectorBuckling = 29;
        public const int BraceFlangeConnectorGussetBlockShear = 30;
        public const int BraceFlangeGussetBearing = 31;
        public const int BraceFlangeGussetBlockShear = 32;
        public const int BraceReinforcementWeldCapacity = 33;
        public const int BraceWeldShear = 34;
        public const int BraceWhitmoreBuckling = 35;
        public const int BraceWhitmoreYielding = 36;
        /// <summary>
        /// The Connector entries split into beam-side checks (37 to 41), a plain bolt shear check
        /// (42) and support-side bolt and weld checks (43 to 47).
        /// </summary>
        public const int ConnectorBeamWeldShear = 37;
        public const int ConnectorBeamBearing = 38;
        public const int ConnectorBeamBoltShear = 39;
        public const int ConnectorBeamTensileRupture = 40;
        public const int ConnectorBeamTensileYielding = 41;
        public const int ConnectorBoltShear = 42;
        public const int ConnectorSupportBoltShear = 43;
        public const int ConnectorSupportBoltTensile = 44;
        public const int ConnectorSupportBoltShearTensile = 45;
        public const int ConnectorSupportWeldShear = 46;
        public const int ConnectorSupportWeldShearMoment = 47;
        public const int GussetBearing = 48;
        public const int GussetPlateBlockShearTotalAxial = 49;
        public const int SlottedHSSShearRupture = 50;
        public const int SlottedHSSShearYielding = 51;
        public const int SlottedTensileRupture = 52;
        public const int SlottedTensileYielding = 53;
        public const int SlottedWeldCapacity = 54;
        public const int SupportAxialBearing = 55;
        public const int SupportBearing = 56;
        public const int SupportFullPenetrationWeldBearing = 57;
        public const int SupportFullPenetrationWeldStrength = 58;
        public const int TeeFlangeShearRupture = 59;
        public const int TeeFlangeShearYielding = 60;
        public const int TeeStemBlockShearRupture = 61;
        public const int TeeStemFlangeWeldCapacity = 62;
        public const int TeeStemTensileRupture = 63;
        public const int TeeStemTensileYielding = 64;
        public const int TeeWeldCapacity = 65;
        /// <summary>
        /// From here on the order leaves the alphabet: the Top entries are not sorted among
        /// themselves, and CoverPlateUltimateMomentBearing and the two WeldTension entries follow
        /// them. Their values, not their place, decide every lookup.
        /// </summary>
        public const int TopConnectorBeamTensionYielding = 66;
        public const int TopConnectorBeamBoltShear = 67;
        public const int TopConnectorSupportWeldShear = 68;
        public const int TopConnectorCompressionStrength = 69;
        public const int TopFlangeConnectorBearing = 70;
        public const int TopFlangeInnerConnectorBearing = 71;
        public const int CoverPlateUltimateMomentBearing = 72;
        public const int WeldTension = 73;
        public const int WeldTensionMoment = 74;

        /// <summary>
        /// Returns the constant's own identifier as a string; for example, Name(9) gives
        /// "BoltGroupShear". The literals are typed out by hand rather than derived from the
        /// constants. Renaming a constant therefore leaves its Name text unchanged until the
        /// matching literal is edited too.
        /// </summary>
        public static string Name(int Index)
        {
            switch (Index)
            {
                // Each literal must stay spelled exactly as its constant, since this method is the
                // only place where the index becomes that text.
                case BasePlateFlexuralYieldingAtTension: return "BasePlateFlexuralYieldingAtTension";
                case BasePlateAnchorTensionStrength: return "BasePlateAnchorTensionStrength";
                case BasePlateThickness: return "BasePlateThickness";
                case BasePlateConcreteBearing: return "BasePlateConcreteBearing";
                case BeamBearing: return "BeamBearing";
                case BeamBottomFlangeWeld: return "BeamBottomFlangeWeld";
                case BeamTensileYielding: return "BeamTensileYielding";
                case BeamTopFlangeWeld: return "BeamTopFlangeWeld";
                case BeamWebWeldShear: return "BeamWebWeldShear";
                case BoltGroupShear: return "BoltGroupShear";
                case BoltGroupShearUltimateMomentBearing: return "BoltGroupShearUltimateMomentBearing";
                case BoltGroupTension: return "BoltGroupTension";
                case BottomConnectorCompressionStrength: return "BottomConnectorCompressionStrength";
                case BottomConnectorBeamBoltShear: return "BottomConnectorBeamBoltShear";
                case BottomConnectorBeamTensionYielding: return "BottomConnectorBeamTensionYielding";
                case BottomConnectorSupportWeldShear: return "BottomConnectorSupportWeldShear";
                case BottomFlangeConnectorBearing: return "BottomFlangeConnectorBearing";
                case BottomFlangeInnerConnectorBearing: return "BottomFlangeInnerConnectorBearing";
                case BraceAxialCompression: return "BraceAxialCompression";
                case BraceAxialRupture: return "BraceAxialRupture";
                case BraceBearing: return "BraceBearing";
                case BraceBlockShear: return "BraceBlockShear";
                case BraceFlangeBearing: return "BraceFlangeBearing";
                case BraceFlangeBlockShear: return "BraceFlangeBlockShear";
                case BraceFlangeConnectorBeamBearing: return "BraceFlangeConnectorBeamBearing";
                case BraceFlangeConnectorBeamBoltShear: return "BraceFlangeConnectorBeamBoltShear";
                case BraceFlangeConnectorBeamTensileRupture: return "BraceFlangeConnectorBeamTensileRupture";
                case BraceFlangeConnectorBeamTensileYielding: return "BraceFlangeConnectorBeamTensileYielding";
                case BraceFlangeConnectorBraceBlockShear: return "BraceFlangeConnectorBraceBlockShear";
                case BraceFlangeConnectorBuckling: return "BraceFlangeConnectorBuckling";
                case BraceFlangeConnectorGussetBlockShear: return "BraceFlangeConnectorGussetBlockShear";
                case BraceFlangeGussetBearing: return "BraceFlangeGussetBearing";
                case BraceFlangeGussetBlockShear: return "BraceFlangeGussetBlockShear";
                case BraceReinforcementWeldCapacity: return "BraceReinforcementWeldCapacity";
                case BraceWeldShear: return "BraceWeldShear";
                case BraceWhitmoreBuckling: return "BraceWhitmoreBuckling";
                case BraceWhitmoreYielding: return "BraceWhitmoreYielding";
                case ConnectorBeamWeldShear: return "ConnectorBeamWeldShear";
                case ConnectorBeamBearing: return "ConnectorBeamBearing";
                case ConnectorBeamBoltShear: return "ConnectorBeamBoltShear";
                case ConnectorBeamTensileRupture: return "ConnectorBeamTensileRupture";
                case ConnectorBeamTensileYielding: return "ConnectorBeamTensileYielding";
                case ConnectorBoltShear: return "ConnectorBoltShear";
                case ConnectorSupportBoltShear: return "ConnectorSupportBoltShear";
                case ConnectorSupportBoltTensile: return "ConnectorSupportBoltTensile";
                case ConnectorSupportBoltShearTensile: return "ConnectorSupportBoltShearTensile";
                case ConnectorSupportWeldShear: return "ConnectorSupportWeldShear";
                case ConnectorSupportWeldShearMoment: return "ConnectorSupportWeldShearMoment";
                case GussetBearing: return "GussetBearing";
                case GussetPlateBlockShearTotalAxial: return "GussetPlateBlockShearTotalAxial";
                case SlottedHSSShearRupture: return "SlottedHSSShearRupture";
                case SlottedHSSShearYielding: return "SlottedHSSShearYielding";
                case SlottedTensileRupture: return "SlottedTensileRupture";
                case SlottedTensileYielding: return "SlottedTensileYielding";
                case SlottedWeldCapacity: return "SlottedWeldCapacity";
                case SupportAxialBearing: return "SupportAxialBearing";
                case SupportBearing: return "SupportBearing";
                case SupportFullPenetrationWeldBearing: return "SupportFullPenetrationWeldBearing";
                case SupportFullPenetrationWeldStrength: return "SupportFullPenetrationWeldStrength";
                case TeeFlangeShearRupture: return "TeeFlangeShearRupture";
                case TeeFlangeShearYielding: return "TeeFlangeShearYielding";
                case TeeStemBlockShearRupture: return "TeeStemBlockShearRupture";
                case TeeStemFlangeWeldCapacity: return "TeeStemFlangeWeldCapacity";
                case TeeStemTensileRupture: return "TeeStemTensileRupture";
                case TeeStemTensileYielding: return "TeeStemTensileYielding";
                case TeeWeldCapacity: return "TeeWeldCapacity";
                case TopConnectorBeamTensionYielding: return "TopConnectorBeamTensionYielding";
                case TopConnectorBeamBoltShear: return "TopConnectorBeamBoltShear";
                case TopConnectorSupportWeldShear: return "TopConnectorSupportWeldShear";
                case TopConnectorCompressionStrength: return "TopConnectorCompressionStrength";
                case TopFlangeConnectorBearing: return "TopFlangeConnectorBearing";
                case TopFlangeInnerConnectorBearing: return "TopFlangeInnerConnectorBearing";
                case CoverPlateUltimateMomentBearing: return "CoverPlateUltimateMomentBearing";
                case WeldTension: return "WeldTension";
                case WeldTensionMoment: return "WeldTensionMoment";
            }
            // A negative index, or any index above 74, falls through every case and yields an
            // empty string. A caller cannot tell that apart from a real name without checking the
            // range itself.
            return string.Empty;
        }

        /// <summary>
        /// Maps the index to a localized text held by a GBStrings property, so the wording follows
        /// the active resource language while the index stays fixed. The keys are not unique per
        /// index: several checks return the same property. The description therefore cannot be used
        /// to recover the index.
        /// </summary>
        public static string Description(int Index)
        {
            switch (Index)
            {
                case BasePlateFlexuralYieldingAtTension: return GBStrings.REPORT_RCL_000000DC;
                case BasePlateAnchorTensionStrength: return GBStrings.REPORT_RCL_000000DD;
                case BasePlateThickness: return GBStrings.REPORT_RCL_0000009E;
                case BasePlateConcreteBearing: return GBStrings.REPORT_RCL_000000DE;
                // REPORT_RCL_000001A8 is also returned for BraceFlangeConnectorBeamBearing,
                // ConnectorBeamBearing and SupportBearing. Changing the key on this line alters
                // only BeamBearing's text.
                case BeamBearing: return GBStrings.REPORT_RCL_000001A8;
                case BeamBottomFlangeWeld: return GBStrings.REPORT_RCL_000000DF;
                case BeamTensileYielding: return GBStrings.REPORT_RCL_00000161;
                case BeamTopFlangeWeld: return GBStrings.REPORT_RCL_000000E0;
                case BeamWebWeldShear: return GBStrings.REPORT_RCL_000000E1;
                case BoltGroupShear: return GBStrings.REPORT_RCL_000000E2;
                case BoltGroupShearUltimateMomentBearing: return GBStrings.REPORT_RCL_000000FA;
                case BoltGroupTension: return GBStrings.REPORT_RCL_0000011C;
                case BottomConnectorCompressionStrength: return GBStrings.REPORT_RCL_000000E3;
                case BottomConnectorBeamBoltShear: return GBStrings.REPORT_RCL_000000E4;
                case BottomConnectorBeamTensionYielding: return GBStrings.REPORT_RCL_000000E5;
                case BottomConnectorSupportWeldShear: return GBStrings.REPORT_RCL_000000E6;
                case BottomFlangeConnectorBearing: return GBStrings.REPORT_RCL_000000E7;
                case BottomFlangeInnerConnectorBearing: return GBStrings.REPORT_RCL_000000E8;
                case BraceAxialCompression: return GBStrings.REPORT_RCL_000001A3;
                // REPORT_RCL_000001A4 is shared by three indices: BraceAxialRupture,
                // BraceFlangeConnectorBeamTensileRupture and ConnectorBeamTensileRupture.
                case BraceAxialRupture: return GBStrings.REPORT_RCL_000001A4;
                // BraceBearing and BraceFlangeBearing both return REPORT_RCL_000001A5, so a report
                // shows them with identical text.
                case BraceBearing: return GBStrings.REPORT_RCL_000001A5;
                case BraceBlockShear: return GBStrings.REPORT_RCL_000001A6;
                case BraceFlangeBearing: return GBStrings.REPORT_RCL_000001A5;
                case BraceFlangeBlockShear: return GBStrings.REPORT_RCL_000001A7;
                case BraceFlangeConnectorBeamBearing: return GBStrings.REPORT_RCL_000001A8;
                case BraceFlangeConnectorBeamBoltShear: return GBStrings.REPORT_RCL_000001A9;
                case BraceFlangeConnectorBeamTensileRupture: return GBStrings.REPORT_RCL_000001A4;
                case BraceFlangeConnectorBeamTensileYielding: return GBStrings.REPORT_RCL_000001AA;
                case BraceFlangeConnectorBraceBlockShear: return GBStrings.REPORT_RCL_000001AB;
                case BraceFlangeConnectorBuckling: return GBStrings.REPORT_RCL_000001AC;
                case BraceFlangeConnectorGussetBlockShear: return GBStrings.REPORT_RCL_000001AD;
                // BraceFlangeGussetBearing and GussetBearing share REPORT_RCL_000001AE.
                case BraceFlangeGussetBearing: return GBStrings.REPORT_RCL_000001AE;
                case BraceFlangeGussetBlockShear: return GBStrings.REPORT_RCL_000001AF;
                case BraceReinforcementWeldCapacity: return GBStrings.REPORT_RCL_000001B0;
                case BraceWeldShear: return GBStrings.REPORT_RCL_000001B1;
                case BraceWhitmoreBuckling: return GBStrings.REPORT_RCL_00000163;
                case BraceWhitmoreYielding: return GBStrings.REPORT_RCL_00000164;
                case ConnectorBeamWeldShear: return GBStrings.REPORT_RCL_000000E9;
                case ConnectorBeamBearing: return GBStrings.REPORT_RCL_000001A8;
                case ConnectorBeamBoltShear: return GBStrings.REPORT_RCL_000000EA;
                case ConnectorBeamTensileRupture: return GBStrings.REPORT_RCL_000001A4;
                case ConnectorBeamTensileYielding: return GBStrings.REPORT_RCL_000001B3;
                case ConnectorBoltShear: return GBStrings.REPORT_RCL_000000EB;
                case ConnectorSupportBoltShear: return GBStrings.REPORT_RCL_000000EC;
                case ConnectorSupportBoltTensile: return GBStrings.REPORT_RCL_000000ED;
                case ConnectorSupportBoltShearTensile: return GBStrings.REPORT_RCL_000000EE;
                case ConnectorSupportWeldShear: return GBStrings.REPORT_RCL_000000EF;
                case ConnectorSupportWeldShearMoment: return GBStrings.REPORT_RCL_000000F0;
                case GussetBearing: return GBStrings.REPORT_RCL_000001AE;
                case GussetPlateBlockShearTotalAxial: return GBStrings.REPORT_RCL_00000165;
                case SlottedHSSShearRupture: return GBStrings.REPORT_RCL_000001C0;
                case SlottedHSSShearYielding: return GBStrings.REPORT_RCL_000001C1;
                case SlottedTensileRupture: return GBStrings.REPORT_RCL_000001C2;
                case SlottedTensileYielding: return GBStrings.REPORT_RCL_000001C3;
                case SlottedWeldCapacity: return GBStrings.REPORT_RCL_000001C4;
                case SupportAxialBearing: return GBStrings.REPORT_RCL_000001B4;
                case SupportBearing: return GBStrings.REPORT_RCL_000001A8;
                case SupportFullPenetrationWeldBearing: return GBStrings.REPORT_RCL_000000F1;
                case SupportFullPenetrationWeldStrength: return GBStrings.REPORT_RCL_000000F2;
                case TeeFlangeShearRupture: return GBStrings.REPORT_RCL_000001B9;
                case TeeFlangeShearYielding: return GBStrings.REPORT_RCL_000001BA;
                case TeeStemBlockShearRupture: return GBStrings.REPORT_RCL_000001BB;
                case TeeStemFlangeWeldCapacity: return GBStrings.REPORT_RCL_000001BC;
                case TeeStemTensileRupture: return GBStrings.REPORT_RCL_000001BD;
                case TeeStemTensileYielding: return GBStrings.REPORT_RCL_000001BE;
                case TeeWeldCapacity: return GBStrings.REPORT_RCL_000001BF;
                case TopConnectorBeamTensionYielding: return GBStrings.REPORT_RCL_000000F3;
                case TopConnectorBeamBoltShear: return GBStrings.REPORT_RCL_000000F4;
                case TopConnectorSupportWeldShear: return GBStrings.REPORT_RCL_000000F5;
                case TopConnectorCompressionStrength: return GBStrings.REPORT_RCL_000000F6;
                case TopFlangeConnectorBearing: return GBStrings.REPORT_RCL_000000F7;
                case TopFlangeInnerConnectorBearing: return GBStrings.REPORT_RCL_000000F8;
                case CoverPlateUltimateMomentBearing: return GBStrings.REPORT_RCL_000000F9;
                case WeldTension: return GBStrings.REPORT_RCL_0000011D;
                case WeldTensionMoment: return GBStrings.REPORT_RCL_000001CA;
            }
            // Indices without a case give an empty string, matching Name's default, so both text
            // lookups treat an unknown index the same way.
            return string.Empty;
        }

        /// <summary>
        /// Places each check in one DataType category. One index is Input, three are Sample,
        /// nineteen are Result and the other 52 are Check. The category comes from this table
        /// alone; nothing in the class works it out from the name or description.
        /// </summary>
        public static DataType Type(int Index)
        {
            switch (Index)
            {
                case BasePlateFlexuralYieldingAtTension: return DataType.Result;
                case BasePlateAnchorTensionStrength: return DataType.Result;
                // BasePlateThickness is the only index classed as Input.
                case BasePlateThickness: return DataType.Input;
                case BasePlateConcreteBearing: return DataType.Result;
                case BeamBearing: return DataType.Check;
                case BeamBottomFlangeWeld: return DataType.Result;
                case BeamTensileYielding: return DataType.Check;
                case BeamTopFlangeWeld: return DataType.Result;
                case BeamWebWeldShear: return DataType.Result;
                case BoltGroupShear: return DataType.Check;
                // This is one of the three Sample entries; the other two are
                // SupportFullPenetrationWeldBearing and CoverPlateUltimateMomentBearing.
                case BoltGroupShearUltimateMomentBearing: return DataType.Sample;
                case BoltGroupTension: return DataType.Check;
                // Among the Bottom connector entries, compression, tension yielding and support
                // weld shear are Result, while bolt shear and both flange bearings are Check. The
                // Top connector entries further down follow the same split.
                case BottomConnectorCompressionStrength: return DataType.Result;
                case BottomConnectorBeamBoltShear: return DataType.Check;
                case BottomConnectorBeamTensionYielding: return DataType.Result;
                case BottomConnectorSupportWeldShear: return DataType.Result;
                case BottomFlangeConnectorBearing: return DataType.Check;
                case BottomFlangeInnerConnectorBearing: return DataType.Check;
                case BraceAxialCompression: return DataType.Check;
                case BraceAxialRupture: return DataType.Check;
                case BraceBearing: return DataType.Check;
                case BraceBlockShear: return DataType.Check;
                case BraceFlangeBearing: return DataType.Check;
                case BraceFlangeBlockShear: return DataType.Check;
                case BraceFlangeConnectorBeamBearing: return DataType.Check;
                case BraceFlangeConnectorBeamBoltShear: return DataType.Check;
                case BraceFlangeConnectorBeamTensileRupture: return DataType.Check;
                case BraceFlangeConnectorBeamTensileYielding: return DataType.Check;
                case BraceFlangeConnectorBraceBlockShear: return DataType.Check;
                case BraceFlangeConnectorBuckling: return DataType.Check;
                case BraceFlangeConnectorGussetBlockShear: return DataType.Check;
                case BraceFlangeGussetBearing: return DataType.Check;
                case BraceFlangeGussetBlockShear: return DataType.Check;
                case BraceReinforcementWeldCapacity: return DataType.Check;
                case BraceWeldShear: return DataType.Check;
                // Both Whitmore entries are Result, unlike every other Brace entry, which is
                // Check.
                case BraceWhitmoreBuckling: return DataType.Result;
                case BraceWhitmoreYielding: return DataType.Result;
                case ConnectorBeamWeldShear: return DataType.Result;
                case ConnectorBeamBearing: return DataType.Check;
                case ConnectorBeamBoltShear: return DataType.Check;
                case ConnectorBeamTensileRupture: return DataType.Check;
                case ConnectorBeamTensileYielding: return DataType.Check;
                case ConnectorBoltShear: return DataType.Check;
                case ConnectorSupportBoltShear: return DataType.Check;
                case ConnectorSupportBoltTensile: return DataType.Check;
                // Combined shear and tension check, of the same kind as the two separate bolt checks above.
                case ConnectorSupportBoltShearTensile: return DataType.Check;
                case ConnectorSupportWeldShear: return DataType.Result;
                case ConnectorSupportWeldShearMoment: return DataType.Result;
                case GussetBearing: return DataType.Check;
                case GussetPlateBlockShearTotalAxial: return DataType.Check;
                case SlottedHSSShearRupture: return DataType.Check;
                case SlottedHSSShearYielding: return DataType.Check;
                case SlottedTensileRupture: return DataType.Check;
                case SlottedTensileYielding: return DataType.Check;
                case SlottedWeldCapacity: return DataType.Check;
                case SupportAxialBearing: return DataType.Check;
                case SupportBearing: return DataType.Check;
                // The full-penetration weld pair is split: the bearing entry is Sample, and the
                // strength entry just below it is Result.
                case SupportFullPenetrationWeldBearing: return DataType.Sample;
                case SupportFullPenetrationWeldStrength: return DataType.Result;
                case TeeFlangeShearRupture: return DataType.Check;
                case TeeFlangeShearYielding: return DataType.Check;
                case TeeStemBlockShearRupture: return DataType.Check;
                case TeeStemFlangeWeldCapacity: return DataType.Check;
                case TeeStemTensileRupture: return DataType.Check;
                case TeeStemTensileYielding: return DataType.Check;
                case TeeWeldCapacity: return DataType.Check;
                case TopConnectorBeamTensionYielding: return DataType.Result;
                case TopConnectorBeamBoltShear: return DataType.Check;
                case TopConnectorSupportWeldShear: return DataType.Result;
                case TopConnectorCompressionStrength: return DataType.Result;
                case TopFlangeConnectorBearing: return DataType.Check;
                case TopFlangeInnerConnectorBearing: return DataType.Check;
                case CoverPlateUltimateMomentBearing: return DataType.Sample;
                case WeldTension: return DataType.Check;
                // WeldTension is a Check, but WeldTensionMoment is a Result.
                case WeldTensionMoment: return DataType.Result;
            }
            // An unknown index returns the DataType whose underlying value is 0, whichever member
            // that is. It is not flagged as an error.
            return 0;
        }
    }
 }
