/*
 * A settable bag of values for a tapered member's middle section. It holds the same SrrPos, SrrNeg
 * and d fields as ITaperedEndSection, plus Area, J, Ir, It, Cw, r0, rr, rt, Y, x0 and y0.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Member
{
    /// <summary>
    /// The per-member design code criteria and parameters for tapered members.
    /// </summary>
    public interface ITaperedMiddleSection
    {
        double Area { get; set; }

        double J { get; set; }

        double Ir { get; set; }
        double It { get; set; }

        double Cw { get; set; }

        double r0 { get; set; }
        double rr { get; set; }
        double rt { get; set; }
        double Y { get; set; }
        double x0 { get; set; }
        double y0 { get; set; }

        double SrrPos { get; set; }
        double SrrNeg { get; set; }

        double d { get; set; }
    }
}
