/*
 * Plain settable properties with no logic, which clswStepFoundationparm and in turn
 * clswReturnCollectionparm inherit, so a footing design result also carries the optimised plan,
 * depth, steps, steel and quantities; the arrays and the Hashtable start null until a caller sets
 * them.
 */
using System.Collections;

namespace scisde
{
    /// <summary>
    /// Result of the step optimisation of a footing design.
    /// </summary>
    public class clswStepOptimseCollparm
    {
        public double ActualLOC { get; set; }
        public double AsvLS { get; set; }
        public double AsvSS { get; set; }
        public double Bf { get; set; }
        public double BotLSAst { get; set; }
        public double BotSSAst { get; set; }
        public double ConQty { get; set; }
        public double D { get; set; }
        public double DratioB { get; set; }
        public double DratioL { get; set; }
        /// <summary>
        /// EffcovL, EffcovB, Ptb, Ptd and StepCritical share names and types with members of the
        /// step bending and shear check results, but nothing in this class copies values across.
        /// </summary>
        public double EffcovB { get; set; }
        public double EffcovL { get; set; }
        public double[] FootingLOCDescp { get; set; }
        public double Lf { get; set; }
        public Hashtable LoadLocHash { get; set; }
        public double Ptb { get; set; }
        public double Ptd { get; set; }
        public double ShutteringQty { get; set; }
        public double[,,] StepCritical { get; set; }
        public double[,] Stepdata { get; set; }
        public double Steps { get; set; }
        public double TopLSAst { get; set; }
        public double TopSSAst { get; set; }
    }
}
