/*
 * Numbers the validation failures a connection can report, from 0 to 42, and turns each number
 * into a localized message through GBStrings. Callers keep and pass only the integer and call
 * Message when text is needed for display. An index with no case gives an empty string.
 */
using GBConnectionDesign;

namespace GBConnectionDesign.LanguageStrings
{
    public static class ConnectionErrors 
    {
        /// <summary>
        /// Values run contiguously from 0 to 42 with no repeats; a repeated value would give
        /// Message two identical case labels and fail to compile. A new error needs the next number
        /// and its own case in Message.
        /// </summary>
        public const int AngleMustBeLessThan15 = 0;
        public const int AngleMustBeBetween20And70 = 1;
        public const int AllowedOneAngleOnly = 2;
        public const int BasePlateStiffenersNotForTaperedColumns = 3;
        public const int BeamsDepthsMustBeApproximatelyEqual = 4;
        public const int BottomColumnShouldBeGreaterThanTopColumn = 5;
        public const int BraceRotationAngle_0_90_180_270 = 6;
        public const int ConnectionDoesNotMatchJointType = 7;
        public const int ConnectionDoesNotSupportBeamSlopeOrSkew = 8;
        public const int ConnectionDoesNotSupportColumnsWithDifferentSections = 9;
        public const int ConnectionMustBeAtColumnFlange = 10;
        public const int ConnectionSupportsOnlyPrismaticMembers = 11;
        public const int ConnectionSupportsOnlySymmetricFlangesBraces = 12;
        public const int ConnectionSupportsOnlySymmetricFlangesMembers = 13;
        public const int DoublePlateOnlyForBoltedPlates = 14;
        public const int HSSSupportsAreNotAllowedWithSeismicProvisions = 15;
        public const int InvidValue = 16;
        public const int JointMustNotBeHinged = 17;
        public const int MustBeBraces = 18;
        public const int MustBeLessThanMaximumAllowed = 19;
        public const int MustBeHollowSection = 20;
        public const int MustBeIOrRectSection = 21;
        public const int MustBeISection = 22;
        public const int MustBeInt1OrMore = 23;
        public const int MustBeInt2OrMore = 24;
        public const int MustBeInt4OrMore = 25;
        public const int MustBeGreaterThanOrEqualToZero = 26;
        public const int MustBeGreaterThanZero = 27;
        public const int MustBeOnlyOneBrace = 28;
        public const int MustBeValid_I_RECT_CIRC = 29;
        public const int MustBeWeldedIfSupportRectangular = 30;
        public const int MustBeValidSection = 31;
        public const int MustBeValidMaterial = 32;
        public const int MustBeValidWeld = 33;
        public const int MustBeValidBolt = 34;
        public const int MustBeValidBraceSection = 35;
        public const int MustBeBuiltUpISection = 36;
        public const int MustHaveAnglesOrPlates = 37;
        public const int NotAllowedAnglesWithBeamStiffener = 38;
        public const int NotAllowedHSSPipWithBeamStiffener = 39;
        public const int ObjectMustBeAssigned = 40;
        public const int ObjectDoesNotExist = 41;
        public const int OnlyAllowedForPrismaticBeam = 42;

