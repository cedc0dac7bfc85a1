/*
 * Defines the inputs a member design reads: enums for analysis, end conditions, member type, load
 * point and seismic framing, plus a criteria interface whose settings match IDesignCode07LSD
 * arguments by name. Nullable doubles let a setting stay unset. Because the calculation methods
 * take plain doubles, each null must be resolved to a number before it reaches them. Single angle
 * settings sit in a separate nested object reached through a read-only property.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.SteelDesign.Attributes;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member
{
    public enum AnalysisType
    {
        FirstOrderElastic,
        SecondOrderElastic
    }
    /// <summary>
    /// Each value is mapped to one factor by IDesignCode07LSD.EffectiveLengthFactors. Fixed_Fixed
    /// is 0 and therefore the default.
    /// </summary>
    public enum ECompressionEndConditions
    {
        Fixed_Fixed,
        Fixed_Pin, 
        Pin_Pin,
        Fixed_Free,
        Fixed_Roller,
        Pin_Roller
    }

    /// <summary>
    /// Passed as memberType to DesignBendingStrengthForLaterallySupported, and General is the
    /// default value.
    /// </summary>
    public enum EMemberType
    {
        General,
        SimplySupported,
        Other,
    }

    public enum ELoadPointOfApplication
    {
        ShearCenter,
        OneOfTheLegs,
    }

    /// <summary>
    /// Together with SeismicFrameType, this is an argument of most seismic methods in
    /// IDesignCode07LSD.
    /// </summary>
    public enum MemberFunctionalType
    {
        Beam,
        Column,
        Brace    
    }

    public enum SeismicFrameType
    {
        /// <summary>
        /// NotASeismicResistingFrame is 0, so an unassigned frame type reads as this value.
        /// </summary>
        NotASeismicResistingFrame,
        OrdinaryConcentricallyBracedFrame,
        SpecialConcentricallyBracedFrame,
        OrdinaryMomentResistingFrame,
        SpecialMomentResistingFrame,
    }

    public interface IMemberDesignCriteria07LSD : IMemberDesignCriteria
    {
        AnalysisType StructuralAnalysisType
        {
            get;
            set;
        }

        bool IsWelded
        {
            get;
            set;
        }
                

        /// <summary>
        /// Alpha and NSF match the alpha and NSF arguments used for net section rupture.
        /// </summary>
        double? Alpha
        {
            get;
            set;

        }

        double? NSF
        {
            get;
            set;
        }

        /// <summary>
        /// Avg, Avn, Atg and Atn are the four areas of DesignTensileStrengthDueToBlockShear, and
        /// all four need values for that call.
        /// </summary>
        double? Avg
        {
            get;
            set;
        }

        double? Avn
        {
            get;
            set;
        }

        double? Atg
        {
            get;
            set;
        }

        double? Atn
        {
            get;
            set;
        }

        double? Fy
        {
            get;
            set;
        }

        double? Fu
        {
            get;
            set;
        }



        /// <summary>
        /// Settings ending in r and t come in pairs, matching the Pdr and Pdt capacity lists and
        /// the compressionSlendernessR and compressionSlendernessT lists.
        /// </summary>
        ECompressionEndConditions CompressionEndConditionsr
        {
            get;
            set;
        }

        ECompressionEndConditions CompressionEndConditionst
        {
            get;
            set;
        }


        double? UnbracedLengthCompressionr
        {
            get;
            set;
        }


        double? UnbracedLengthCompressiont
        {
            get;
            set;
        }

        double? UnbracedLengthTorsion
        {
            get;
            set;
        }

        double? Kr
        {
            get;
            set;
        }

        double? Kt
        {
            get;
            set;
        }

        double? Ktor
        {
            get;
            set;
        }

        bool ContinuousLateralTorsionalRestraint
        {
            get;
            set;
        }

        EMemberType MemberType
        {
            get;
            set;
        }

        double? SpacingOfTransverseStiffener
        {
            get;
            set;
        }


        /// <summary>
        /// Cmz, Cmy and CmLT match the arguments of the same names in the overall member checks and
        /// K_LT.
        /// </summary>
        double? Cmz
        {
            get;
            set;
        }

        double? Cmy
        {
            get;
            set;
        }

        double? CmLT
        {
            get;
            set;
        }


        /// <summary>
        /// Matches the psi argument of CalculateMeff, not the psi that CalculatePsi produces for
        /// tension fields.
        /// </summary>
        double? Psi
        {
            get;
            set;
        }

        /// <summary>
        /// Getter only: callers change the nested object's settings, never the reference to it.
        /// </summary>
        ISingleAngleMemberDesignCriteria07LSD SingleAngleDesignCriteria
        {
            get;
            
        }

        #region -- Slenderness Ratios --

        /// <summary>
        /// Gets or sets the slenderness ratio limit for tension.
        /// </summary>
        double? allowableTensionSlendernessLimit
        {
            get;
            set;

        }

        /// <summary>
        /// Gets or sets the slenderness ratio limit for compression.
        /// </summary>
        double? allowableCompressionSlendernessLimit
        {
            get;
            set;
        }

        /// <summary>
        /// Slendernees Ratio only for tension members.
        /// </summary>
        bool isTensionSlendernessCriteria
        {
            get;
            set;
        }

        /// <summary>
        /// Slenderness Ratio only for compression members.
        /// </summary>
        bool isCompressionSlendernessCriteria
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// ResponseReductionFactor, ImportanceFactor and SeismicZone are not nullable, so unlike
        /// the other numeric settings they cannot signal that a value is unset.
        /// </summary>
        bool IsSeismicDesignConsidered 
        {
            get; 
            set; 
        }

        double ResponseReductionFactor
        {
            get;
            set;
        }

        double ImportanceFactor
        {
            get;
            set;
        }

        /// <summary>
        /// An int, matching the seismicZone argument of
        /// DesignMaximumSeismicImportanceFactorRequirement.
        /// </summary>
        int SeismicZone
        {
            get;
            set;
        }

        MemberFunctionalType MemberFunctionalType
        {
            get;
            set;
        }

        /// <summary>
        /// Two frame types are held, each passed separately as the frameType argument of the
        /// seismic methods.
        /// </summary>
        SeismicFrameType FramingTypeR
        {
            get;
            set;
        }

        SeismicFrameType FramingTypeT
        {
            get;
            set;
        }

    }

    public interface ISingleAngleMemberDesignCriteria07LSD
    {
        ELoadPointOfApplication LoadPointOfApplication
        {
            get;
            set;
        }
        /// <summary>
        /// Connection.K1-K3
        /// </summary>
        int NoOfBoltsAtEachEndOfMember
        {
            // An int, which is the type K1 to K3 take it as.
            get;
            set;
        }
        /// <summary>
        /// Nullable here but a plain double in K1 to K3, so a null must be replaced with a number
        /// before those calls.
        /// </summary>
        double? CompressionEndFixity
        {
            get;
            set;
        }

    }
}
