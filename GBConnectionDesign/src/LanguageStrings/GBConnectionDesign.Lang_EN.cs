/*
 * Gives each connection warning a fixed integer code and turns a code into its display text. The
 * constants act as the keys, and Message looks a code up in a switch that returns the matching
 * GBStrings member. The class keeps no state, so Message can be called at any time and in any
 * order. A code with no case yields an empty string rather than an error.
 */
namespace GBConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Defines the module message indices.
    /// </summary>
    public static class ConnectionWarnings
    {
        //warning
        public const int ActualConnectorDoesntFitInTheSupport = 0;
        /// <summary>
        /// The codes run consecutively from zero with no gaps. A new warning takes the next free
        /// value, 28, and also needs a matching case in Message, or Message returns an empty string
        /// for it.
        /// </summary>
        public const int AnchorsCentroidHasExcentricityInMinorAxis = 1;
        public const int AnchorsCentroidHasExcentricityInMajorAxis = 2;
        public const int BasePlateOutOfConcreteSupport = 3;
        public const int BoltHoleIsNotAdequateForTheConnection = 4;
        public const int BottomConnectorWidthNotOutOfBeam = 5;
        public const int BottomConnectorWidthOutOfSupport = 6;
        public const int BeamSetbackOutsideOfConnector = 7;
        public const int ColumnDoesNotFitOnPlate = 8;
        public const int ConnectionDoesNotSupportMoments = 9;
        public const int EccentricityMayBeConsideredForLongSlottedHoles = 10;
        public const int FlangePlateWidthOutOfBottomColumn = 11;
        public const int FlangePlateWidthOutOfTopColumn = 12;
        public const int HorizontalBoltsOutOfBeamFlange = 13;
        public const int HorizontalBoltsOutOfTopColumn = 14;
        public const int JointHasRestraint = 15;
        public const int MembersAreNotCompatible = 16;
        public const int TorsionAddedToSupportIsNotIncluded = 17;
        public const int TopConnectorWidthOutOfBeam = 18;
        public const int TopConnectorWidthOutOfSupport = 19;
        public const int BeamFlangeOutsideSupport = 20;
        public const int HorizontalBoltsOutOfSupport = 21;
        public const int BeamFlangesOutsideOfConnectedPlate = 22;
        public const int MEPPlateExtensionNotEnoughForWeldingFillets = 23;
        public const int TensionFlangeBoltsOverlapCompressionFlangeBolts = 24;
        public const int InvalidBoltLocation = 25;
        public const int ConnectorBoltsInvalidPositions = 26;
        /// <summary>
        /// These values are const, so they are copied into any calling assembly at compile time,
        /// and renumbering an existing code means rebuilding every caller. The values must also
        /// stay distinct, because two equal constants would give duplicate case labels and Message
        /// would not compile.
        /// </summary>
        public const int ConnectorLengthLessThanAllowable = 27;

        /// <summary>
        /// Index is expected to be one of the constants above. For example, Message(3) reaches the
        /// BasePlateOutOfConcreteSupport case and returns GBStrings.REPORT_RCL_000000FE.
        /// </summary>
        public static string Message(int Index)
        {
            // Case labels must be compile-time constants, which is why the codes are declared
            // const. The order of the cases has no effect on the result.
            switch (Index)
            {
                case ConnectionWarnings.ActualConnectorDoesntFitInTheSupport:
                    return GBStrings.REPORT_RCL_000000FB;
                case ConnectionWarnings.AnchorsCentroidHasExcentricityInMinorAxis:
                    return GBStrings.REPORT_RCL_000000FC;
                case ConnectionWarnings.AnchorsCentroidHasExcentricityInMajorAxis:
                    return GBStrings.REPORT_RCL_000000FD;
                case ConnectionWarnings.BasePlateOutOfConcreteSupport:
                    return GBStrings.REPORT_RCL_000000FE;
                case ConnectionWarnings.BoltHoleIsNotAdequateForTheConnection:
                    return GBStrings.REPORT_RCL_000000FF;
                case ConnectionWarnings.BottomConnectorWidthNotOutOfBeam:
                    return GBStrings.REPORT_RCL_00000100;
                case ConnectionWarnings.BottomConnectorWidthOutOfSupport:
                    return GBStrings.REPORT_RCL_00000101;
                case ConnectionWarnings.BeamSetbackOutsideOfConnector:
                    return GBStrings.REPORT_RCL_00000102;
                case ConnectionWarnings.ColumnDoesNotFitOnPlate:
                    return GBStrings.REPORT_RCL_00000103;
                case ConnectionWarnings.ConnectionDoesNotSupportMoments:
                    return GBStrings.REPORT_RCL_00000104;
                case ConnectionWarnings.EccentricityMayBeConsideredForLongSlottedHoles:
                    return GBStrings.REPORT_RCL_00000105;
                case ConnectionWarnings.FlangePlateWidthOutOfBottomColumn:
                    return GBStrings.REPORT_RCL_00000106;
                case ConnectionWarnings.FlangePlateWidthOutOfTopColumn:
                    return GBStrings.REPORT_RCL_00000107;
                case ConnectionWarnings.HorizontalBoltsOutOfBeamFlange:
                    return GBStrings.REPORT_RCL_00000108;
                case ConnectionWarnings.HorizontalBoltsOutOfTopColumn:
                    return GBStrings.REPORT_RCL_00000109;
                case ConnectionWarnings.JointHasRestraint:
                    // The string keys mostly rise by one along with the codes, but this case and
                    // the last one use keys outside that run. A warning's key therefore cannot be
                    // worked out from its code, and each pairing has to be read from its own case.
                    return GBStrings.REPORT_RCL_000001A2;
                case ConnectionWarnings.MembersAreNotCompatible:
                    return GBStrings.REPORT_RCL_0000010A;
                case ConnectionWarnings.TorsionAddedToSupportIsNotIncluded:
                    return GBStrings.REPORT_RCL_0000010B;
                case ConnectionWarnings.TopConnectorWidthOutOfBeam:
                    return GBStrings.REPORT_RCL_0000010C;
                case ConnectionWarnings.TopConnectorWidthOutOfSupport:
                    return GBStrings.REPORT_RCL_0000010D;
                case ConnectionWarnings.BeamFlangeOutsideSupport:
                    return GBStrings.REPORT_RCL_0000010E;
                case ConnectionWarnings.HorizontalBoltsOutOfSupport:
                    return GBStrings.REPORT_RCL_0000010F;
                case ConnectionWarnings.BeamFlangesOutsideOfConnectedPlate:
                    return GBStrings.REPORT_RCL_00000110;
                case ConnectionWarnings.MEPPlateExtensionNotEnoughForWeldingFillets:
                    return GBStrings.REPORT_RCL_00000111;
                case ConnectionWarnings.TensionFlangeBoltsOverlapCompressionFlangeBolts:
                    return GBStrings.REPORT_RCL_00000112;
                case ConnectionWarnings.InvalidBoltLocation:
                    return GBStrings.REPORT_RCL_00000113;
                case ConnectionWarnings.ConnectorBoltsInvalidPositions:
                    return GBStrings.REPORT_RCL_00000114;
                case ConnectionWarnings.ConnectorLengthLessThanAllowable:
                    return GBStrings.REPORT_RCL_00000160;
                // Negative values and any value from 28 upward end up here. Callers get an empty
                // string instead of an exception, so a blank message is the sign of an unmapped
                // code.
                default:
                    return string.Empty;
            }
        }
    }
}
