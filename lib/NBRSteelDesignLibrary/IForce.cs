using SteelDesignLibrary;

namespace NBRSteelDesignLibrary
{
    /// <summary>
    /// Design forces of one load combination at the station designed. r is the major axis and t
    /// the minor axis; Ps is negative in compression, Ms is the torsion.
    /// The other members feed the amplification of first-order forces (annex D) and the
    /// moment gradient factor Cb (5.4.2.3); left at 0 they take no part.
    /// </summary>
    public interface IForce : IForceBase
    {
        /// <summary>
        /// Parts of Ps, Mr and Mt that come from the lateral translation of the structure (lt);
        /// the rest is the part without translation (nt).
        /// </summary>
        double Nlt { get; set; }
        double Mltr { get; set; }
        double Mltt { get; set; }

        /// <summary>
        /// End moments of the member in the analysis without translation: M1 the smaller, M2 the
        /// larger; M1/M2 is positive in reverse curvature.
        /// </summary>
        double M1r { get; set; }
        double M2r { get; set; }
        double M1t { get; set; }
        double M2t { get; set; }

        /// <summary>
        /// Loads applied between the member's ends, in the plane of bending about each axis.
        /// </summary>
        bool TransverseLoadr { get; set; }
        bool TransverseLoadt { get; set; }

        /// <summary>
        /// The storey's total gravity load (ΣNsd), total horizontal force (ΣHsd) and relative
        /// first-order drift (Δh) for sway in the plane of bending about each axis.
        /// </summary>
        double SumNsdr { get; set; }
        double SumNsdt { get; set; }
        double SumHsdr { get; set; }
        double SumHsdt { get; set; }
        double DeltaHr { get; set; }
        double DeltaHt { get; set; }

        /// <summary>
        /// Major-axis moments along the unbraced length: the largest and those at its quarter,
        /// middle and three-quarter points. With Mmax 0, Cb is 1.0.
        /// </summary>
        double Mmax { get; set; }
        double MA { get; set; }
        double MB { get; set; }
        double MC { get; set; }
    }

    public interface IForces : IForces<IForce, IForces>
    {
    }

    /// <summary>
    /// A structural steel: E, G and ν with its yield (Fy) and tensile (Fu) strengths.
    /// </summary>
    public interface IMaterial : SteelDesignLibrary.IMaterial
    {
        double Fy { get; set; }
        double Fu { get; set; }
    }
}
