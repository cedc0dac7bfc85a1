/*
 * Internal implementations of the public IForce, IForces and IMaterial interfaces. They are plain
 * storage classes whose added properties hold values set by callers; any further behaviour is
 * inherited from the SteelDesignLibrary base classes.
 */
using SteelDesignLibrary;

namespace NBRSteelDesignLibrary
{
    internal class CForce : CForceBase, IForce
    {
        public double Nlt { get; set; }
        public double Mltr { get; set; }
        public double Mltt { get; set; }
        public double M1r { get; set; }
        public double M2r { get; set; }
        public double M1t { get; set; }
        public double M2t { get; set; }
        public bool TransverseLoadr { get; set; }
        public bool TransverseLoadt { get; set; }
        public double SumNsdr { get; set; }
        public double SumNsdt { get; set; }
        public double SumHsdr { get; set; }
        public double SumHsdt { get; set; }
        public double DeltaHr { get; set; }
        public double DeltaHt { get; set; }
        public double Mmax { get; set; }
        public double MA { get; set; }
        public double MB { get; set; }
        public double MC { get; set; }
    }

    /// <summary>
    /// Adds no members of its own; it only closes the generic base over CForce, IForce and IForces.
    /// </summary>
    internal class CForces : CForces<CForce, IForce, IForces>, IForces
    {
    }

    internal class CMaterial : SteelDesignLibrary.CMaterial, IMaterial
    {
        public CMaterial(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Both strengths stay 0 until a caller sets them.
        /// </summary>
        public double Fy { get; set; }
        public double Fu { get; set; }
    }
}
