using SteelDesignLibrary;
using SteelSectionsLibrary;

namespace ASSteelDesignLibrary
{
    /// <summary>
    /// Where a flange is: the top flange is in compression under a positive Mr.
    /// </summary>
    public enum ELocation
    {
        Top,
        Bottom
    }

    public enum EWarnings
    {
        /// <summary>
        /// An amplification factor above 1.4 (4.4.2.2, 4.4.2.3): the second-order effects should be
        /// found by analysis.
        /// </summary>
        EndMomentRatioNegativeAndCurvatureSingle = 1,
        /// <summary>
        /// deltas of 4.4.2.3 holds for rectangular frames only.
        /// </summary>
        FrameNonRectangularAndHasSubstantialLateralLoads = 2
    }

    /// <summary>
    /// Slenderness of the governing plate element (5.2.2, 6.2.3) and its limits.
    /// </summary>
    public interface ISegmentClassification
    {
        ESlendernessClassification SlendernessClassification { get; }
        EStressDistribution StressDistribution { get; }
        double Lambdasy { get; }
        double Lambdasp { get; }
        double Lambdas { get; }
        double Ratio { get; }
    }

    /// <summary>
    /// Design actions of one load case. r is the major (x) axis and t the minor (y) axis; M1 and
    /// M5 are the end moments and M2 to M4 the quarter-point moments of the segment.
    /// </summary>
    public interface IForce : IForceBase
    {
        EStressDistribution VerticalStressDistribution { get; }
        EStressDistribution HorizontalStressDistribution { get; }
        ETransverseLoad TransverseLoadr { get; set; }
        ETransverseLoad TransverseLoadt { get; set; }
        double M1r { get; set; }
        double M2r { get; set; }
        double M3r { get; set; }
        double M4r { get; set; }
        double M5r { get; set; }
        double M1t { get; set; }
        double M5t { get; set; }
        double Mmax { get; set; }
        double DeltaSr { get; set; }
        double DeltaSt { get; set; }
        double SumN { get; set; }
        double SumVr { get; set; }
        double SumVt { get; set; }
        double? BetamForMomentAmplificationr { get; set; }
        double? BetamForMomentAmplificationt { get; set; }
        double? Alpham { get; set; }
    }

    public interface IForces : IForces<IForce, IForces>
    {
    }

    /// <summary>
    /// Design criteria of an AS 4100 member.
    /// </summary>
    public interface IMemberDesignCriteria : Bentley.Structural.SteelDesign.IMemberDesignCriteria
    {
        EResidualStressCategory ResidualStressCategory { get; set; }
        EAnalysisType AnalysisType { get; set; }
        EFrameType FrameTyper { get; set; }
        EFrameType FrameTypet { get; set; }
        EFrameShape FrameShaper { get; set; }
        EFrameShape FrameShapet { get; set; }
        double hs { get; set; }
        double ker { get; set; }
        double ket { get; set; }
        double? UnbracedLengthCompressionr { get; set; }
        double? UnbracedLengthCompressiont { get; set; }
        double? UnbracedLengthBendingTop { get; set; }
        double? UnbracedLengthBendingBottom { get; set; }
        double? Lz { get; set; }
        ERestraintArrangement RestraintArrangementTop { get; set; }
        ERestraintArrangement RestraintArrangementBottom { get; set; }
        double klTop { get; set; }
        double klBottom { get; set; }
        double krTop { get; set; }
        double krBottom { get; set; }
        bool FullLateralRestraint { get; set; }
        double ktTension { get; set; }
        double? NetArea { get; set; }
        bool HasStiffener { get; set; }
        double? SpacingBetweenStiffeners { get; set; }
    }

    public interface IMemberDesign : IMemberDesign<IMemberDesignCriteria, IForce, IForces, IMemberDesignResults>
    {
    }

    public interface ITaperedMemberDesign : IMemberDesign
    {
    }

    public interface IAS4100_98Code
    {
        AS4100_98.IMaterial CreateMaterial(string Name);
        IForces CreateForces();
        IMemberDesign CreateMember(ISection Section, AS4100_98.IMaterial Material, double Length);
        ITaperedMemberDesign CreateTaperedMember(ISectionBuiltUpI Section, AS4100_98.IMaterial Material, double Length);
        ITaperedMemberDesign CreateHaunchedMember(ISectionBuiltUpHaunchedI Section, AS4100_98.IMaterial Material, double Length);
        double CalculateNom(double E, double I, double ke, double Length);
        double CalculateCm(double Betam);
        bool IncludePrefixOnReferences { get; set; }
    }
}
