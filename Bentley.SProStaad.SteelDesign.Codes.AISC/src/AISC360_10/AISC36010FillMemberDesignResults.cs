using Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05;

namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_10
{
    /// <summary>
    /// Collates a tapered member's 360-10 station results: the 360-05 groups, and the AISC 341-10
    /// seismic results.
    /// </summary>
    public class AISC36010FillMemberDesignResults : AISC36005FillMemberDesignResults
    {
        /// <summary>
        /// The first station seeds the seismic results; a later one replaces them only when one
        /// of its element classes is less ductile (a higher class number).
        /// </summary>
        public void FillSeismicProvisionResults(AISC36010MemberDesignResultInfo source, AISC36010MemberDesignResultInfo target, int index)
        {
            var s = source._criticalSeismicProvisionResults10;
            var t = target._criticalSeismicProvisionResults10;
            if (index == 0 || s.StiffnedElementSeismicClass > t.StiffnedElementSeismicClass || s.UnStiffnedElementSeismicClass > t.UnStiffnedElementSeismicClass)
            {
                target._criticalSeismicProvisionResults10 = s;
                target._criticalSeismicProvisionResults10.SeismicProvisionCriticalSect = index;
            }
        }
    }
}
