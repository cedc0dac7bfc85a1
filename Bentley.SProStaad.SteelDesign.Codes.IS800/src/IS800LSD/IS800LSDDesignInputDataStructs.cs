/*
 * Defines the input vocabulary for IS800LSD member design: five enums for analysis type, section
 * class, member type, seismic framing and member function, plus IS800LSD_DesignCriteriaSTRUCT, a
 * value-type record of the numbers and int flags that a check reads.
 */
using Bentley.SProStaad.SteelDesign.Common;

namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800LSD
{
    public class IS800LSDDesignInputDataStructs : MemberDesignInputStructs
    {
        /// <summary>
        /// The constructor is empty and the class declares no fields, so an instance holds only
        /// what MemberDesignInputStructs holds; the nested types can be used without creating one.
        /// </summary>
        public IS800LSDDesignInputDataStructs()
        {
        }
        public enum EAnalysisType
        {
            FirstOrderElastic = 0,
            SecondOrderElastic = 1
        }

        /// <summary>
        /// Numbering starts at 1, so default(SlendernessClassification), like any zeroed field of
        /// this type, is 0, which names no member.
        /// </summary>
        public enum SlendernessClassification
        {
            ClassPlastic = 1,
            ClassCompact = 2,
            ClassSemiCompact = 3,
            ClassSlender = 4
        }

        public enum EMemberType
        {
            Cantilever = 0,
            SimplySupported = 1,
            Other = 2
        }

        public enum ESeismicFramingType
        {
            NotAEarthQuakeResistingFrame = 0,
            OrdinaryConcentricallyBracedFrame = 1,
            SpecialConcentricallyBracedFrame = 2,
            OrdinaryMomentResistingFrame = 3,
            SpecialMomentResistingFrame = 4
        }

        public enum EMemberFunctionalType
        {
            Beam = 0,
            Column = 1,
            Brace = 2,
        }

        /// <summary>
        /// A new instance has every field zero: TypeOfAnalysis is FirstOrderElastic, MemberType is
        /// Cantilever, both framing types are NotAEarthQuakeResistingFrame and MemberFunctionType
        /// is Beam, because each of those enums maps 0 to a member.
        /// </summary>
        public struct IS800LSD_DesignCriteriaSTRUCT
        {
            public EAnalysisType TypeOfAnalysis;
            public int IsWelded;
            public int IsBendingPresentInMember;
            public EMemberType MemberType;//for effective length check.
            public double Alpha;
            public double NSF;
            /// <summary>
            /// Each of these two lines declares six fields; declaration order, not line breaks,
            /// sets the field order.
            /// </summary>
            public double Avg;  public double Avn;  public double Atg;  public double Atn;  public double Fy;   public double Fu;
            public double Lz;   public double Ly;   public double Lx;   public double Kz;   public double Ky;   public double Kx;
            //Parameters for fb computation
            public int ContinuousLTBRestraint;
            public double SpacingOfTransverseStiffener;
            public double Cmz;
            public double Cmy;
            public double CmLT;
            // Parameters for KLT
            public double Psi;
            public int isLoadThruOneLeg;
            public int NoOfBolts;
            public double CompressionEndFixity;

            public double TMAIN;
            public double MAIN;

            //Parameters for seismic check
            public int IsSeismicDesignConsidered;
            public double ResponseReductionFactor;
            public double ImportanceFactor;
            public ESeismicFramingType LocalFramingTypeY;
            public ESeismicFramingType LocalFramingTypeZ;
            public EMemberFunctionalType MemberFunctionType;
            public int SeismicZone;
        }
    }
}
