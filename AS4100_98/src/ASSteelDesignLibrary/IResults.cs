/*
 * Declares the result interfaces a member design exposes, grouped per action. Each action has a
 * capacity interface of ICapacityList values and an intermediate-result interface of
 * IIntermediateResultList values. IMemberDesignResults gathers every group together with the
 * design criteria actually used. By the convention of IForce, a trailing r marks the major (x)
 * axis and a trailing t the minor (y) axis. IForcesResult sits in the AS4100_98 namespace and
 * records the beta_m and alpha_m each force was checked with.
 */
using SteelDesignLibrary;

namespace ASSteelDesignLibrary
{
    public interface IShearCapacities : ICapacities
    {
        /// <summary>
        /// PhiVvr and PhiVvt hold 0.9 Vv per axis.
        /// </summary>
        ICapacityList PhiVvr { get; }
        ICapacityList PhiVvt { get; }
        /// <summary>
        /// Shear reduced for coexisting bending: 0.9 times the reduction factor times Vv.
        /// </summary>
        ICapacityList PhiVvmr { get; }
        ICapacityList PhiVvmt { get; }
    }

    public interface IBendingCapacities : ICapacities
    {
        /// <summary>
        /// Member moment capacity is given for the major axis only; PhiMsr and PhiMst are the
        /// section capacities.
        /// </summary>
        ICapacityList PhiMbr { get; }
        ICapacityList PhiMsr { get; }
        ICapacityList PhiMst { get; }
    }

    public interface IAxialTensionCapacities : ICapacities
    {
        ICapacityList PhiNt { get; }
    }

    public interface IAxialCompressionCapacities : ICapacities
    {
        ICapacityList PhiNs { get; }
        /// <summary>
        /// Member capacities 0.9 alpha_c Ns for each axis; PhiNs is the section capacity, which
        /// does not depend on the axis.
        /// </summary>
        ICapacityList PhiNcr { get; }
        ICapacityList PhiNct { get; }
    }

    public interface ICombinedActionCapacities : ICapacities
    {
        ICapacityList PhiMrr { get; }
        ICapacityList PhiMrt { get; }
        /// <summary>
        /// BiaxialBendingMemberTension and BiaxialBendingMemberCompression hold interaction sums of
        /// the form (Mx / phi Mx)^1.4 + (My / phi My)^1.4, not capacities.
        /// </summary>
        ICapacityList BiaxialBendingSection { get; }
        ICapacityList PhiMir { get; }
        ICapacityList PhiMit { get; }
        ICapacityList PhiMorCompression { get; }
        /// <summary>
        /// Out-of-plane capacity of a member in tension, phi Mb (1 + N / phi Nt).
        /// </summary>
        ICapacityList PhiMorTension { get; }
        ICapacityList BiaxialBendingMemberTension { get; }
        ICapacityList BiaxialBendingMemberCompression { get; }
    }

    public interface IShearIntermediateResults
    {
        /// <summary>
        /// Shear inputs and stages per axis: the web and flange yield stresses, the alpha factors,
        /// panel slenderness, Vw, Vb, then the shear-bending reduction factor and Vvm.
        /// </summary>
        IIntermediateResultList WebFyShear { get; }
        IIntermediateResultList FlangeFyShear { get; }
        IIntermediateResultList AlphaV { get; }
        IIntermediateResultList AlphaD { get; }
        IIntermediateResultList AlphaF { get; }
        IIntermediateResultList LambdaWpr { get; }
        IIntermediateResultList LambdaWpt { get; }
        IIntermediateResultList Vwr { get; }
        IIntermediateResultList Vwt { get; }
        IIntermediateResultList Vbr { get; }
        IIntermediateResultList Vbt { get; }
        IIntermediateResultList Vur { get; }
        IIntermediateResultList Vut { get; }
        IIntermediateResultList Vvr { get; }
        IIntermediateResultList Vvt { get; }
        IIntermediateResultList ReductionFactorr { get; }
        IIntermediateResultList ReductionFactort { get; }
        IIntermediateResultList Vvmr { get; }
        IIntermediateResultList Vvmt { get; }
    }

