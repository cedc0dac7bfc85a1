/*
 * Holds the design actions of one load case and derives, from the moments Mr and Mt, whether the
 * vertical and horizontal plates see uniform or gradient stress. The suffixes r and t mark the two
 * bending axes. CForces gathers such cases through its generic base.
 */
using ASSteelDesignLibrary;
using MathExtensions;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Design actions of one load case. Webs (vertical plates) see a stress gradient when Mr is
    /// not zero and flanges (horizontal plates) when Mt is not zero.
    /// </summary>
    public class CForce : CForceBase, IForce
    {
        /// <summary>
        /// Recomputed on every read, so it follows any later change to Mr; there is no stored state
        /// to keep in step.
        /// </summary>
        public EStressDistribution VerticalStressDistribution
        {
            get { return MathEx.IsZero(Mr) ? EStressDistribution.Uniform : EStressDistribution.Gradient; }
        }

        public EStressDistribution HorizontalStressDistribution
        {
            get { return MathEx.IsZero(Mt) ? EStressDistribution.Uniform : EStressDistribution.Gradient; }
        }

        /// <summary>
        /// Both axes default to having no transverse load until a caller sets them.
        /// </summary>
        public ETransverseLoad TransverseLoadr { get; set; } = ETransverseLoad.WithoutTransverseLoad;
        public ETransverseLoad TransverseLoadt { get; set; } = ETransverseLoad.WithoutTransverseLoad;
        public double M1r { get; set; }
        public double M2r { get; set; }
        public double M3r { get; set; }
        public double M4r { get; set; }
        public double M5r { get; set; }
        public double M1t { get; set; }
        public double M5t { get; set; }
        public double Mmax { get; set; }
        public double DeltaSr { get; set; }
        public double DeltaSt { get; set; }
        public double SumN { get; set; }
        public double SumVr { get; set; }
        public double SumVt { get; set; }
        /// <summary>
        /// These stay null unless set, so a caller can tell a given beta_m from one never supplied.
        /// </summary>
        public double? BetamForMomentAmplificationr { get; set; }
        public double? BetamForMomentAmplificationt { get; set; }
        public double? Alpham { get; set; }
    }

    /// <summary>
    /// Adds no members; all of its collection behaviour comes from the generic base closed over
    /// CForce, IForce and IForces.
    /// </summary>
    public class CForces : CForces<CForce, IForce, IForces>, IForces
    {
    }
}
