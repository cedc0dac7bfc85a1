using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;


namespace Bentley.Structural.AISISteelDesign.AISI2007.Member
{
    /// <summary>
    /// Adds inputs for distortional buckling. kPhi is nullable, so an implementation can tell an
    /// unset value from zero.
    /// </summary>
    public interface IMemberDesignCriteria2007 : IMemberDesignCriteria2004
    {
        bool BracedAgainstDistortionalBuckling { get; set; }


        /// <summary>
        /// Rotation Stiff. Reduction Factor 3.1.3 (h)
        /// </summary>
        double? kPhi { get; set; }

        /// <summary>
        /// Unbraced Length for Distortional Buckling
        /// </summary>
        double? LmUnbracedLengthDistortionalBuckling { get; set; }
   }
}