    public interface IBendingIntermediateResults
    {
        /// <summary>
        /// Plain arrays of classifications per axis, unlike the lists used for the other values.
        /// </summary>
        ESlendernessClassification[] SlendernessClassificationr { get; }
        ESlendernessClassification[] SlendernessClassificationt { get; }
        IIntermediateResultList Lambdasr { get; }
        IIntermediateResultList Lambdaspr { get; }
        IIntermediateResultList Lambdasyr { get; }
        IIntermediateResultList FyrBending { get; }
        IIntermediateResultList Zer { get; }
        IIntermediateResultList Msr { get; }
        /// <summary>
        /// The twist, load height and lateral rotation restraint factors that enter the effective
        /// length LeBending.
        /// </summary>
        IIntermediateResultList kt { get; }
        IIntermediateResultList kl { get; }
        IIntermediateResultList kr { get; }
        IIntermediateResultList Mo { get; }
        IIntermediateResultList LeBending { get; }
        /// <summary>
        /// (80 + 50 beta_m) sqrt(250 / fy) ry for sections with equal flanges; beta_m is -0.8 when
        /// there is transverse load.
        /// </summary>
        IIntermediateResultList FullLateralRestraintLengthLimit { get; }
        IIntermediateResultList Alphas { get; }
        IIntermediateResultList Mbr { get; }
        IIntermediateResultList Lambdast { get; }
        IIntermediateResultList Lambdaspt { get; }
        IIntermediateResultList Lambdasyt { get; }
        IIntermediateResultList FytBending { get; }
        IIntermediateResultList Zet { get; }
        IIntermediateResultList Mst { get; }
    }

    public interface IMomentAmplificationIntermediateResults
    {
        /// <summary>
        /// Deltab is cm / (1 - N / Nomb), at least 1.0. Deltas is 1 / (1 - (Delta_s / hs)(sum N /
        /// sum V)). Mampr and Mampt hold the moment scaled by Deltab for a braced member, or by the
        /// larger of Deltab and Deltas for a sway member.
        /// </summary>
        IIntermediateResultList Deltabr { get; }
        IIntermediateResultList Deltabt { get; }
        IIntermediateResultList Deltasr { get; }
        IIntermediateResultList Deltast { get; }
        IIntermediateResultList cmr { get; }
        IIntermediateResultList cmt { get; }
        IIntermediateResultList Nombr { get; }
        IIntermediateResultList Nombt { get; }
        IIntermediateResultList Mampr { get; }
        IIntermediateResultList Mampt { get; }
    }

    public interface IAxialTensionIntermediateResults
    {
        IIntermediateResultList FyTension { get; }
        IIntermediateResultList NetAreaForTension { get; }
        /// <summary>
        /// The nominal tension capacity, worked out from FyTension, FuTension and
        /// NetAreaForTension.
        /// </summary>
        IIntermediateResultList Nt { get; }
        IIntermediateResultList FuTension { get; }
    }

    public interface IAxialCompressionIntermediateResults
    {
        IIntermediateResultList An { get; }
        IIntermediateResultList Ae { get; }
        IIntermediateResultList kf { get; }
        IIntermediateResultList FyCompression { get; }
        IIntermediateResultList FuCompression { get; }
        IIntermediateResultList Ns { get; }
        IIntermediateResultList ker { get; }
        IIntermediateResultList ket { get; }
        IIntermediateResultList LeCompressionr { get; }
        IIntermediateResultList LeCompressiont { get; }
        /// <summary>
        /// alpha_b from the section shape, kf, flange thickness and residual stress category. It
        /// feeds Lambdar and Lambdat through lambda = lambda_n + alpha_a alpha_b.
        /// </summary>
        IIntermediateResultList Alphab { get; }
        IIntermediateResultList Lambdanr { get; }
        IIntermediateResultList Lambdant { get; }
        IIntermediateResultList Lambdar { get; }
        IIntermediateResultList Lambdat { get; }
        /// <summary>
        /// xi per axis as returned by EpsilonFactor, used in Alphacr and Alphact.
        /// </summary>
        IIntermediateResultList Epsilonr { get; }
        IIntermediateResultList Epsilont { get; }
        IIntermediateResultList Alphacr { get; }
        IIntermediateResultList Alphact { get; }
        IIntermediateResultList Ncr { get; }
        IIntermediateResultList Nct { get; }
    }

