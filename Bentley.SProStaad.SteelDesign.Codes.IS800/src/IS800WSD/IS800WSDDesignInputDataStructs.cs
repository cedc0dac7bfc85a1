/*
 * Declares the design criteria for IS 800 working stress member design as one struct nested in a
 * class derived from MemberDesignInputStructs. Sequential ANSI layout keeps the fields in declared
 * order in memory. Any code that marshals this struct therefore depends on that exact order and
 * those exact types.
 */
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using System;
using System.Runtime.InteropServices;

namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800WSD
{
    public class IS800WSDDesignInputDataStructs : MemberDesignInputStructs
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi), Serializable]
        public struct IS800WSD_DesignCriteriaSTRUCT
        {
            public AnalysisType TypeOfAnalysis;
            /// <summary>
            /// The yes/no style fields here, ContinuousLTBRestraint and isLoadThruOneLeg are held
            /// as int. This gives them a fixed four-byte marshaled size and passes any value
            /// through unchanged.
            /// </summary>
            public int IsWelded;
            public int IsBendingPresentInMember;
            public EMemberType MemberType;
            public double Alpha;
            public double NSF;
            public double Avg;
            public double Avn;
            public double Atg;
            public double Atn;
            public double Fy;
            public double Fu;
            public double Lz;
            public double Ly;
            public double Lx;
            public double Kz;
            public double Ky;
            public double Kx;
            public int ContinuousLTBRestraint;
            public double SpacingOfTransverseStiffener;
            public double Cmz;
            public double Cmy;
            public double CmLT;
            public double Psi;
            public int isLoadThruOneLeg;
            public int NoOfBolts;
            public double CompressionEndFixity;
            public double TMAIN;
            public double MAIN;
        }
    }
}
