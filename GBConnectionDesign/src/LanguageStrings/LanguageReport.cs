using System;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Every caption here is read from GBStrings. None of the switches throws for an unmatched
    /// value; each falls back to an empty string instead. A missing mapping therefore shows up as a
    /// blank cell in a report or list, not as an exception.
    /// </summary>
    public static class LanguageReport
    {


        #region Constants

        //table Title
        public const string DescriptionTitleID = "REPORT_RCL_00000086";
        /// <summary>
        /// These constants hold resource key names, not caption text. Const values are compiled
        /// into every assembly that uses them, so a changed key takes effect there only after those
        /// callers are rebuilt.
        /// </summary>
        public const string LoadTypeTitleID = "REPORT_RCL_00000087";
        /// <summary>
        /// BeamID names the same entry the Beam property reads, and ColumnID names the entry the
        /// Column property reads. Keep each pair on one key so table titles and labels show the
        /// same word.
        /// </summary>
        public const string BeamID = "REPORT_RCL_00000088";
        public const string ColumnID = "REPORT_RCL_00000089";
        public const string RightBeamID = "REPORT_RCL_00000127";
        public const string LeftBeamID = "REPORT_RCL_00000128";
        public const string Brace1ID = "REPORT_RCL_00000129";
        /// <summary>
        /// Key suffixes are hexadecimal, so the entry after …129 is …12A, not …130. A new key must
        /// follow that counting, or it will point at an entry that was not meant.
        /// </summary>
        public const string Brace2ID = "REPORT_RCL_0000012A";
        public const string Brace3ID = "REPORT_RCL_0000012B";
        public const string Brace4ID = "REPORT_RCL_0000012C";
        public const string  PanelID = "REPORT_RCL_000001B5";
        //Values Defined by Checkbox Status
        public static string TopFlangePlate(bool IsVerticallyLocated)
        {
            // The flag picks one of two adjacent entries for the same plate. True returns …8A and
            // false returns …8B. The other three flange plate methods repeat this with the next
            // key pairs: 8C/8D, 8E/8F and 90/91.
            if (IsVerticallyLocated)
                return GBStrings.REPORT_RCL_0000008A;

            return GBStrings.REPORT_RCL_0000008B;
        }
        public static string BottomFlangePlate(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated)
                return GBStrings.REPORT_RCL_0000008C;

            return GBStrings.REPORT_RCL_0000008D;
        }
        public static string TopInteriorFlangePlate(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated)
                return GBStrings.REPORT_RCL_0000008E;

            return GBStrings.REPORT_RCL_0000008F;
        }
        public static string BottomInteriorFlangePlate(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated)
                return GBStrings.REPORT_RCL_00000090;

            return GBStrings.REPORT_RCL_00000091;
        }

        #endregion

        #region Values defined by Enum

        /// <summary>
        /// Each Description extension returns the caption for one enum value. Values without a case
        /// fall to default and return an empty string, and that includes members added to the enum
        /// later. A new member needs its own case here before it gets a label in a dropdown or
        /// report.
        /// </summary>
        public static string Description(this GussetToBraceConnectors p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.GussetToBraceConnectors.None:
                    return GBStrings.REPORT_RCL_0000012D;
                case SteelFrameConnectionElements.GussetToBraceConnectors.Welded:
                    return GBStrings.REPORT_RCL_0000012E;
                case SteelFrameConnectionElements.GussetToBraceConnectors.CompleteJointWeld:
                    return GBStrings.REPORT_RCL_0000012F;
                case SteelFrameConnectionElements.GussetToBraceConnectors.ClawAnglesBolted:
                    return GBStrings.REPORT_RCL_00000130;
                default:
                    return string.Empty;
            }
        }

        public static string Description(this GussetConnectorType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.GussetConnectorType.None:
                    // DROPDOWN_RCL_00000022 is also returned for the None entries of
                    // TransverseStiffenerLocation, WeldTypeDraw, BasePlateAnchorsGeometry and
                    // BuiltUpIFlangePosition, and by ConnectionTypes. Editing that one resource
                    // changes the text in all of those option lists at once.
                    return GBStrings.DROPDOWN_RCL_00000022;
                case SteelFrameConnectionElements.GussetConnectorType.CompleteJointPenetration:
                    return GBStrings.DROPDOWN_RCL_00000084;
                case SteelFrameConnectionElements.GussetConnectorType.DoubleFilletWeld:
                    return GBStrings.DROPDOWN_RCL_00000085;
                case SteelFrameConnectionElements.GussetConnectorType.Welded:
                    return GBStrings.DROPDOWN_RCL_00000086;
                default:
                    return string.Empty;
            }
        }

        public static string Description(this SupportOrientation p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.SupportOrientation.WebPerpendicularToFrontAxis:
                    return GBStrings.DROPDOWN_RCL_00000011;
                case SteelFrameConnectionElements.SupportOrientation.WebParallelToFrontAxis:
                    return GBStrings.DROPDOWN_RCL_00000012;
                default:
                    return string.Empty;
            }
        }


        public static string Description(this HollowSectionEndConnectionType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.PlatedEnd:
                    return GBStrings.DROPDOWN_RCL_00000080;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Unbound:
                    return GBStrings.DROPDOWN_RCL_00000081;
                default:
                    return string.Empty;
            }
        }
        public static string Description(this BraceRotationAngle p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BraceRotationAngle.Angle0:
                    return GBStrings.DROPDOWN_RCL_0000007B;
                case SteelFrameConnectionElements.BraceRotationAngle.Angle90:
                    return GBStrings.DROPDOWN_RCL_0000007C;
                case SteelFrameConnectionElements.BraceRotationAngle.Angle180:
                    return GBStrings.DROPDOWN_RCL_0000007D;
                case SteelFrameConnectionElements.BraceRotationAngle.Angle270:
                    return GBStrings.DROPDOWN_RCL_0000007E;
                case SteelFrameConnectionElements.BraceRotationAngle.Free:
                    return GBStrings.DROPDOWN_RCL_0000007F;
                default:
                    return string.Empty;
            }
        }

        public static string Description(this ConnectionTypes p)//AISC Type
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ConnectionTypes.Bolted:
                    return GBStrings.DROPDOWN_RCL_00000022;
                case SteelFrameConnectionElements.ConnectionTypes.Welded:
                    return GBStrings.DROPDOWN_RCL_0000002A;
                case SteelFrameConnectionElements.ConnectionTypes.MomentConnection:
                    return GBStrings.DROPDOWN_RCL_0000002B;
                default:
                    return string.Empty;
            }

        }

        public static string Description(this DesignMethodTypes p) //Gusset option combo
        {
            switch (p)
            {
                case DesignMethodTypes.MostlyUsed:
                    return GBStrings.DROPDOWN_RCL_0000008F;
                case DesignMethodTypes.EqualStrength:
                    return GBStrings.DROPDOWN_RCL_0000008E;
            }
            // This switch has no default, so any value without a case leaves the switch and
            // reaches this return. The result is the same empty string the other Description
            // methods give.
            return string.Empty;

        }
        public static string Description(this ConnectionPosition p) //Angle dropdowns
        {
            switch (p)
            {
                case ConnectionPosition.Left:
                    return GBStrings.DROPDOWN_RCL_00000016;
                case ConnectionPosition.Right:
                    return GBStrings.DROPDOWN_RCL_00000017;
                case ConnectionPosition.Both:
                    return GBStrings.DROPDOWN_RCL_0000000C;
                default:
                    return string.Empty;
            }
        }
        public static string Description(this HoleTypes p) //combo standard hole, slotted hole
        {
            switch (p)
            {
                case HoleTypes.Standard:
                    return GBStrings.DROPDOWN_RCL_00000018;
                case HoleTypes.Oversize:
                    return GBStrings.DROPDOWN_RCL_00000019;
                case HoleTypes.ShortSlot:
                    return GBStrings.DROPDOWN_RCL_0000001A;
                case HoleTypes.LongSlot:
                    return GBStrings.DROPDOWN_RCL_0000001B;
                case HoleTypes.StandardHoleinCombinationWithSlotHoles:
                    return GBStrings.DROPDOWN_RCL_0000003D;
                default:
                    return string.Empty;
            }
        }
        public static string Description(this ExtendedPlateConfiguration p) //Steel EEnd Plate combo
        {
            switch (p)
            {
                case ExtendedPlateConfiguration.TopFlangeExtended:
                    return GBStrings.DROPDOWN_RCL_0000002F;
                case ExtendedPlateConfiguration.BottomFlangeExtended:
                    return GBStrings.DROPDOWN_RCL_00000031;
                case ExtendedPlateConfiguration.BothFlangeExtended:
                    return GBStrings.DROPDOWN_RCL_00000032;
                case ExtendedPlateConfiguration.NoneExtended:
                    return GBStrings.DROPDOWN_RCL_00000030;
                default:
                    return string.Empty;
            }
        }
        public static string Description(this MemberSectionType p)
        {
            switch (p)
            {
                case MemberSectionType.Rolled:
                    return GBStrings.DROPDOWN_RCL_00000003;
                case MemberSectionType.HSS:
                    return GBStrings.DROPDOWN_RCL_00000004;
                case MemberSectionType.Built_up:
                    return GBStrings.DROPDOWN_RCL_0000002E;
                default:
                    return string.Empty;
            }
        }


        public static string Description(this FilletArrangeType p) //wide flange shapes angle Combo type
        {
            switch (p)
            {
                case FilletArrangeType.None:
                    return GBStrings.DROPDOWN_RCL_0000003E;

                case FilletArrangeType.TopAndBottomFlanges:
                    return GBStrings.DROPDOWN_RCL_0000002C;
                case FilletArrangeType.TopFlange:
                    return GBStrings.DROPDOWN_RCL_0000003F;
                case FilletArrangeType.BottomFlange:
                    return GBStrings.DROPDOWN_RCL_0000002D;
                case FilletArrangeType.Web:
                    return GBStrings.DROPDOWN_RCL_00000040;
                case FilletArrangeType.KArea:
                    return GBStrings.DROPDOWN_RCL_00000041;
                case FilletArrangeType.WebAndFlanges:
                    return GBStrings.DROPDOWN_RCL_00000042;
                default:
                    return string.Empty;
            }
        }

        public static string Description(this GirderBeamAlignment p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.GirderBeamAlignment.Beam_Centerline_with_Column_Centerline:
                    return GBStrings.DROPDOWN_RCL_00000038;
                case SteelFrameConnectionElements.GirderBeamAlignment.UpperAligned:
                    return GBStrings.DROPDOWN_RCL_00000016; ;
                case SteelFrameConnectionElements.GirderBeamAlignment.Bottom:
                    return GBStrings.DROPDOWN_RCL_00000043;
                default:
                    return string.Empty;
            }
        }

        public static string Description(this MomentConnectorTypes p)//AISC Connection Method column
        {
            switch (p)
            {
                case MomentConnectorTypes.ConnectorNone:
                    return GBStrings.DROPDOWN_RCL_00000044;
                case MomentConnectorTypes.Bolted:
                    return GBStrings.DROPDOWN_RCL_0000001E;
                case MomentConnectorTypes.Welded:
                    return GBStrings.DROPDOWN_RCL_0000001F;
                case MomentConnectorTypes.ExtendedEndPlate:
                    return GBStrings.DROPDOWN_RCL_00000020;
                case MomentConnectorTypes.ClawAngles:
                    return GBStrings.DROPDOWN_RCL_00000021;
                default:
                    return string.Empty;
            }
        }
        public static string Description(this TransverseStiffenerLocation p)
        {
            switch (p)
            {

                case TransverseStiffenerLocation.None:
                    return GBStrings.DROPDOWN_RCL_00000022;
                case TransverseStiffenerLocation.LeftSide:
                    return GBStrings.DROPDOWN_RCL_00000016;
                case TransverseStiffenerLocation.RightSide:
                    return GBStrings.DROPDOWN_RCL_00000017;
                case TransverseStiffenerLocation.BothSides:
                    return GBStrings.DROPDOWN_RCL_00000023;
                default:
                    return string.Empty;
            }
        }
        public static string Description(this WeldTypeDraw p)
        {
            switch (p)
            {
                case WeldTypeDraw.None:
                    return GBStrings.DROPDOWN_RCL_00000022;
                case SteelFrameConnectionElements.WeldTypeDraw.Groove:
                    return GBStrings.DROPDOWN_RCL_00000024;
                case SteelFrameConnectionElements.WeldTypeDraw.Fillet:
                    return GBStrings.DROPDOWN_RCL_00000025;
                case SteelFrameConnectionElements.WeldTypeDraw.TopGrooveBottomFillet:
                    return GBStrings.DROPDOWN_RCL_00000045;
                default:
                    return string.Empty;
            }
        }
        public static string Description(this WebStiffenerType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.WebStiffenerType.None:
                    return GBStrings.DROPDOWN_RCL_00000046;
                case SteelFrameConnectionElements.WebStiffenerType.Single:
                    return GBStrings.DROPDOWN_RCL_00000026;
                case SteelFrameConnectionElements.WebStiffenerType.Pair:
                    return GBStrings.DROPDOWN_RCL_00000027;
                case SteelFrameConnectionElements.WebStiffenerType.ContinuityPlate:
                    return GBStrings.DROPDOWN_RCL_00000047;
                default:
                    return string.Empty;
            }
        }
        public static string Description(this WebDoublerLocation p) //transverse plat location, stiffener plat combo
        {
            switch (p)
            {
                case WebDoublerLocation.FullDepth:
                    return GBStrings.DROPDOWN_RCL_00000048;
                case WebDoublerLocation.Doubler:
                    return GBStrings.DROPDOWN_RCL_00000049;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Twenty-two sizes map one to one onto consecutive keys, …4A through …5F, and no two sizes
        /// share a caption. A size inserted among them needs a key of its own outside that run.
        /// </summary>
        public static string Description(this AnchorDiameterSize p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchPoint8125:
                    return GBStrings.DROPDOWN_RCL_0000004A;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchPoint875:
                    return GBStrings.DROPDOWN_RCL_0000004B;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchPoint9375:
                    return GBStrings.DROPDOWN_RCL_0000004C;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInch:
                    return GBStrings.DROPDOWN_RCL_0000004D;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchOnePoint0625:
                    return GBStrings.DROPDOWN_RCL_0000004E;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchOnePoint125:
                    return GBStrings.DROPDOWN_RCL_0000004F;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchOnePoint25:
                    return GBStrings.DROPDOWN_RCL_00000050;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchOnePoint375:
                    return GBStrings.DROPDOWN_RCL_00000051;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchOnePoint5:
                    return GBStrings.DROPDOWN_RCL_00000052;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchOnePoint625:
                    return GBStrings.DROPDOWN_RCL_00000053;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchOnePoint75:
                    return GBStrings.DROPDOWN_RCL_00000054;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchOnePoint875:
                    return GBStrings.DROPDOWN_RCL_00000055;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchTwo:
                    return GBStrings.DROPDOWN_RCL_00000056;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchTwoPoint0625:
                    return GBStrings.DROPDOWN_RCL_00000057;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchTwoPoint125:
                    return GBStrings.DROPDOWN_RCL_00000058;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchTwoPoint25:
                    return GBStrings.DROPDOWN_RCL_00000059;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchTwoPoint375:
                    return GBStrings.DROPDOWN_RCL_0000005A;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchTwoPoint5:
                    return GBStrings.DROPDOWN_RCL_0000005B;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchTwoPoint625:
                    return GBStrings.DROPDOWN_RCL_0000005C;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchTwoPoint75:
                    return GBStrings.DROPDOWN_RCL_0000005D;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchTwoPoint875:
                    return GBStrings.DROPDOWN_RCL_0000005E;
                case SteelFrameConnectionElements.AnchorDiameterSize.SteelFractionalInchThree:
                    return GBStrings.DROPDOWN_RCL_0000005F;
                default:
                    return string.Empty;

            }
        }
        public static string Description(this BasePlateAnchorsOptimization p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateAnchorsOptimization.NumberofAnchors:
                    return GBStrings.DROPDOWN_RCL_00000060;
                case SteelFrameConnectionElements.BasePlateAnchorsOptimization.Diameter:
                    return GBStrings.DROPDOWN_RCL_00000061;
                default:
                    return string.Empty;

            }
        }
        public static string Description(this BasePlateType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateType.Welded:
                    return GBStrings.DROPDOWN_RCL_00000062;
                case SteelFrameConnectionElements.BasePlateType.WeldedAndStiffeners:
                    return GBStrings.DROPDOWN_RCL_00000063;
                case SteelFrameConnectionElements.BasePlateType.WeldedAndHaunches:
                    return GBStrings.DROPDOWN_RCL_00000064;
                default:
                    return string.Empty;

            }

        }
        public static string Description(this BasePlateLocationOnSupport p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.TopFlange:
                    return GBStrings.DROPDOWN_RCL_00000065;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.TopFlangeAndBackOfWeb:
                    return GBStrings.DROPDOWN_RCL_00000066;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.TopFlangeAndFrontOfWeb:
                    return GBStrings.DROPDOWN_RCL_00000067;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.AllAroundShape:
                    return GBStrings.DROPDOWN_RCL_00000068;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Both:
                    return GBStrings.DROPDOWN_RCL_0000000C;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.InsideContourOfHSS:
                    return GBStrings.DROPDOWN_RCL_00000069;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.OutsideContourOfHSS:
                    return GBStrings.DROPDOWN_RCL_0000006A;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.TopFlangeAndBetweenFlanges:
                    return GBStrings.DROPDOWN_RCL_0000006B;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.TopFlangeAndInsideWebs:
                    return GBStrings.DROPDOWN_RCL_0000006C;
                default:
                    return string.Empty;//Default
            }
        }
        public static string Description(this BasePlateAnchorsGeometry p)
        {
            switch (p)
            {
                case BasePlateAnchorsGeometry.None:
                    return GBStrings.DROPDOWN_RCL_00000022;
                case BasePlateAnchorsGeometry.OneRowAlongShapeOutside:
                    return GBStrings.DROPDOWN_RCL_0000006D;
                case BasePlateAnchorsGeometry.TwoRowsAlongShapeOutside:
                    return GBStrings.DROPDOWN_RCL_0000006E;
                case BasePlateAnchorsGeometry.Full2DMatrixOutsideShape:
                    return GBStrings.DROPDOWN_RCL_0000006F;
                default:
                    return string.Empty;
            }
        }
        public static string Description(this AnchorTypes p)
        {
            switch (p)
            {
                case AnchorTypes.Normal:
                    return GBStrings.DROPDOWN_RCL_00000013;
                case AnchorTypes.Headed:
                    return GBStrings.DROPDOWN_RCL_00000070;
                case AnchorTypes.Bent:
                    return GBStrings.DROPDOWN_RCL_00000071;
                default:
                    return string.Empty;
            }

        }
        public static string Description(this SinglePlateTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.SinglePlateTypes.Regular:
                    return GBStrings.DROPDOWN_RCL_00000036;
                case SteelFrameConnectionElements.SinglePlateTypes.Slotted:
                    return GBStrings.DROPDOWN_RCL_00000037;
                default:
                    return string.Empty;
            }
        }
        public static string Description(this SlotDirection p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.SlotDirection.ParallelToForce:
                    return GBStrings.DROPDOWN_RCL_0000001C;
                case SteelFrameConnectionElements.SlotDirection.Horizontal:
                    return GBStrings.DROPDOWN_RCL_0000001D;
                default:
                    return string.Empty;
            }
        }
        public static string Description(this BuiltUpIFlangePosition p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BuiltUpIFlangePosition.None:
                    return GBStrings.DROPDOWN_RCL_00000022;
                case SteelFrameConnectionElements.BuiltUpIFlangePosition.Top:
                    return GBStrings.DROPDOWN_RCL_00000016;
                case SteelFrameConnectionElements.BuiltUpIFlangePosition.Bottom:
                    return GBStrings.DROPDOWN_RCL_00000017;
                default:
                    return string.Empty;
            }

        }
        public static string Description(this EndTeeConnectorType p)
        {
            switch (p)
            {
                case EndTeeConnectorType.Welded:
                    return GBStrings.DROPDOWN_RCL_00000082;
                case EndTeeConnectorType.Bolted:
                    return GBStrings.DROPDOWN_RCL_00000083;
                default:
                    return string.Empty;
            }
        }
        #endregion


        #region Identification Functions

        /// <summary>
        /// Maps a numbered design check to the member on its beam side. The result is the same
        /// resource entry that the Beam, Column, Gusset and Brace properties return, so those
        /// labels and the check-side labels always read alike.
        /// </summary>
        public static string BeamSide(int p)
        {
            switch (p)
            {
                // Checks 0, 1, 2, 19 and 20 read as Beam, and 3 and 4 read as Column.
                case 0:
                    return GBStrings.REPORT_RCL_00000088;
                case 1:
                    return GBStrings.REPORT_RCL_00000088;
                case 2:
                    return GBStrings.REPORT_RCL_00000088;
                case 3:
                    return GBStrings.REPORT_RCL_00000089;
                case 4:
                    return GBStrings.REPORT_RCL_00000089;
                // Cases are not in numeric order. C# matches by value, so reordering them changes
                // nothing. A number listed twice will not compile.
                case 21:
                    return GBStrings.REPORT_RCL_00000092;
                case 22:
                    return GBStrings.REPORT_RCL_00000092;
                case 19:
                    return GBStrings.REPORT_RCL_00000088;
                case 20:
                    return GBStrings.REPORT_RCL_00000088;
                case 5:
                    return GBStrings.REPORT_RCL_00000093;
                case 7:
                    return GBStrings.REPORT_RCL_00000093;
                case 9:
                    return GBStrings.REPORT_RCL_00000093;
                case 10:
                    return GBStrings.REPORT_RCL_00000093;
                // Checks 11 to 18 and 21 to 24 all read as Gusset here. SupportSide is what
                // separates them.
                case 11:
                    return GBStrings.REPORT_RCL_00000092;
                case 12:
                    return GBStrings.REPORT_RCL_00000092;
                case 13:
                    return GBStrings.REPORT_RCL_00000092;
                case 14:
                    return GBStrings.REPORT_RCL_00000092;
                case 15:
                    return GBStrings.REPORT_RCL_00000092;
                case 16:
                    return GBStrings.REPORT_RCL_00000092;
                case 17:
                    return GBStrings.REPORT_RCL_00000092;
                case 18:
                    return GBStrings.REPORT_RCL_00000092;
                case 23:
                    return GBStrings.REPORT_RCL_00000092;
                case 24:
                    return GBStrings.REPORT_RCL_00000092;
                // Unlisted numbers give an empty caption rather than an error. This covers 6, 8,
                // 25 and up, and negative values. A new check number shows a blank cell until it
                // gets a case here.
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Maps the same check numbers to the member on the support side, so BeamSide and
        /// SupportSide together name both parts of a joint. For example, check 12 reads Gusset on
        /// the beam side and Column on the support side.
        /// </summary>
        public static string SupportSide(int p)
        {
            switch (p)
            {
                // Only check 0 uses the Support label. BeamSide reads Beam for it, so check 0
                // pairs beam with support.
                case 0:
                    return GBStrings.REPORT_RCL_00000094;
                case 1:
                    return GBStrings.REPORT_RCL_00000088;
                case 2:
                    return GBStrings.REPORT_RCL_00000088;
                case 3:
                    return GBStrings.REPORT_RCL_00000089;
                case 4:
                    return GBStrings.REPORT_RCL_00000089;
                // Checks 21 and 22 also put the gusset against the beam, like the odd checks 11 to
                // 17. Checks 19 and 20 read Beam on the beam side and Column here, so they pair
                // beam with column.
                case 21:
                    return GBStrings.REPORT_RCL_00000088;
                case 22:
                    return GBStrings.REPORT_RCL_00000088;
                case 19:
                    return GBStrings.REPORT_RCL_00000089;
                case 20:
                    return GBStrings.REPORT_RCL_00000089;
                // Checks 5, 7, 9 and 10 read Brace in BeamSide and Gusset here, so each names a
                // brace-to-gusset joint.
                case 5:
                    return GBStrings.REPORT_RCL_00000092;
                case 7:
                    return GBStrings.REPORT_RCL_00000092;
                case 9:
                    return GBStrings.REPORT_RCL_00000092;
                case 10:
                    return GBStrings.REPORT_RCL_00000092;
                // Odd checks 11 to 17 put the gusset against the beam, and even checks 12 to 18
                // put it against the column. BeamSide reads Gusset for all eight, so this method
                // is the only one that tells each pair apart.
                case 11:
                    return GBStrings.REPORT_RCL_00000088;
                case 13:
                    return GBStrings.REPORT_RCL_00000088;
                case 15:
                    return GBStrings.REPORT_RCL_00000088;
                case 17:
                    return GBStrings.REPORT_RCL_00000088;
                case 12:
                    return GBStrings.REPORT_RCL_00000089;
                case 14:
                    return GBStrings.REPORT_RCL_00000089;
                case 16:
                    return GBStrings.REPORT_RCL_00000089;
                case 18:
                    return GBStrings.REPORT_RCL_00000089;
                // Checks 23 and 24 use a support caption that no property in this class returns.
                case 23:
                    return GBStrings.REPORT_RCL_00000095;
                case 24:
                    return GBStrings.REPORT_RCL_00000095;
                // Unlisted numbers return an empty string, as in BeamSide.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gives the interface caption for a check. It covers 5, 7, 9, 10, 11 to 24 and 34 to 38,
        /// but not 0 to 4. Those get an empty caption here even though BeamSide and SupportSide
        /// label them. A new check number needs a case in all three methods to appear fully in a
        /// report.
        /// </summary>
        public static string InterfaceBetween(int p)
        {
            switch (p)
            {
                case 5:
                    return GBStrings.REPORT_RCL_00000131;
                case 7:
                    return GBStrings.REPORT_RCL_00000132;
                case 9:
                    return GBStrings.REPORT_RCL_00000133;
                case 10:
                    return GBStrings.REPORT_RCL_00000134;
                case 21:
                    return GBStrings.REPORT_RCL_00000135;
                case 22:
                    return GBStrings.REPORT_RCL_00000136;
                case 19:
                    return GBStrings.REPORT_RCL_00000137;
                case 20:
                    return GBStrings.REPORT_RCL_00000138;
                case 11:
                    return GBStrings.REPORT_RCL_00000139;
                case 13:
                    return GBStrings.REPORT_RCL_0000013A;
                case 15:
                    return GBStrings.REPORT_RCL_0000013B;
                case 17:
                    return GBStrings.REPORT_RCL_0000013C;
                case 12:
                    return GBStrings.REPORT_RCL_0000013D;
                case 14:
                    return GBStrings.REPORT_RCL_0000013E;
                case 16:
                    return GBStrings.REPORT_RCL_0000013F;
                case 18:
                    return GBStrings.REPORT_RCL_00000140;
                // 24 and 23 share one caption. This matches their identical labels in BeamSide
                // (Gusset) and SupportSide (…95).
                case 24:
                    return GBStrings.REPORT_RCL_00000141;
                case 23:
                    return GBStrings.REPORT_RCL_00000141;
                // Checks 34 to 38 are listed only in this method. BeamSide and SupportSide return
                // an empty string for them, so their side columns stay blank.
                case 34:
                    return GBStrings.REPORT_RCL_00000142;
                case 35:
                    return GBStrings.REPORT_RCL_00000143;
                case 36:
                    return GBStrings.REPORT_RCL_00000144;
                case 37:
                    return GBStrings.REPORT_RCL_00000145;
                case 38:
                    return GBStrings.REPORT_RCL_00000146;
                default:
                    return string.Empty;
            }
        }
        #endregion
        #region Identification Tags
        /// <summary>
        /// The tags are getters rather than constants. Each access reads the GBStrings member again
        /// instead of fixing the text into callers at compile time.
        /// </summary>
        public static string Angle { get { return GBStrings.REPORT_RCL_00000096; } }
        public static string AngleBeamSide { get { return GBStrings.REPORT_RCL_00000097; } }
        public static string AngleSupportSide { get { return GBStrings.REPORT_RCL_00000098; } }
        public static string AnchorsEdgeDistance { get { return GBStrings.REPORT_RCL_00000099; } }
        public static string AreaOfCoverPlate { get { return GBStrings.REPORT_RCL_0000009A; } }
        public static string BasePlate { get { return GBStrings.REPORT_RCL_0000009B; } }
        public static string BasePlateLongDim { get { return GBStrings.REPORT_RCL_0000009C; } }
        public static string BasePlateTransvDim { get { return GBStrings.REPORT_RCL_0000009D; } }
        public static string BasePlateThickness { get { return GBStrings.REPORT_RCL_0000009E; } }
        /// <summary>
        /// Beam, Column, Brace, Gusset and Support return the same entries that BeamSide and
        /// SupportSide hand out. A change to one of those resources alters both the tags and the
        /// check-side labels.
        /// </summary>
        public static string Beam { get { return GBStrings.REPORT_RCL_00000088; } }
        public static string BeamSideTopFlangePlateWeldSize { get { return GBStrings.REPORT_RCL_000000A0; } }
        public static string BeamSideBottomFlangePlateWeldSize { get { return GBStrings.REPORT_RCL_000000A1; } }
        public static string BoltDiameter { get { return GBStrings.REPORT_RCL_000000A2; } }
        public static string BoltGroupTension { get { return GBStrings.REPORT_RCL_0000011C; } }
        public static string BoltsNumber { get { return GBStrings.REPORT_RCL_00000115; } }
        public static string BoltsSpacing { get { return GBStrings.REPORT_RCL_00000116; } }
        public static string BottomFlangeLongitudinalEdgeDistance { get { return GBStrings.REPORT_RCL_000000A3; } }
        public static string BottomFlangeLongitudinalBoltSpacing { get { return GBStrings.REPORT_RCL_000000A4; } }
        public static string BottomFlangePlateData { get { return GBStrings.REPORT_RCL_000000A5; } }
        public static string BottomFlangePlateDistToBeamEdge { get { return GBStrings.REPORT_RCL_000000A6; } }
        public static string BottomFlangeTransversalEdgeDistance { get { return GBStrings.REPORT_RCL_000000A7; } }
        public static string BottomFlangeTransversalBoltSpacing { get { return GBStrings.REPORT_RCL_000000A8; } }
        public static string BottomPlateSupportSide { get { return GBStrings.REPORT_RCL_000000A9; } }
        public static string BottomFlangePlateWeldSize { get { return GBStrings.REPORT_RCL_000000AA; } }
        public static string BottomPlateBeamSide { get { return GBStrings.REPORT_RCL_000000AB; } }
        public static string ConcreteBase { get { return GBStrings.REPORT_RCL_000000AC; } }
        public static string Capacities { get { return GBStrings.REPORT_RCL_000000AD; } }
        /// <summary>
        /// Reads the same entry that ColumnID names.
        /// </summary>
        public static string Column { get { return GBStrings.REPORT_RCL_00000089; } }
        public static string DiagonalStiffeners { get { return GBStrings.REPORT_RCL_000000AE; } }
        public static string Dimensions { get { return GBStrings.REPORT_RCL_000000AF; } }
        /// <summary>
        /// DirectlyBolted and DirectlyBoltedPlate return the same entry, so they always show the
        /// same text.
        /// </summary>
        public static string DirectlyBolted { get { return GBStrings.REPORT_RCL_000001B7; } }
        public static string DirectlyBoltedPlate { get { return GBStrings.REPORT_RCL_000001B7; } }
        public static string EndPlate { get { return GBStrings.REPORT_RCL_000000B0; } }
        public static string EffectiveLength { get { return GBStrings.REPORT_RCL_000000B1; } }
        public static string ExtentionPlate { get { return GBStrings.REPORT_RCL_000000B2; } }
        public static string ExtendedEndPlate { get { return GBStrings.REPORT_RCL_000000B3; } }
        public static string EEPlateStiffenerThickness { get { return GBStrings.REPORT_RCL_000000B4; } }
        public static string FlangeCoverPlate { get { return GBStrings.REPORT_RCL_000000B5; } }
        public static string FlangePlate { get { return GBStrings.REPORT_RCL_000000B6; } }
        public static string FlangeThickness { get { return GBStrings.REPORT_RCL_000000B7; } }
        public static string AngleTitle { get { return GBStrings.REPORT_RCL_00000166; } }
        public static string Brace { get { return GBStrings.REPORT_RCL_00000093;  } }
        public static string BasePlateGussetInterface { get { return GBStrings.REPORT_RCL_00000167; } }
        public static string BraceDirectlyWeldedConnection { get { return GBStrings.REPORT_RCL_00000169; } }
        public static string BraceInterfaceForces { get { return GBStrings.REPORT_RCL_0000016A; } }
        public static string ClawAngleConnection { get { return GBStrings.REPORT_RCL_0000012E; } }
        public static string FlangePlateData { get { return GBStrings.REPORT_RCL_0000016B; } }
        public static string GeneralChecks { get { return GBStrings.REPORT_RCL_0000016C; } }
        public static string Gusset { get { return GBStrings.REPORT_RCL_00000092; } }
        public static string GussetColumnFlangeSide { get { return GBStrings.REPORT_RCL_0000015E; } }
        public static string GussetColumnWebSide { get { return GBStrings.REPORT_RCL_0000015F; } }
        public static string HorizontalGussetChecks { get { return GBStrings.REPORT_RCL_0000016D; } }
        public static string HorizontalBraceChecks { get { return GBStrings.REPORT_RCL_0000016E; } }
        public static string SplicePlates { get { return GBStrings.REPORT_RCL_000001B2; } }
        public static string HorizontalEdgeDistance { get { return GBStrings.REPORT_RCL_000000B8; } }
        public static string HorizontalBoltSpacing { get { return GBStrings.REPORT_RCL_000000B9; } }
        public static string Length { get { return GBStrings.REPORT_RCL_000000BA; } }
        public static string LoadCondition { get { return GBStrings.REPORT_RCL_00000149; } }
        public static string LongitudinalBoltSpacing { get { return GBStrings.REPORT_RCL_000000BB; } }
        public static string LongitudinalEdgeDistance { get { return GBStrings.REPORT_RCL_000000BC; } }
        public static string MinimumWeldLength { get { return GBStrings.REPORT_RCL_000001C7; } }
        public static string PlateBeamSide { get { return GBStrings.REPORT_RCL_000000BD; } }
        public static string PlateSupportSide { get { return GBStrings.REPORT_RCL_000000BE; } }
        public static string SeismicProvisions { get { return GBStrings.REPORT_RCL_000000BF; } }
        public static string ShearPlate { get { return GBStrings.REPORT_RCL_000000C0; } }
        public static string Support { get { return GBStrings.REPORT_RCL_00000094; } }
        public static string SupportFlangeWeldSize { get { return GBStrings.REPORT_RCL_000000C2; } }
        public static string SupportWebWeldSize { get { return GBStrings.REPORT_RCL_000000C3; } }
        public static string TabSide { get { return GBStrings.REPORT_RCL_000001B8; } }
        public static string Thickness { get { return GBStrings.REPORT_RCL_000000C4; } }
        public static string TopFlangePlateData { get { return GBStrings.REPORT_RCL_000000C5; } }
        public static string TopPlateSupportSide { get { return GBStrings.REPORT_RCL_000000C6; } }
        public static string TopCopeLength { get { return GBStrings.REPORT_RCL_000000C7; } }
        public static string TopCopeDepth { get { return GBStrings.REPORT_RCL_000000C8; } }
        public static string TopPlateBeamSide { get { return GBStrings.REPORT_RCL_000000C9; } }
        public static string TopFlangeLongitudinalEdgeDistance { get { return GBStrings.REPORT_RCL_000000CA; } }
        public static string TopFlangeLongitudinalBoltSpacing { get { return GBStrings.REPORT_RCL_000000CB; } }
        public static string TopFlangePlateDistToBeamEdge { get { return GBStrings.REPORT_RCL_000000CC; } }
        public static string TopFlangePlateWeldSize { get { return GBStrings.REPORT_RCL_000000CD; } }
        public static string TopFlangeTransversalEdgeDistance { get { return GBStrings.REPORT_RCL_000000CE; } }
        public static string TopFlangeTransversalBoltSpacing { get { return GBStrings.REPORT_RCL_000000CF; } }
        public static string TransversalBoltSpacing { get { return GBStrings.REPORT_RCL_000000D0; } }
        public static string TransversalEdgeDistance { get { return GBStrings.REPORT_RCL_000000D1; } }
        public static string TransverseStiffeners { get { return GBStrings.REPORT_RCL_000000D2; } }
        public static string TransverseStiffenersTop { get { return GBStrings.REPORT_RCL_000000D3; } }
        public static string TransverseStiffenersBottom { get { return GBStrings.REPORT_RCL_000000D4; } }
        public static string VerticalEdgeDistance { get { return GBStrings.REPORT_RCL_000000D5; } }
        public static string VerticalBoltSpacing { get { return GBStrings.REPORT_RCL_000000D6; } }
        public static string WeldSize { get { return GBStrings.REPORT_RCL_00000082; } }
        public static string WeldTension { get { return GBStrings.REPORT_RCL_0000011D; } }
        public static string WeldType { get { return GBStrings.REPORT_RCL_000000D7; } }
        public static string WeldSizeOuterFlange { get { return GBStrings.REPORT_RCL_000000D8; } }
        public static string WeldSizeInnerFlange { get { return GBStrings.REPORT_RCL_000000D9; } }
        public static string Width { get { return GBStrings.REPORT_RCL_000000DA; } }
        public static string DesignCode { get { return GBStrings.REPORT_RCL_000000DB; } }




        #endregion
    }
}
