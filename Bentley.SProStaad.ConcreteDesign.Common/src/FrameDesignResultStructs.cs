/*
 * Declares frame-design result records that, unlike those in ExternalResults, carry List fields,
 * bool and FrameDesignEnums members instead of raw pointers and int codes. A List field is a
 * reference, so on a default struct it is null, and copying a struct shares the same list between
 * both copies. Several names repeat those in ExternalResults, such as CrossSectionRebarGroup and
 * CrossSectionRebarLayout, so references need the enclosing class to pick the right one.
 */
using Bentley.SProStaad.ConcreteDesign.Common;

namespace Bentley.SProStaad.ConcreteDesign.Common
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Serves as a namespace for all result structs used in FrameDesign
    /// </summary>
    public class FrameDesignResultStructs
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct CategoryBasedResults
        {
            public int ForceID;
            public double Ratio;
            public double Force;// This is the actual force value in that category

            public double MaxCapacity;
            public double MinCapacity;

            /// <summary>
            /// 60-character inline buffer, truncated on marshaling the same way as the Criterion
            /// and Equation strings of ExternalResults.AnalysisResultsForEffect.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
            public string strEquation;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct TransverseBarArrangement
        {
            public double ProvidedDensity;
            public double RequiredDensity;
            public double ProvidedSpacing;

            public int NoOfLegsInLink;
            public bool IsArrangmentSufficient;
            public FrameDesignEnums.TransverseRebarType TransverseType;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct ModIndividualTransverseBarData
        {
            public int BarNo;
            public int NoLegs;
            public int IsMinimumSpacingRequirementMet;
            public int IsMaxShearRequirementsExceeded;
            public double LogitudinalSpacing;
            public double RequiredArea;
            public double ProvidedArea;
            public FrameDesignEnums.TransverseRebarType TransverseType;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct ModTransverseBarInfo
        {
            public double StartRatio;
            public double EndRatio;
            /// <summary>
            /// Separate lists for the X and Y directions; either is null on a default struct and
            /// has to be created before entries are added.
            /// </summary>
            public List<ModIndividualTransverseBarData> TransverseBarDataX;
            public List<ModIndividualTransverseBarData> TransverseBarDataY;
        }


        [StructLayout(LayoutKind.Sequential)]
        public struct CrossSectionRebarGroup
        {
            public int Postion;//Top/Mid/Bottom

            public int BarSize;//number in mm
            public int NoOfLayers;
            public double AsRequired;
            public double AsProvided;
            public int NoOfBarsProvided;
        }



        [StructLayout(LayoutKind.Sequential)]
        public struct CrossSectionRebarLayout
        {
            public double RatioFromStart;
            /// <summary>
            /// Nothing in this struct ties this count to BarGroups.Count, so the two can disagree
            /// if only one is updated.
            /// </summary>
            public int CrossSectionBarGroupCount;
            public List<CrossSectionRebarGroup> BarGroups;
        }


        [StructLayout(LayoutKind.Sequential)]
        public struct IndividualBarData
        {
            public int BarNo;
            public double BarArea;
            public double dx;  //delX
            public double dy; //delY
            public double StartRatio;
            public double EndRatio;
            public double AngleWithPositiveXAxis;
            public FrameDesignEnums.HookTypes StartHookType;
            public FrameDesignEnums.HookTypes EndHookType;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct ThreeDimensionBarData
        {
            public double RebarYieldStrength;
            public double RebarElasticModulus;
            public FrameDesignEnums.BarCoating BarCoat;
            public double UnitAst;
            public double Diameter;
            /// <summary>
            /// Two levels of lists of IndividualBarData, each level allocated separately.
            /// </summary>
            public List<List<IndividualBarData>> BarLayoutGeometryList;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct SectionBarGeometry
        {
            public List<double> dx;
            public List<double> dy;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct SectionBarData
        {
            /// <summary>
            /// Despite List in their names, these two fields hold one double each; only
            /// m_SectionBarGeometryList is an actual list.
            /// </summary>
            public double m_MinimumSpacingList;
            public double m_MaximumSpacingList;
            public double ConcreteYieldStrength;
            public double ConcreteElasticModulus;
            public FrameDesignEnums.BarCoating BarCoat;
            public double UnitAst;
            public double Diameter;
            public List<SectionBarGeometry> m_SectionBarGeometryList;
        }

        public FrameDesignResultStructs()
        {
        }
    }
}
