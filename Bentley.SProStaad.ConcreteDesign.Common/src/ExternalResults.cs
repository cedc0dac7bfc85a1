/*
 * Declares sequential-layout structs whose field order and types fix the byte layout of native
 * span design and span analysis records, so reordering a field or changing an int to a double
 * shifts every later offset. Variable-length parts travel as a count plus an IntPtr (zones, bar
 * groups, cross-section layouts, per-effect results). Marshaling copies only the pointer value, so
 * the elements behind it have to be read from unmanaged memory separately. Strings and code lists
 * are fixed inline blocks sized by MarshalAs. AnalysisResultsForFrame is the one plain class,
 * gathering per-effect results, warnings and errors in managed lists.
 */
using Bentley.SProStaad.ConcreteDesign.Common;

namespace Bentley.SProStaad.ConcreteDesign.Common
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only a container for the nested types; instances carry no state of their own.
    /// </summary>
    public class ExternalResults
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct TransverseRebarGroup
        {
            //User defined
            public int BarSize;
            public int NoOfLegs;
            public int TransverseRebarType;//CrossTie,Hoop or Link Type
                                           //User defined/Designer defined
            public double Spacing;
            public int NoOfLinks;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct TransverseRebarZone
        {
            public int ZoneId;
            public double StartRatio;
            public double EndRatio;
            public double AsvRequired;
            public double AsvProvided;
            public int Direction;
            /// <summary>
            /// Embedded by value, so the whole TransverseRebarGroup occupies bytes inside each zone
            /// record instead of being referenced.
            /// </summary>
            public TransverseRebarGroup RebarGroup;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct SpanTransverseBarLayout
        {
            public int ZoneCount;
            /// <summary>
            /// Points at ZoneCount consecutive elements in unmanaged memory; the count and pointer
            /// have to be kept consistent, and with a count of zero there are no elements to read.
            /// </summary>
            public System.IntPtr BarZones;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct BasicTransverseBarResults
        {
            public int ZoneNo;
            public double StartRatio;
            public double Endratio;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct CommonBarDataResults
        {
            public int BarCoating;
            public double UnitAst;
            public double Diameter;
            public double ConcreteYieldStrength;
            public double ConcreteElasticModulus;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct DetailedTransverseBarResults
        {
            public int BarNo;
            public int NoLegs;
            public int TransverseType;
            /// <summary>
            /// Flags held as int rather than bool keep a plain 4-byte slot in the layout.
            /// </summary>
            public int IsMinimumSpacingRequirementMet;
            public int IsMaxShearRequirementsExceeded;
            public double LogitudinalSpacing;
            public double RequiredArea;
            public double ProvidedArea;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct IndividualGroupInfo
        {
            public int EndHookType;
            public int StartHookType;
            public int BarNumber;
            public int NoOfBarsInGroup;
            public int NoOfLayersInGroup;
            public double EndRatio;
            public double StartRatio;
            public double Spacing;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct LongitudinalRebarGroup
        {
            public int Postion;//Top/Mid/Bottom
            public int BarSize;//number in mm
            public int NoOfLayersInGroup;
            public int NoOfBarsInGroup;
            public double StartRatio;
            public double EndRatio;

            public int EndHookType;
            public int StartHookType;

            public double Spacing;
            public double TotalRebarArea;
            public double DistanceFromReferenceFace;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct SpanLongitudinalBarLayout
        {
            public int BarGroupCount;
            /// <summary>
            /// Holds BarGroupCount elements in unmanaged memory, read the same way as BarZones;
            /// AreaOfSteel follows the pointer, so its offset depends on the pointer size of the
            /// process.
            /// </summary>
            public System.IntPtr BarGroups;
            public double AreaOfSteel;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct CrossSectionRebarGroup
        {
            public int Postion;//Top/Bottom Available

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
            public int CrossSectionBarGroupCount;

            /// <summary>
            /// Each layout reaches its groups through its own pointer, so cross-section results are
            /// two levels of unmanaged arrays beneath CrossSectionDesignResults.
            /// </summary>
            public System.IntPtr BarGroups;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct CrossSectionSteelReqSummary
        {
            public double SectionRatio;
            public double RequiredLongitudinalBarArea;
            public double RequiredShearDensityX;
            public double RequiredShearDensityY;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct CrossSectionDesignResults
        {
            /// <summary>
            /// The only count in this record; the two pointers that follow carry no length of their
            /// own.
            /// </summary>
            public int CrossSectionCount;
            public System.IntPtr BarLayouts;
            public System.IntPtr RequiredSteelSummary;
        }

        /// <summary>
        /// AnalysisResultsForEffect.Effect carries these values as a plain int, so an int outside 0
        /// to 4 can arrive there; EnumHelper.ParseEnumValue throws for such undefined values.
        /// </summary>
        public enum AnalysisResultEffectId
        {
            Axial = 0,
            Flexure = 1,
            ShearY = 2,
            ShearZ = 3,
            Torsion = 4
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct AnalysisResultsForEffect
        {
            public int Effect;//is cast from AnalysisResultEffectId enum type
            public int ForceId;
            public double SectionRatio;
            /// <summary>
            /// Inline buffer of 60 characters including the terminator; with the default ANSI
            /// charset of StructLayout it takes 60 bytes, and longer managed strings are cut short
            /// when marshaled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
            public string Criterion;
            public double Ratio;
            public double Force;// This is the actual force value in that category
            public double MaxCapacity;
            public double MinCapacity;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
            public string Equation;
        }

        /// <summary>
        /// Managed-only holder, with no layout attribute, that gathers one frame's per-effect
        /// results together with its warning and error codes.
        /// </summary>
        public class AnalysisResultsForFrame
        {
            public List<AnalysisResultsForEffect> AnalysisResultsEffects
            {
                get
                {
                    return m_analysisResultsEffects;
                }
                set
                {
                    m_analysisResultsEffects = value;
                }
            }

            public List<int> Warnings
            {
                get
                {
                    return m_warnings;
                }
                set
                {
                    m_warnings = value;
                }
            }

            public List<int> Errors
            {
                get
                {
                    return m_errors;
                }
                set
                {
                    m_errors = value;
                }
            }

            /// <summary>
            /// Getter only: callers fill this list in place, and the class never replaces it or
            /// sets it to null.
            /// </summary>
            public List<AnalysisResultsForEffect> AnalysisResultsForOtherFailures
            {
                get
                {
                    return m_analysisResultsForOtherFailures;
                }
            }

            public string AllFailureCriteria
            {
                get
                {
                    return m_allFailureCriteria;
                }
                set
                {
                    m_allFailureCriteria = value;
                }
            }

            /// <summary>
            /// All lists start empty rather than null, but the public setters accept any value,
            /// null included.
            /// </summary>
            private List<AnalysisResultsForEffect> m_analysisResultsEffects = new List<AnalysisResultsForEffect>();
            private List<AnalysisResultsForEffect> m_analysisResultsForOtherFailures = new List<AnalysisResultsForEffect>();
            private List<int> m_warnings = new List<int>();
            private List<int> m_errors = new List<int>();
            /// <summary>
            /// Placeholder returned until AllFailureCriteria is assigned.
            /// </summary>
            private string m_allFailureCriteria = "N.A";
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct SpanAnalysisResult
        {
            public int SpanId;
            public int Status;
            public int CriticalEffectId;
            public double CriticalRatio;
            public int CriticalForceId;
            /// <summary>
            /// Fixed 50-character inline buffer; OtherFailureCriteria below uses 100, and both are
            /// truncated the same way as the 60-character strings of AnalysisResultsForEffect.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string CriticalClause;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
            public string OtherFailureCriteria;
            public int AnalysisResultForEffectsCount;
            public System.IntPtr CriticalResultsForEachEffect; // will be AnalysisResultsForEffect[]
            /// <summary>
            /// Fixed at 50 inline slots declared with 4-byte elements, 200 bytes in the native
            /// layout; WarningCodes is the same.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50, ArraySubType = UnmanagedType.I4)]
            public int[] ErrorCodes;
            /// <summary>
            /// A default-constructed struct leaves both arrays null, so both need 50-element arrays
            /// before the struct is marshaled to native code.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50, ArraySubType = UnmanagedType.I4)]
            public int[] WarningCodes;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct SpanDesignResult
        {
            public int SpanId;
            public int Status;

            /// <summary>
            /// MarshalAs Struct embeds each layout inline, so a SpanDesignResult holds the counts
            /// and pointers of all three layouts but none of the bar data itself.
            /// </summary>
            [MarshalAs(UnmanagedType.Struct)]
            public SpanLongitudinalBarLayout LongitunalBarLayout;
            [MarshalAs(UnmanagedType.Struct)]
            public SpanTransverseBarLayout TransverseBarLayout;
            [MarshalAs(UnmanagedType.Struct)]
            public CrossSectionDesignResults CrossSectionResults;
            /// <summary>
            /// Same fixed 50-slot blocks of 4-byte elements as in SpanAnalysisResult.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50, ArraySubType = UnmanagedType.I4)]
            public int[] ErrorCodes;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50, ArraySubType = UnmanagedType.I4)]
            public int[] WarningCodes;
        }

        public ExternalResults()
        {
        }
    }
}