        /// <summary>
        /// The order of the GBStrings keys does not follow the index order. For example, index 1
        /// maps to ERROR_RCL_00000025 while index 2 maps to ERROR_RCL_00000002. The key cannot be
        /// worked out from the index by arithmetic, so this switch is the only mapping.
        /// </summary>
        public static string Message(int Index) 
        {
            switch (Index) 
            {
                case AngleMustBeLessThan15: return  GBStrings.ERROR_RCL_00000001;
                case AngleMustBeBetween20And70: return  GBStrings.ERROR_RCL_00000025; 
                case AllowedOneAngleOnly: return  GBStrings.ERROR_RCL_00000002; 
                case BasePlateStiffenersNotForTaperedColumns: return  GBStrings.ERROR_RCL_00000003; 
                case BeamsDepthsMustBeApproximatelyEqual: return  GBStrings.ERROR_RCL_00000004; 
                case BottomColumnShouldBeGreaterThanTopColumn: return  GBStrings.ERROR_RCL_00000005; 
                case BraceRotationAngle_0_90_180_270: return  GBStrings.ERROR_RCL_00000026; 
                case ConnectionDoesNotMatchJointType: return  GBStrings.ERROR_RCL_00000006;
                case ConnectionDoesNotSupportBeamSlopeOrSkew: return  GBStrings.ERROR_RCL_00000007;
                case ConnectionDoesNotSupportColumnsWithDifferentSections: return  GBStrings.ERROR_RCL_00000022;
                case ConnectionMustBeAtColumnFlange: return  GBStrings.ERROR_RCL_00000008;
                case ConnectionSupportsOnlyPrismaticMembers: return  GBStrings.ERROR_RCL_00000009; 
                // The symmetric-flange errors for braces and for members are separate indices with
                // separate keys, so each can carry its own wording.
                case ConnectionSupportsOnlySymmetricFlangesBraces: return  GBStrings.ERROR_RCL_0000002A;
                case ConnectionSupportsOnlySymmetricFlangesMembers: return  GBStrings.ERROR_RCL_0000000A;
                case DoublePlateOnlyForBoltedPlates: return  GBStrings.ERROR_RCL_0000000B;
                case HSSSupportsAreNotAllowedWithSeismicProvisions: return  GBStrings.ERROR_RCL_0000000C;
                case InvidValue: return  GBStrings.ERROR_RCL_0000000D;
                case JointMustNotBeHinged: return  GBStrings.ERROR_RCL_0000000E;
                case MustBeBraces: return  GBStrings.ERROR_RCL_00000027;
                case MustBeLessThanMaximumAllowed: return  GBStrings.ERROR_RCL_0000000F;
                case MustBeHollowSection: return  GBStrings.ERROR_RCL_00000023;
                case MustBeIOrRectSection: return  GBStrings.ERROR_RCL_00000012;
                case MustBeISection: return  GBStrings.ERROR_RCL_00000013;
                // The three integer-minimum errors, 23 to 25, use keys 00000015, 00000016 and
                // 00000024; the last is out of sequence with the other two.
                case MustBeInt1OrMore: return  GBStrings.ERROR_RCL_00000015;
                case MustBeInt2OrMore: return  GBStrings.ERROR_RCL_00000016; 
                case MustBeInt4OrMore: return  GBStrings.ERROR_RCL_00000024; 
                case MustBeGreaterThanOrEqualToZero: return  GBStrings.ERROR_RCL_00000010; 
                case MustBeGreaterThanZero: return  GBStrings.ERROR_RCL_00000011; 
                case MustBeOnlyOneBrace: return  GBStrings.ERROR_RCL_00000028; 
                case MustBeValid_I_RECT_CIRC: return  GBStrings.ERROR_RCL_00000014; 
                case MustBeWeldedIfSupportRectangular: return  GBStrings.ERROR_RCL_00000017; 
                case MustBeValidSection: return  GBStrings.ERROR_RCL_00000018; 
                case MustBeValidMaterial: return  GBStrings.ERROR_RCL_00000019; 
                case MustBeValidWeld: return  GBStrings.ERROR_RCL_0000001A; 
                case MustBeValidBolt: return  GBStrings.ERROR_RCL_0000001B; 
                case MustBeValidBraceSection: return  GBStrings.ERROR_RCL_0000002B; 
                case MustBeBuiltUpISection: return  GBStrings.ERROR_RCL_0000001C;
                case MustHaveAnglesOrPlates: return  GBStrings.ERROR_RCL_00000029;
                case NotAllowedAnglesWithBeamStiffener: return  GBStrings.ERROR_RCL_0000001D;
                case NotAllowedHSSPipWithBeamStiffener: return  GBStrings.ERROR_RCL_0000001E;
                case ObjectMustBeAssigned: return  GBStrings.ERROR_RCL_0000001F;
                case ObjectDoesNotExist: return  GBStrings.ERROR_RCL_00000020;
                case OnlyAllowedForPrismaticBeam: return  GBStrings.ERROR_RCL_00000021;
            }
            // Unknown indices, including negative ones and anything above 42, give an empty string
            // rather than an exception. A caller that displays the result as-is would show a blank
            // message.
            return string.Empty;
        }
    }
}