    public interface ICombinedActionIntermediateResults
    {
        /// <summary>
        /// Alphabc depends on beta_m and N / phi Ncy. Gamma is 1.4 + N / phi Ns, capped at 2.0.
        /// </summary>
        IIntermediateResultList Alphabc { get; }
        IIntermediateResultList Gamma { get; }
        IIntermediateResultList PhiMcr { get; }
        IIntermediateResultList PhiMtr { get; }
        IIntermediateResultList PhiNos { get; }
    }

    /// <summary>
    /// The lengths and factors the member was checked with.
    /// </summary>
    public interface IMemberDesignCriteriaResults
    {
        /// <summary>
        /// Plain doubles, where the matching criteria are nullable, so each holds the value the
        /// check used.
        /// </summary>
        double Lz { get; set; }
        double UnbracedLengthBendingTop { get; set; }
        double UnbracedLengthBendingBot { get; set; }
        double UnbracedLengthCompressionr { get; set; }
        double UnbracedLengthCompressiont { get; set; }
        /// <summary>
        /// Each restraint factor is kept as an intermediate result, unlike the plain lengths above.
        /// </summary>
        IIntermediateResult KtAxialTension { get; set; }
        IIntermediateResult ker { get; set; }
        IIntermediateResult ket { get; set; }
        IIntermediateResult ktBendingTop { get; set; }
        IIntermediateResult ktBendingBot { get; set; }
    }

    /// <summary>
    /// Binds the generic results to the AS 4100 force types IForce and IForces.
    /// </summary>
    public interface IMemberDesignResults : IMemberDesignResults<IForce, IForces>
    {
        IShearCapacities ShearCapacities { get; }
        IShearIntermediateResults ShearIntermediateResults { get; }
        IBendingCapacities BendingCapacities { get; }
        IBendingIntermediateResults BendingIntermediateResults { get; }
        IMomentAmplificationIntermediateResults MomentAmplificationIntermediateResults { get; }
        IAxialTensionCapacities AxialTensionCapacities { get; }
        IAxialTensionIntermediateResults AxialTensionIntermediateResults { get; }
        IAxialCompressionCapacities AxialCompressionCapacities { get; }
        IAxialCompressionIntermediateResults AxialCompressionIntermediateResults { get; }
        ICombinedActionCapacities CombinedActionCapacities { get; }
        ICombinedActionIntermediateResults CombinedActionIntermediateResults { get; }
        /// <summary>
        /// Qualified because IForcesResult is declared in the AS4100_98 namespace, not in
        /// ASSteelDesignLibrary.
        /// </summary>
        AS4100_98.IForcesResult ForcesResults { get; }
        IMemberDesignCriteriaResults MemberDesignCriteriaResults { get; }
    }
}

namespace AS4100_98
{
    /// <summary>
    /// beta_m and alpha_m each force was checked with.
    /// </summary>
    public interface IForcesResult
    {
        /// <summary>
        /// beta_m per axis for moment amplification; Betam gives -1.0 with transverse load,
        /// otherwise the end moment ratio.
        /// </summary>
        IIntermediateResultList BetamForMomentAmplificationr { get; }
        IIntermediateResultList BetamForMomentAmplificationt { get; }
        /// <summary>
        /// Moment modification factor per force: 1.25 for a segment with one end unrestrained, else
        /// 1.7 Mmax / sqrt(M2^2 + M3^2 + M4^2) capped at 2.5.
        /// </summary>
        IIntermediateResultList Alpham { get; }
    }
}
