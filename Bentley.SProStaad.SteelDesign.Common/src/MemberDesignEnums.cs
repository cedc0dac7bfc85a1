using System;
using System.Collections.Generic;

namespace Bentley.SProStaad.SteelDesign.Common
{
    /// <summary>
    /// Holder for the nested design enums; it has no members of its own. The shapes shared with
    /// ColdFormedSectionTypes carry the same numbers there (12, 13, 19 to 21, 26 to 29, 41 to 45),
    /// so a cast between the two keeps them. The double channels do not match: 16 and 17 here, 51
    /// and 52 there. SectionTypes numbers are explicit and gapped, so EnumHelper.ParseEnumValue
    /// rejects values such as 5 or 14.
    /// </summary>
    public sealed class MemberDesignEnums
    {
        /// <summary>
        /// Section Type Enums
        /// </summary>
        public enum SectionTypes
        {
            /// <summary> Summary for Section 'WF' </summary>
            WF = 1,

            /// <summary> Summary for Section 'S' </summary>
            S = 2,

            /// <summary> Summary for Section 'M' </summary>
            M = 3,

            /// <summary> Summary for Section 'HP' </summary>
            HP = 4,

            /// <summary> Summary for Section 'Tee' </summary>
            Tee = 6,

            /// <summary> Summary for Section 'I_CPlate' </summary>
            I_CPlate = 7,

            /// <summary> Summary for Section 'Channel' </summary>
            Channel = 8,

            /// <summary> Summary for Section 'Angle' </summary>
            Angle = 9,

            /// <summary> Summary for Section 'DAngleWOS' </summary>
            DAngleWOS = 10,

            /// <summary> Summary for Section 'DAngleWS' </summary>
            DAngleWS = 11,

            /// <summary> Summary for Section 'Tube' </summary>
            Tube = 12,

            /// <summary> Summary for Section 'Pipe' </summary>
            Pipe = 13,

            /// <summary> Summary for Section 'DChanel_F2F </summary>
            DChannelFToF = 16,

            /// <summary> Summary for Section 'DChannel_B2B </summary>
            DChannelBToB = 17,

            /// <summary> Summary for Section 'Prismatic' </summary>
            Prismatic = 18,

            /// <summary> Summary for Section 'HSSRect' </summary>
            HSSRect = 20,

            /// <summary> Summary for Section 'HSSRound' </summary>
            HSSRound = 21,

            /// <summary> Summary for Section 'TaperedISection </summary>
            TaperedISection = 15,

            /// <summary> Summary for Star Angle  </summary>
            StarAngle = 22,

            /// <summary> Summary for Tapered Round  </summary>
            TaperedRound = 23,

            /// <summary> Summary for Tapered Square  </summary>
            TaperedSquare = 24,

            /// <summary> Summary for Section 'HRHSS' </summary>
            HRRHS = 19,


            /// <summary> Summary for Section 'CFTube' </summary>
            CFTube = 26,

            /// <summary> Summary for Section 'CFPipe' </summary>
            CFPipe = 27,

            /// <summary>Summary for Section 'Cold Formed Channel' </summary>
            CFChannel = 28,

            /// <summary>
            /// Summary for Cold Formed Channel Single Angle
            /// </summary>
            CFAngle = 29,

            /// <summary>
            /// Summary for Cold Formed Angle Section 
            /// </summary>
            CFAngleS = 41,

            /// <summary>
            /// Summary for Cold Formed Channel Section 
            /// </summary>
            CFChannelS = 42,

            /// <summary>
            /// Summary for Cold Formed Zee Section 
            /// </summary>
            CFZee = 43,

            /// <summary>
            /// Summary for Cold Formed Zee Section 
            /// </summary>
            CFZeeS = 44,


            /// <summary>
            /// summary for cold formed hat section
            /// </summary>
            CFHat = 45,

            /// <summary> Summary for Section 'Single lipped channel' </summary>
            SEC_SINGLE_LIPPED_CHANNEL = 46,

            /// <summary> Summary for Section 'Single plate' </summary>
            SECTION_TYPE_SINGLE_PLATE = 47,

            /// <summary> Summary for Section 'Rectangle' </summary>
            SECTION_TYPE_RECTANGLE = 48,

            /// <summary> Summary for Section 'AISC rectangle' </summary>
            SECTION_TYPE_AISC_RECTANGLE = 49,

