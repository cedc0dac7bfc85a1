/*
 * Modal damping choices cross COM as ByEvaluation = 0, ByCalculation = 1 and ByExplicitValues = 2.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.ModalDampingType")]
    public enum ModalDampingType
    {
        ByEvaluation,
        ByCalculation,
        ByExplicitValues,
    }

}