            /// <summary> Summary for Solid Round 'SolidRound' </summary>
            SolidRound = 101
        }

        /// <summary>
        /// Slots run 0 to 47 with no gap, so the implicit end marker _sectionPropLAST equals 48,
        /// the slot count. Add a new slot just before the marker with the next number, 48, which
        /// moves the marker to 49. Any other number puts the marker one past that number instead,
        /// and it no longer matches the count.
        /// </summary>
        public enum SectionPropertyTypes
        {
            /// <summary> Section Property List Start</summary>
            D = 0, //d: cross section depth
            D1 = 1,
            CurrentDepth = 2, //D1: cross section max depth
            B = 3,            //B: cross section width
            T = 4,            //T: cross section thickness at the location depth
            OD = 5,           //OD: outside diameter of circle
            Bf = 6,
            Bf1 = 7,
            Tf = 8,
            Tf1 = 9,
            Tw = 10,

            WidthTopPlate = 11,
            ThkTopPlate = 12,
            WidthBottomPlate = 13,
            ThkBottomPlate = 14,

            Area = 15,
            Cw = 16,            //Torsional constant
            Awr = 17,
            Awt = 18,
            IrrP = 19,          //Effective moment of inertial about Posative rr axis
            IttP = 20,          //Effective moment of inertial about Posative tt axis
            Irt = 21,
            Irr = 22,           //Moment of inertial about rr axis
            Itt = 23,           //Moment of inertial about tt axis
            Igrr = 24,
            Igtt = 25,

            /// <summary> Summary for Section Property </summary>
            J = 26,             //Torsional constant

            SrrNeg = 27,        //Mininum Section Modulus about rr axis
            SrrPNeg = 28,       //Effective Minimum Section Modulus about rr axis
            SrrPos = 29,        //Maximum Section Modulus about rr axis            
            SrrPPos = 30,       //Effective Maximum Section Modulus about rr axis

            SttNeg = 31,        //Minimum Section Modulus about tt axis
            SttPNeg = 32,       //Effective Minimum Section Modulus about tt axis
            SttPos = 33,        //Maximum Section Modulus about tt axis
            SttPPos = 34,       //Effective Maximum Section Modulus about tt axis

            Zrr = 35,           //Plastic Section modulus about rr axis
            ZrrP = 36,          //Effective plastic section modulus about rr axis
            Ztt = 37,           //Plastic section modulus about tt axis
            ZttP = 38,          //Effective plastic section moduls about tt axis

            Sp = 39,
            Tormod = 40,
            Alpha = 41,
            Cz = 42,
            IsSnugBolted = 43,
            ConnecterSpacing = 44,
            IsSectionBuiltUp = 45,
            IsSectionUPT = 46,
            K = 47,
            /// <summary> Section Property List End</summary>
            _sectionPropLAST
        }

        /// <summary>
        /// Summary for Cold Formed Section Properties
        /// </summary>
        public enum ColdFormedSectionProperties
        {
            /// <summary> Cold Formed Section Property List Start</summary>
            CFDepth = 0,  //Depth of section measured along the web
            CFWidth = 1,
            CFThickness = 2,
            CFBendRad = 3, //Bend radius of corners
            CFLip = 4, //Lip width
            CFLipAngle = 5, //Lip angle
            CFHatBottomFlange = 6,  //Hat bottom flange width

            //UDFs for CF Plate sections
            CFW_By_T_Flange = 7,
            CFW_By_T_Web = 8,
            CFW_By_T_Lip = 9,
            CFSpacing = 10, //CF Spacing for Box section

            CFAxx = 11,  //area
            CFAzz = 12,
            CFAyy = 13,
            CFAreaN = 14,

            CFZcg = 15,
            CFYcg = 16,  //centriod location

            CFIxx = 17,
            CFIzz = 18,
            CFIyy = 19, //major moment of inertial
            CFIzy = 20, //product of inertial
            CFIuu = 21, // diagonal moment of inertial about uu axis
            CFIvv = 22, // diagonal moment of inertial about vv axis

            CFSuuPos = 23, // elastic section modulus for positive u axis
            CFSuuNeg = 24, // elastic section modulus for negative u axis
            CFSvvPos = 25, // elastic section modulus for positive v axis
            CFSvvNeg = 26, // elastic section modulus for negative v axis
            CFSzzPos = 27, // elastic section modulus for positive z axis
            CFSzzNeg = 28, // elastic section modulus for negative z axis
            CFSyyPos = 29, // elastic section modulus for positive y axis
            CFSyyNeg = 30, // elastic section modulus for negative y axis
            CFPzz = 31,
            CFPyy = 32, // Plastic modulus in y axis

            CFCw = 33,// Warping moment
            CFX0 = 34,// centroid distance between azis

            CFEffArea = 35, // effective area
            CFEffSzzTop = 36, //effective section modulus (top)
            CFEffSzzBot = 37, //effective section modulus (bottom)
            CFEffSyyLeft = 38, //effective section modulus (left)
            /// <summary>
            /// Last numbered slot. _coldFormedSectionPropLAST below takes 40, the count of slots 0
            /// to 39, only while the list stays gapless and the marker stays last.
            /// </summary>
            CFEffSyyRight = 39,//effective section modulus (right)
            /// <summary> Cold Formed Section Property List End</summary>
            _coldFormedSectionPropLAST
        }

        /// <summary>
        /// Summary for Cold Formed Section Types
        /// </summary>
        public enum ColdFormedSectionTypes
        {
            /// <summary> Hot rolled tube </summary>
            HRTube = 12,

            /// <summary> Hot rolled pipe </summary>
            HRPipe = 13,

            /// <summary> Hot rolled rectangular hollow section </summary>
            HRRHS = 19,

            /// <summary> Hot rolled square hollow section </summary>
            HRSHS = 20,

            /// <summary> Hot rolled circular hollow section </summary>
            HRCHS = 21,

            /// <summary> Cold formed tube </summary>
            CFTube = 26,

            /// <summary> Cold formed pipe </summary>
            CFPipe = 27,

            /// <summary> Cold formed channel </summary>
            CFChannel = 28,

            /// <summary> Cold formed angle </summary>
            CFAngle = 29,

            /// <summary> Cold formed angle section </summary>
            CFAngleS = 41,

            /// <summary> Cold formed channel section </summary>
            CFChannelS = 42,

            /// <summary> Cold formed zee </summary>
            CFZee = 43,

            /// <summary> Cold formed zee section </summary>
            CFZeeS = 44,

            /// <summary> Cold formed hat </summary>
            CFHat = 45,

            /// <summary> Double channel face to face </summary>
            DoubleChannelF2F = 51,

            /// <summary> Double channel back to back </summary>
            DoubleChannelB2B = 52
        }


        /// <summary>
        /// No explicit values, so numbering starts at 0: AISC_360_2005 is 0 and CSAS16_19 is 8. New
        /// codes go at the end, because inserting one earlier renumbers every code after it.
        /// </summary>
        public enum DesignCodeTypes
        {
            /// <summary> American Institution of Steel Construction 360-05</summary>
            AISC_360_2005,

            /// <summary> American Institution of Steel Construction 360-10</summary>
            AISC_360_2010,

            /// <summary> Indian Standard 800-2007 Limit State Design</summary>
            IS_800_2007_LSD,

            /// <summary> Indian Standard 800-2007 Working Stress Method</summary>
            IS_800_2007_WSD,

            /// <summary> Canadian Standard Associate S16-09</summary>
            CSAS16_09,

            /// <summary> Canadian Standard Associate S16-14</summary>
            CSAS16_14,

            /// <summary> New Zealand Standard 3404-97 </summary>
            NZS3404_97,

            /// <summary> American Iron and Steel Institute 2016 </summary>
            AISI2016,
            /// <summary> Canadian Standard Associate S16-19</summary>
            CSAS16_19
        }

        /// <summary>
        /// Numbering starts at 1, so default(DesignMethodsTypes) holds 0. That names no method, and
        /// ParseEnumValue rejects it.
        /// </summary>
        public enum DesignMethodsTypes
        {
            /// <summary> Load Resistance Factored Design</summary>
            LRFD = 1,

            /// <summary> Allowable Stress Design</summary>
            ASD = 2,

            ///<summary> Limit State Design for IS 800-2007 </summary>
            LFD = 3
        }

        /// <summary>
        /// Numbering starts at 1 here too, so 0 is not a defined mode and
        /// ParseEnumValue&lt;DesignModeTypes&gt;(0) throws ArgumentException.
        /// </summary>
        public enum DesignModeTypes
        {
            /// <summary> Code Check Mode</summary>
            CodeCheckMode = 1,

            /// <summary> Selection Mode</summary>
            SelectionMode = 2
        }
    }
}
